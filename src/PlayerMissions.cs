/// <summary>
/// The player's missions in a GetMissionsResponse; nothing here reads its fields.
/// </summary>
[System.Serializable]
public struct PlayerMissions
{
}
