/// <summary>
/// One ranking entry of a GetLeaderBoardResponse; nothing here reads its fields.
/// </summary>
public struct LeaderBoard
{
}
