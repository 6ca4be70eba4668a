/// <summary>
/// Banner positions start at 1, so an enum's default value of 0 matches neither of them.
/// </summary>
public enum IronSourceBannerPosition
{
    TOP = 1,
    BOTTOM = 2,
}
