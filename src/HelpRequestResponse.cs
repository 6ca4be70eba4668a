/// <summary>
/// Help request reply with a status, a helped list, an upgrade, a vehicle id and a time.
/// </summary>
public struct HelpRequestResponse
{
    public string status;
    public string[] helped;
    public string upgrade;
    public int vehicleId;
    public ulong time;
}
