using UnityEngine;
using UnityEngine.UI;

namespace WelbeVel.UI.Api {
    /// <summary>
    /// A script on a Button: a click of that Button calls OnClick. Subclasses that override Awake
    /// or OnEnable call the base.
    /// </summary>
    [RequireComponent(typeof(Button))]
    public abstract class ButtonBase : MonoBehaviour {

        protected virtual void Awake() {
            GetComponent<Button>().onClick.AddListener(OnClick);
        }

        protected virtual void OnEnable() {
        }

        protected abstract void OnClick();
    }
}
