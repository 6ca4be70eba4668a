/// <summary>
/// Serializable news item with text fields, an image URL, start and end timestamps and a NewsType.
/// </summary>
[System.Serializable]
public struct NewsBody
{
    public string description;
    public string previewText;
    public string imgURL;
    public string title;
    public ulong startTimeStamp;
    public ulong endTimeStamp;
    public NewsType type;
}
