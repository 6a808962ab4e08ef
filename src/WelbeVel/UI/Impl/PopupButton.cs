using WelbeVel.UI.Api;

namespace WelbeVel.UI.Impl {
    /// <summary>
    /// A popup's button, showing its data's image, label and icon through the parts it is given
    /// (null where the data has none). A click runs the button's own callback, then answers its
    /// popup.
    /// </summary>
    public class PopupButton : ButtonBase {

        public PopupButtonData Data { get; private set; }
        public PopupImage Image { get; private set; }
        public PopupLabel Label { get; private set; }
        public PopupImage Icon { get; private set; }

        private PopupBase popup;

        public void Show(PopupBase popup, PopupButtonData data, PopupImage image, PopupLabel label, PopupImage icon) {
            this.popup = popup;
            Data = data;
            Image = image;
            Label = label;
            Icon = icon;
            gameObject.SetActive(true);
        }

        protected override void OnClick() {
            if (Data.Callback != null) {
                Data.Callback();
            }
            popup.Answer(Data);
        }
    }
}
