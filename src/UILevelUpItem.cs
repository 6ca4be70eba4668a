/*
 * Holds a level-up row's label and two image slots, one shown per reward type.
 */
using UnityEngine;
using UnityEngine.UI;

public class UILevelUpItem : MonoBehaviour {

    [Header("UI Level Up Item")]
    public Text text;
    public RawImage rawImg;
    public Image img;
}
