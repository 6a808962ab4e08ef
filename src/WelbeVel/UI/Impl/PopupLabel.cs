using UnityEngine;
using UnityEngine.UI;
using WelbeVel.UI.Api;

namespace WelbeVel.UI.Impl {
    /// <summary>
    /// Shows a PopupLabelData's message and colour in its Text.
    /// </summary>
    [RequireComponent(typeof(Text))]
    public class PopupLabel : MonoBehaviour {

        public void Show(PopupLabelData data) {
            Text text = GetComponent<Text>();
            text.text = data.Message;
            text.color = data.Color;
            gameObject.SetActive(true);
        }
    }
}
