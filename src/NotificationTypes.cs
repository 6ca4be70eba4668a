/// <summary>
/// Eleven notification kinds, numbered from None as 0 through DailyRewards as 10.
/// </summary>
public enum NotificationTypes
{
    None, Vehicles, Missions, Sales, Upgrades, Gifts, Maintenance, Legions, Chat, Fuel, DailyRewards
}
