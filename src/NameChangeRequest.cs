/// <summary>
/// Name change reply with a success flag and a status string.
/// </summary>
public struct NameChangeRequest
{
    public bool success;
    public string status;
}
