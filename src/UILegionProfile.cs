using UnityEngine;

public class UILegionProfile : MonoBehaviour {

    [Header("UI Legion Profile")]
    [SerializeField]
    private GameObject[] screens;       // One per LegionProfileCategory, in the enum's order

    public static UILegionProfile Instance;



    // --------------------------------------
    // Awake
    // --------------------------------------

    private void Awake() {
        Instance = this;
    }



    // --------------------------------------
    // Show Screen
    // --------------------------------------

    public void ShowScreen(int index, bool force) {
        // The screen already shown stays as it is unless forced.
        if (screens[index].activeSelf && !force) { return; }

        for (var i = 0; i < screens.Length; i++) {
            screens[i].SetActive(i == index);
        }
    }
}
