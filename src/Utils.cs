using System.Collections;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

public static class Utils {

    // Seconds a scroller takes to reach its target
    private const float scrollTime = 0.25f;



    // --------------------------------------
    // Animate Scroller
    // --------------------------------------

    public static IEnumerator AnimateScroller(ScrollRect scroll, float x) {
        var start = scroll.content.anchoredPosition;

        for (var t = 0f; t < 1f; t += Time.deltaTime / scrollTime) {
            scroll.content.anchoredPosition = new Vector2(Mathf.Lerp(start.x, x, t), start.y);
            yield return null;
        }

        // The last frame lands exactly on the target.
        scroll.content.anchoredPosition = new Vector2(x, start.y);
    }



    // --------------------------------------
    // Formatted Map Name
    // --------------------------------------

    public static string FormattedMapName(string mapName) {
        // "desert_outpost" shows as "Desert Outpost".
        return CultureInfo.InvariantCulture.TextInfo.ToTitleCase(mapName.Replace('_', ' '));
    }
}
