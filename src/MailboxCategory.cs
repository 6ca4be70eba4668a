/// <summary>
/// Two mailbox categories, with News as 0 and Gifts as 1.
/// </summary>
public enum MailboxCategory
{
    News, Gifts
}
