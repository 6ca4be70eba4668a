/// <summary>
/// Serializable wrapper whose only LeaderboardUser array field has the same name as the type.
/// </summary>
[System.Serializable]
public struct MyLeagueLeaderBoard
{
    public LeaderboardUser[] myLeagueLeaderBoard;
}
