/// <summary>
/// Wraps an array of NotificationRewardsStruct under a single rewards field.
/// </summary>
public struct FacebookRewardsStruct
{
    public NotificationRewardsStruct[] rewards;
}
