// Stand-in for the engine: a text on screen; nothing is drawn.
namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text { get; set; }

        public Color color { get; set; }
    }
}
