using System.Linq;
using UnityEngine;

public class Catalog : MonoBehaviour {

    [Header("Catalog")]
    public Item[] vehicles = new Item[0];
    public Item[] decals = new Item[0];
    public Item[] patterns = new Item[0];

    public static Catalog Instance;

    /// <summary>
    /// One catalog item as the game's server sends it: its id, name and the rank that unlocks it.
    /// </summary>
    [System.Serializable]
    public struct Item {
        public int id;
        public string name;
        public int rank;
    }



    // --------------------------------------
    // Awake
    // --------------------------------------

    private void Awake() {
        Instance = this;
    }



    // --------------------------------------
    // Unlocks - the ids of the items that unlock at exactly that rank
    // --------------------------------------

    public int[] GetUnlockedVehicles(int rank) {
        return UnlockedAt(vehicles, rank);
    }

    public int[] GetUnlockedDecals(int rank) {
        return UnlockedAt(decals, rank);
    }

    public int[] GetUnlockedPatterns(int rank) {
        return UnlockedAt(patterns, rank);
    }

    private static int[] UnlockedAt(Item[] items, int rank) {
        return items.Where(item => item.rank == rank).Select(item => item.id).ToArray();
    }



    // --------------------------------------
    // Names
    // --------------------------------------

    public string GetVehicleName(int id) {
        return NameOf(vehicles, id);
    }

    public string GetDecalName(int id) {
        return NameOf(decals, id);
    }

    public string GetPatternName(int id) {
        return NameOf(patterns, id);
    }

    private static string NameOf(Item[] items, int id) {
        return items.First(item => item.id == id).name;
    }
}
