/// <summary>
/// Serializable wrapper whose only array field has the same name as the type.
/// </summary>
[System.Serializable]
public struct GlobalLeaderboard
{
    public LeaderboardUser[] globalLeaderboard;
}
