using UnityEngine;

public class DragMouseOrbit : MonoBehaviour {

    [Header("Drag Mouse Orbit")]
    // Whether the player may drag the garage camera; screens that cover it turn this off.
    public bool CanDrag = true;

    public static DragMouseOrbit Instance;



    // --------------------------------------
    // Awake
    // --------------------------------------

    private void Awake() {
        Instance = this;
    }
}
