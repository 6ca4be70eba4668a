/// <summary>
/// Serializable leaderboard row with identity and country, three XP counters, a position, a
/// division and an alive flag.
/// </summary>
[System.Serializable]
public struct LeaderboardUser {
	public string id;
	public string name;
	public string country;
    public ulong leagueXP;
	public ulong xp;
	public ulong weeklyXP;
	public uint position;
	public int divition;
	public bool alive;
}
