using UnityEngine;

[RequireComponent(typeof(AudioSource))]
public class MusicScript : MonoBehaviour {

    [Header("Music Script")]
    [SerializeField]
    private AudioClip[] clips;          // One per Track, in the enum's order

    private AudioSource source;

    public static MusicScript Instance;



    // --------------------------------------
    // Awake
    // --------------------------------------

    private void Awake() {
        source = GetComponent<AudioSource>();
        Instance = this;
    }



    // --------------------------------------
    // Play
    // --------------------------------------

    public void Play(Track track, bool playOnce) {
        // A one-off track, such as a fanfare, plays once instead of looping.
        source.clip = clips[(int) track];
        source.loop = !playOnce;
        source.Play();
    }
}
