/// <summary>
/// Two customization categories, with Patterns as 0 and Decals as 1.
/// </summary>
public enum CustomCategory
{
    Patterns,
    Decals
}
