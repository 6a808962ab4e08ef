using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using WelbeVel.UI.Impl;
using Xunit;

// The engine's statics (PlayerPrefs, PopupHandler, the objects on screen) are shared, so the tests
// run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// What the scene and the player do in the tests: set serialized fields, wire events and click.
/// </summary>
public static class Scene
{
    public static GameObject Inactive(string name)
    {
        GameObject gameObject = new GameObject(name);
        gameObject.SetActive(false);
        return gameObject;
    }

    public static void Set(object component, string field, object value)
    {
        component.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(component, value);
    }

    public static UnityEvent Wired(UnityAction action)
    {
        UnityEvent unityEvent = new UnityEvent();
        unityEvent.AddListener(action);
        return unityEvent;
    }

    public static void Click(Component component)
    {
        component.GetComponent<Button>().onClick.Invoke();
    }

    public static PopupBase ShowingPopup()
    {
        return Assert.Single(Object.FindObjectsOfType<PopupBase>());
    }

    public static string Text(Component part)
    {
        return part.GetComponent<Text>().text;
    }

    /// <summary>
    /// Presses the showing popup's button with that caption.
    /// </summary>
    public static void Press(string caption)
    {
        Click(ShowingPopup().Buttons.First(button => Text(button.Label) == caption));
    }
}
