/// <summary>
/// Meta-game NPC values; none is 0, and the five values after it are numbered 1 to 5.
/// </summary>
public enum MetaGameNpc
{
    none,
    VehicleOpen, VehicleBuy, UpgradeOpen, UpgradeSpeed, MapSelect
}
