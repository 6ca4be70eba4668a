/// <summary>
/// One mission reward of a GetMissionsResponse; nothing here reads its fields.
/// </summary>
[System.Serializable]
public struct MissionRewardItem
{
}
