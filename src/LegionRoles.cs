/// <summary>
/// Serializable role set made of a lowestRole integer and an array of role permissions.
/// </summary>
[System.Serializable]
public struct LegionRoles
{
    public int lowestRole;
    public LegionRolePermission[] roles;
}
