// Stand-in for the engine: the base of the scripts. GameObject sends them Awake, OnEnable and
// OnDisable by name.
namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
    }
}
