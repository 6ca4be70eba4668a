/// <summary>
/// The permissions of one legion role in LegionRoles; nothing here reads its fields.
/// </summary>
[System.Serializable]
public struct LegionRolePermission
{
}
