/// <summary>
/// Serializable fuel snapshot; fuelMax is a byte, so it can only hold values from 0 to 255.
/// </summary>
[System.Serializable]
public struct FuelPlayerData
{
    public short fuel;
    public ulong fuelTime;
    public ulong playfabTime;
    public uint rechargeDuration;
    public byte fuelMax;
}
