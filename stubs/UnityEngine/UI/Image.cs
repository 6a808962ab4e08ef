// Stand-in for the engine: an image on screen; nothing is drawn.
namespace UnityEngine.UI
{
    public class Image : MonoBehaviour
    {
        public Sprite sprite { get; set; }

        public Color color { get; set; } = Color.white;
    }
}
