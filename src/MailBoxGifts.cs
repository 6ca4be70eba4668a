/// <summary>
/// Serializable gift with an id, a RewardType, an amount, text, and end and published timestamps.
/// </summary>
[System.Serializable]
public struct MailBoxGifts
{
    public string id;
    public RewardType reward;
    public int amount;
    public ulong endTimeStamp;
    public string text;
    public ulong publishedTimeStamp;
}
