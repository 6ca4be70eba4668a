/// <summary>
/// Serializable mission lists: Daily and Weekly ItemData arrays plus an array of legion mission
/// items.
/// </summary>
[System.Serializable]
public struct MissionStruct
{
    public ItemData[] Daily;
    public ItemData[] Weekly;
    public LegionMissionItem[] legion;
}
