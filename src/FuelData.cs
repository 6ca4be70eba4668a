/// <summary>
/// Holds recharge durations and maximum fuel amounts as two int arrays.
/// </summary>
public struct FuelData
{
    public int[] rechargeDuration;
    public int[] maxFuel;
}
