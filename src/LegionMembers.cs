/// <summary>
/// Legion roster with a member array, a name, an integer mode, a score and a leader.
/// </summary>
public struct LegionMembers
{
    public MyLegionMembers[] members;
    public string legionName;
    public int mode;
    public int score;
    public string leader;
}
