/// <summary>
/// Integer matchmaking ranges for XP and strength, for both players and legions, plus a
/// newbieBattles count.
/// </summary>
public struct MatchMakingInfo
{
    public int xpRange;
	public int strengthRange;
    public int legionXpRange;
	public int legionStrengthRange;
	public int newbieBattles;
}
