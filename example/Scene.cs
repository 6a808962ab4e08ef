using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using WelbeVel.UI.Impl;

/// <summary>
/// What the scene and the player do: set serialized fields, wire the Inspector's events, click, and
/// answer the one popup showing. The tests do the same through it.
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
        return Object.FindObjectsOfType<PopupBase>().Single();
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
