using System;
using System.Collections.Generic;
using UnityEngine;

public class MyProfile : MonoBehaviour {

    [Header("My Profile")]
    public Profile profile = new Profile();

    // Actions waiting for the screen, such as showing the VIP screen after a level up.
    public Queue<Action> actionQueue = new Queue<Action>();

    // Set by a queued action that opens a screen; that screen's closing releases it.
    public bool queueActionIsActive = false;

    public static MyProfile Instance;

    /// <summary>
    /// The player's profile as the game's server keeps it.
    /// </summary>
    [Serializable]
    public class Profile {
        public TutorialStep tutorialStep;
    }



    // --------------------------------------
    // Awake
    // --------------------------------------

    private void Awake() {
        Instance = this;
    }



    // --------------------------------------
    // Update
    // --------------------------------------

    private void Update() {
        // One queued action a frame, and none while an earlier one holds the screen.
        if (!queueActionIsActive && actionQueue.Count > 0) {
            actionQueue.Dequeue()();
        }
    }
}
