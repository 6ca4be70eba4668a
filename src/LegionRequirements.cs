/// <summary>
/// Integer legion thresholds for joining and for creating, plus the cost of creating.
/// </summary>
public struct LegionRequirements
{
    public int join;
    public int create;
    public int createCost;
}
