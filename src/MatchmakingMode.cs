/// <summary>
/// Matchmaking modes stored in a single byte, with explicit values 0 through 2.
/// </summary>
public enum MatchmakingMode : byte
{
    FillRoom = 0,
    SerialMatching = 1,
    RandomMatching = 2
}
