using UnityEngine;

/// <summary>
/// The base of the category tabs; each tab opens its own category's screen.
/// </summary>
public class UIBaseCategory : MonoBehaviour {
}
