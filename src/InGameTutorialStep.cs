/// <summary>
/// Seven tutorial steps in order, from none as 0 through ended as 6.
/// </summary>
public enum InGameTutorialStep
{
    none,
    move,
    shoot,
    select_aim,
    sniper,
    powerup,
    ended
}
