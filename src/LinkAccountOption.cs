/// <summary>
/// Seven account-linking states, numbered 0 to 6 in declaration order.
/// </summary>
public enum LinkAccountOption
{
    Start, NotLoggedIn, AlreadyLinked, NewDevice, OldDevice, SamePlatformLink, AskForPlatform
}
