/// <summary>
/// Chat reply holding a status string and an array of ChatMessage.
/// </summary>
public struct GetChatResponse
{
    public string status;
    public ChatMessage[] chat;
}
