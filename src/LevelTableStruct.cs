/// <summary>
/// Lookup tables: unsigned arrays for level, rank and vip, and integer arrays for drops and bonus.
/// </summary>
public struct LevelTableStruct 
{
    public ulong[] levelTable;
    public ulong[] rankTable;
    public ulong[] vipTable;
    public int[] mnDrop;
    public int[] dmDrop;
    public int[] bonus;
}
