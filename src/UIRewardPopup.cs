using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class UIRewardPopup : MonoBehaviour {

    [Header("UI Reward Popup")]
    [SerializeField]
    private GameObject panel;
    [SerializeField]
    private Text text;
    [SerializeField]
    private Image icon;

    // Seconds each notification stays on screen
    private const float showTime = 2f;

    private static Queue<Notification> pending = new Queue<Notification>();
    private float shownFor;

    private struct Notification {
        public RewardType type;
        public string text;
    }



    // --------------------------------------
    // Push
    // --------------------------------------

    // Queues a reward notification. id is the rewarded item's id; the reward types this popup
    // shows carry none and are told apart by their type alone.
    public static void Push(RewardType type, string text, int id) {
        pending.Enqueue(new Notification { type = type, text = text });
    }



    // --------------------------------------
    // Update
    // --------------------------------------

    private void Update() {
        // The queued notifications are shown one at a time, in order.
        shownFor += Time.deltaTime;
        if (panel.activeSelf && shownFor < showTime) { return; }

        if (pending.Count == 0) {
            panel.SetActive(false);
            return;
        }

        var next = pending.Dequeue();
        text.text = next.text;
        icon.sprite = Icon(next.type);
        panel.SetActive(true);
        shownFor = 0f;
    }



    // --------------------------------------
    // Icon
    // --------------------------------------

    private static Sprite Icon(RewardType type) {
        var sprites = UISpriteManager.Instance.sprites;

        switch (type) {
        case RewardType.Money:
            return sprites.mn;
        case RewardType.Diamonds:
            return sprites.dm;
        case RewardType.Fuel:
            return sprites.fl;
        case RewardType.Vp:
            return sprites.vp;
        default:
            return null;
        }
    }
}
