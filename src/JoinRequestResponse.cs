/// <summary>
/// Join request reply with a status, an error, a player id and a legion name.
/// </summary>
public struct JoinRequestResponse
{
    public string status;
    public string error;
    public string playerId;
    public string legionName;
}
