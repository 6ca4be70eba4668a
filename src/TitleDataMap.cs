/// <summary>
/// One map of the title data (MapsArray): its key name and the player level that unlocks it.
/// </summary>
[System.Serializable]
public struct TitleDataMap
{
    public string name;
    public int level;
}
