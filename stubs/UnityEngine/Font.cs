// Stand-in for the engine: an asset, with no content here.
namespace UnityEngine
{
    public class Font : Object
    {
    }
}
