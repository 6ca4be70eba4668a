/// <summary>
/// Serializable so Unity and JsonUtility can fill it from a server reply; field names must match
/// the reply keys.
/// </summary>
[System.Serializable]
public struct CurrencyResponse
{
    public uint HC; //player diamonds
    public short FL; //player fuel
    public uint SC; //player money
    public long vp; //player vip
}
