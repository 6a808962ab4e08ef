// Stand-in for the engine: a colour, each channel from 0 to 1.
namespace UnityEngine
{
    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;

        public Color(float r, float g, float b)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            a = 1f;
        }

        public static Color black { get { return new Color(0f, 0f, 0f); } }

        public static Color white { get { return new Color(1f, 1f, 1f); } }
    }
}
