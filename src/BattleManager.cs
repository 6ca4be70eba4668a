using System.Collections.Generic;

/// <summary>
/// Holds the current battle's players, keyed by their id.
/// </summary>
public class BattleManager
{
    public static Dictionary<int, Player> battleData = new Dictionary<int, Player> ();

    /// <summary>
    /// One player of the battle, with the name it shows.
    /// </summary>
    public class Player
    {
        public string name;
    }
}
