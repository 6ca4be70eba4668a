using UnityEngine;

public class UIColorManager : MonoBehaviour {

    [Header("UI Color Manager")]
    public Colors cols = new Colors();

    public static UIColorManager Instance;

    /// <summary>
    /// The UI colours, which the scene sets; lb is the legion board.
    /// </summary>
    [System.Serializable]
    public class Colors {
        public Color lbBgSelected;
        public Color lbTextSelected;
        public Color lbBgUnselected;
    }



    // --------------------------------------
    // Awake
    // --------------------------------------

    private void Awake() {
        Instance = this;
    }
}
