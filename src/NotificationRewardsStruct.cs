/// <summary>
/// One reward of a notification or Facebook reward reply; nothing here reads its fields.
/// </summary>
public struct NotificationRewardsStruct
{
}
