/// <summary>
/// Legion join reply with a status, error text and a reward flag.
/// </summary>
public struct JoinLegionResponse
{
    public string status;
    public string error;
    public bool reward;
}
