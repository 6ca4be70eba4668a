/// <summary>
/// Wraps an array of LeaderBoard entries under a single ranking field.
/// </summary>
public struct GetLeaderBoardResponse
{
    public LeaderBoard[] ranking;
}
