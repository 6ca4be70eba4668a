/// <summary>
/// League update holding a division, league XP and a signed end time.
/// </summary>
public struct LeagueDataUpdate
{
    public int divition;
    public ulong leagueXP;
    public long endTime;
}
