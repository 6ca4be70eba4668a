/*
 * Opens a screen by type: the ScreenType value indexes the screens array the scene fills, which
 * must list screens in the enum's order; ShowScreen only activates its screen and hides none.
 */
using UnityEngine;

public class UIManager : MonoBehaviour {

    [Header("UI Manager")]
    [SerializeField]
    private GameObject[] screens;       // One per ScreenType, in the enum's order

    public static UIManager Instance;



    // --------------------------------------
    // Awake
    // --------------------------------------

    private void Awake() {
        Instance = this;
    }



    // --------------------------------------
    // Show Screen
    // --------------------------------------

    public void ShowScreen(ScreenType type) {
        screens[(int) type].SetActive(true);
    }
}
