/// <summary>
/// One member of a LegionMembers reply; nothing here reads its fields.
/// </summary>
public struct MyLegionMembers
{
}
