/// <summary>
/// Serializable daily reward state: two timers, a day count, reward objects and a string array of
/// current daily rewards.
/// </summary>
[System.Serializable]
public struct DailyRewardResponse
{
    public ulong timeLeft;
    public uint dayCount;
    public ulong resetTime;
    public JsonReward[] rewards;
    public string[] currentDailyRewards;
}
