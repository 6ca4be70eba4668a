/// <summary>
/// Three leaderboard categories, numbered in order: League 0, Global 1, Legion 2.
/// </summary>
public enum LeaderboardCategory
{
    League,
    Global,
    Legion
}
