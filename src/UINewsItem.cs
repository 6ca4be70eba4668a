/*
 * Shows one news entry in a slot: SetAllInfo copies the entry's title, preview text and
 * description into the slot's texts and activates the slot, while ClearInfo empties all three
 * texts and deactivates it.
 */
using UnityEngine;
using UnityEngine.UI;

public class UINewsItem : MonoBehaviour {

    [Header("UI News Item")]
    public Text title;
    public Text previewText;
    public Text description;



    // --------------------------------------
    // Methods
    // --------------------------------------

    public void SetAllInfo(NewsBody news) {
        title.text = news.title;
        previewText.text = news.previewText;
        description.text = news.description;

        gameObject.SetActive(true);
    }

    public void ClearInfo() {
        title.text = string.Empty;
        previewText.text = string.Empty;
        description.text = string.Empty;

        gameObject.SetActive(false);
    }
}
