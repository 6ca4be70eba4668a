/// <summary>
/// Legion join policies, numbered in order: AnyoneCanJoin 0, Closed 1, Permission 2.
/// </summary>
public enum LegionPermissionType
{
    AnyoneCanJoin,
    Closed,
    Permission
}
