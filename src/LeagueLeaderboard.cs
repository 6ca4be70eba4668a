/// <summary>
/// Serializable league board with user rows, a signed end time and a success flag.
/// </summary>
[System.Serializable]
public struct LeagueLeaderboard
{
    public LeaderboardUser[] leaderboard;
    public long endTime;
    public bool success;

}
