using UnityEngine;

namespace WelbeVel.UI.Api {
    /// <summary>
    /// An image of a popup or of a popup button. Without a colour it is white.
    /// </summary>
    public class PopupImageData {

        public PopupImageType ImageType { get; private set; }
        public Sprite Sprite { get; private set; }
        public Color Color { get; private set; }

        public PopupImageData() {
        }

        public PopupImageData(PopupImageType imageType, Sprite sprite)
            : this(imageType, sprite, Color.white) {
        }

        public PopupImageData(PopupImageType imageType, Sprite sprite, Color color) {
            ImageType = imageType;
            Sprite = sprite;
            Color = color;
        }
    }
}
