/// <summary>
/// One legion's details; score is stored as a string, members as an int, and permissionType as a
/// LegionPermissionType.
/// </summary>
public struct LegionDetail
{
    public string name;
    public string score;
    public string id;
    public int members;
    public string error;
    public int simpleBadge;
    public string signature;
    public LegionPermissionType permissionType;
}
