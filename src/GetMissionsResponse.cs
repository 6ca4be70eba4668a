/// <summary>
/// Serializable missions reply with reward items, the player's missions and one legion mission.
/// </summary>
[System.Serializable]
public struct GetMissionsResponse
{
    public MissionRewardItem[] missionsRewards;
    public PlayerMissions missions;
    public LegionMission legionMission;
}
