/// <summary>
/// The legion's mission in a GetMissionsResponse; nothing here reads its fields.
/// </summary>
[System.Serializable]
public struct LegionMission
{
}
