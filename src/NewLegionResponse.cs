/// <summary>
/// New legion reply with a status, a name, an id and a CurrencyResponse.
/// </summary>
public struct NewLegionResponse
{
    public string status;
    public string legionName;
    public string legionId;
    public CurrencyResponse virtualCurrency;
}
