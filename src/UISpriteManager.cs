using UnityEngine;

public class UISpriteManager : MonoBehaviour {

    [Header("UI Sprite Manager")]
    public Sprites sprites = new Sprites();

    public static UISpriteManager Instance;

    /// <summary>
    /// The reward icons, the rank icons and the decal and pattern previews, which the scene sets.
    /// </summary>
    [System.Serializable]
    public class Sprites {
        public Sprite mn;               // Money
        public Sprite dm;               // Diamonds
        public Sprite fl;               // Fuel
        public Sprite vp;               // VIP points

        public Sprite[] ranks;
        public Texture[] decalPVs;      // Indexed by decal id
        public Texture[] patterns;      // Indexed by pattern id

        public Sprite GetRank(int index) {
            return ranks[index];
        }

        public Texture GetDecalPV(int id) {
            return decalPVs[id];
        }

        public Texture GetPattern(int id) {
            return patterns[id];
        }
    }



    // --------------------------------------
    // Awake
    // --------------------------------------

    private void Awake() {
        Instance = this;
    }
}
