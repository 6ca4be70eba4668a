/// <summary>
/// Match-entry reply holding a success flag, currency totals, a time, a key and fuel state.
/// </summary>
public struct EnterMatchResponse 
{
    public bool success;
    public CurrencyResponse virtualCurrency;
    public ulong time;
    public string key;
    public FuelPlayerData fuelData;
}
