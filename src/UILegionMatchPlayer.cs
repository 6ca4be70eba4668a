/*
 * A player row in a legion match list that switches its background, name text and optional rank
 * icons between the selected and unselected colors of the shared color manager. Awake caches the
 * row's own Image, and both recolor methods do nothing until that cache is set.
 */
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(Image))]
public class UILegionMatchPlayer : MonoBehaviour {

    [Header("UI Legion Match Player")]
    public Text player;
    public Image flag;

    public Image rank;          // Empty if not master
    public Image masterIcon;    // Empty if not master

    private Image img;



    // --------------------------------------
    // Awake
    // --------------------------------------

    private void Awake() {
        // RequireComponent ensures this Image exists on the same object, so the lookup succeeds
        // unless the component is removed at runtime.
        img = GetComponent<Image>();
    }



    // --------------------------------------
    // Methods
    // --------------------------------------

    public void Highlight() {
        if (!img) { return; }

        img.color = UIColorManager.Instance.cols.lbBgSelected;
        player.color = UIColorManager.Instance.cols.lbTextSelected;

        // Rank and master icon are recolored as a pair, but only rank is tested, so both are
        // expected to be assigned together.
        if (rank) {
            rank.color = UIColorManager.Instance.cols.lbTextSelected;
            masterIcon.color = UIColorManager.Instance.cols.lbTextSelected;
        }
    }

    public void ResetHighlight() {
        if (!img) { return; }

        img.color = UIColorManager.Instance.cols.lbBgUnselected;
        player.color = UIColorManager.Instance.cols.lbBgSelected;

        if (rank) {
            rank.color = UIColorManager.Instance.cols.lbBgSelected;
            masterIcon.color = UIColorManager.Instance.cols.lbBgSelected;
        }
    }

}
