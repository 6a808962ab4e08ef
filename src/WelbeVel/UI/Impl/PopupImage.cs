using UnityEngine;
using UnityEngine.UI;
using WelbeVel.UI.Api;

namespace WelbeVel.UI.Impl {
    /// <summary>
    /// Shows a PopupImageData's sprite and colour in its Image.
    /// </summary>
    [RequireComponent(typeof(Image))]
    public class PopupImage : MonoBehaviour {

        public void Show(PopupImageData data) {
            Image image = GetComponent<Image>();
            image.sprite = data.Sprite;
            image.color = data.Color;
            gameObject.SetActive(true);
        }
    }
}
