using System;

namespace WelbeVel.UI.Api {
    /// <summary>
    /// One popup as PopupBuilder builds it. The callback gets the type and result of the button
    /// that answers it.
    /// </summary>
    public class PopupData {

        public string Name { get; private set; }
        public PopupButtonData[] Buttons { get; private set; }
        public PopupImageData[] Images { get; private set; }
        public PopupLabelData[] Labels { get; private set; }
        public Action<PopupButtonType, PopupResultType> Callback { get; private set; }

        public PopupData(string name, PopupButtonData[] buttons, PopupImageData[] images, PopupLabelData[] labels) {
            Name = name;
            Buttons = buttons;
            Images = images;
            Labels = labels;
        }

        public void SetCallback(Action<PopupButtonType, PopupResultType> callback) {
            Callback = callback;
        }
    }
}
