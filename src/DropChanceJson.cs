/// <summary>
/// Eight integer fields for drop chances, drop limits and one drop amount.
/// </summary>
public struct DropChanceJson
{
    public int diamond;
    public int money;
    public int vip;
    public int fuel;
    public int diamondLimit;
    public int vipLimit;
    public int fuelLimit;
    public int vipDropAmount;
}
