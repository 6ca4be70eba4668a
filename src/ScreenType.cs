/// <summary>
/// A screen that UIManager can show; its value indexes UIManager's screens.
/// </summary>
public enum ScreenType
{
    Vip
}
