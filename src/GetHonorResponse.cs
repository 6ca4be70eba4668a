/// <summary>
/// Serializable honor reply with player items, a reward list and an unsigned honor total.
/// </summary>
[System.Serializable]
public struct GetHonorResponse
{
    public PlayerHonorItem[] honorItems;
    public HonorReward[] honorRewards;
    public uint honor;
}
