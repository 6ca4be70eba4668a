/// <summary>
/// Region settings: an auto flag, plus the default region and the enabled regions stored as
/// integers.
/// </summary>
public struct NetworkRegions
{
    public bool auto;
    public int defaultRegion;
    public int enabledRegions;
}
