/// <summary>
/// The kind of a news entry (NewsBody.type); nothing here reads it, so no kind is named yet.
/// </summary>
public enum NewsType
{
}
