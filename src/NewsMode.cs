/// <summary>
/// Internal news layouts, with Compact as 0 and Extended as 1.
/// </summary>
internal enum NewsMode
{
    Compact,
    Extended
}
