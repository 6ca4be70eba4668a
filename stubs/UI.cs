// Stand-in for UnityEngine.UI (Unity UI is not served by any registry). Only the members that src/,
// the example and the tests call.
namespace UnityEngine.UI
{
    public class Graphic : MonoBehaviour
    {
        public Color color = new Color(1f, 1f, 1f, 1f);
    }

    public class Text : Graphic
    {
        public string text;
    }

    public class Image : Graphic
    {
        public Sprite sprite;
        public float fillAmount = 1f;
    }

    public class RawImage : Graphic
    {
        public Texture texture;
    }

    public class ScrollRect : MonoBehaviour
    {
        public RectTransform content;
    }
}
