/// <summary>
/// One message of a GetChatResponse; nothing here reads its fields.
/// </summary>
public struct ChatMessage
{
}
