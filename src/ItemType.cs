/// <summary>
/// Three item kinds, numbered in order: Legion 0, Player 1, SearchLegion 2.
/// </summary>
public enum ItemType
{
    Legion,
    Player,
    SearchLegion
}
