/// <summary>
/// Three legion profile views, Individual, CreateLegion and SearchLegion, numbered 0 to 2.
/// </summary>
public enum LegionProfileCategory
{
    Individual,
    CreateLegion,
    SearchLegion
}
