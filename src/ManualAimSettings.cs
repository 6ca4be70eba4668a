/// <summary>
/// Eight float aiming settings: speeds for normal, turret and sniper use, plus an angle, an offset
/// distance, a drag value and vertical speeds.
/// </summary>
public struct ManualAimSettings
{
    public float normalSpeed;
    public float turretSpeed;
    public float sniperSpeed;
    public float aimAngle;
    public float maxOffsetDistance;
    public float aimDrag;
    public float verticalSpeed;
    public float sniperVerticalSpeed;
}
