/// <summary>
/// Three game mode categories, numbered in order: Random 0, Deathmatch 1, Team 2.
/// </summary>
public enum GameModeCategory
{
    Random,
    Deathmatch,
    Team
}
