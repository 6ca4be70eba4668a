using System.Linq;

/// <summary>
/// The title data the game's server sends: the maps, with the level that unlocks each.
/// </summary>
public static class TitleData
{
    public static TitleDataMap[] titleDataMaps = new TitleDataMap[0];

    /// <summary>
    /// The indices in titleDataMaps of the maps that unlock at exactly this level.
    /// </summary>
    public static int[] GetUnlockedMaps(int level)
    {
        return Enumerable.Range(0, titleDataMaps.Length).Where(i => titleDataMaps[i].level == level).ToArray();
    }
}
