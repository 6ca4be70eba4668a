/// <summary>
/// One legion mission of a MissionStruct; nothing here reads its fields.
/// </summary>
[System.Serializable]
public struct LegionMissionItem
{
}
