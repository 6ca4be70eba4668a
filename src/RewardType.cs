/// <summary>
/// What a reward or unlock gives; each type has its own icon or picture on the level-up screen.
/// </summary>
public enum RewardType
{
    Money,
    Diamonds,
    Fuel,
    Map,
    Vp,
    Vehicle,
    Decal,
    Pattern
}
