/// <summary>
/// Sizes are numbered 1 to 5; TABLET_BANNER is marked Obsolete but still holds the value 4.
/// </summary>
public enum IronSourceBannerSize {
	BANNER = 1,
	LARGE_BANNER,
	RECTANGLE_BANNER,
    [System.Obsolete]
    TABLET_BANNER,
    SMART_BANNER
}
