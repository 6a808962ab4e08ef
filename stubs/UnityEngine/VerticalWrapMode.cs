// Stand-in for the engine: a field type of PopupLabelBuilder, with no members here.
namespace UnityEngine
{
    public enum VerticalWrapMode
    {
    }
}
