/// <summary>
/// Internal leaderboard kinds, usable only inside the assembly, numbered in order: League 0, Global
/// 1, Alliance 2.
/// </summary>
internal enum MWLeaderboardType
{
    League,
    Global,
    Alliance
}
