// Stand-in for the engine: there are no assets, so Load gives a blank placeholder prefab, an
// inactive GameObject of that name holding a T.
namespace UnityEngine
{
    public static class Resources
    {
        public static T Load<T>(string path) where T : Object
        {
            GameObject prefab = new GameObject(path);
            prefab.SetActive(false);
            return prefab.AddComponent(typeof(T)) as T;
        }
    }
}
