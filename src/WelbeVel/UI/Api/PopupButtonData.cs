using System;

namespace WelbeVel.UI.Api {
    /// <summary>
    /// A popup button: the type and result it answers with, its own callback, and the image, label
    /// and icon it shows. Image, label and icon may be null.
    /// </summary>
    public class PopupButtonData {

        public string Name { get; private set; }
        public PopupButtonType ButtonType { get; private set; }
        public PopupResultType ResultType { get; private set; }
        public Action Callback { get; private set; }
        public PopupImageData Image { get; private set; }
        public PopupLabelData Label { get; private set; }
        public PopupImageData Icon { get; private set; }

        public PopupButtonData() {
        }

        public PopupButtonData(Action callback) {
            Callback = callback;
        }

        public PopupButtonData(PopupButtonType buttonType, PopupResultType resultType, PopupImageData image, PopupLabelData label)
            : this(null, buttonType, resultType, null, image, label, null) {
        }

        public PopupButtonData(string name, PopupButtonType buttonType, PopupResultType resultType, Action callback, PopupImageData image, PopupLabelData label, PopupImageData icon) {
            Name = name;
            ButtonType = buttonType;
            ResultType = resultType;
            Callback = callback;
            Image = image;
            Label = label;
            Icon = icon;
        }

        /// <summary>
        /// Yes and Oke answer Succes, No and Close answer Unsucces. Close has no label.
        /// </summary>
        public static PopupButtonData DefaultYesButton(Action callback) {
            return new PopupButtonData("Yes", PopupButtonType.Yes, PopupResultType.Succes, callback, null, PopupLabelData.DefaultButtonWhiteYesLabel, null);
        }

        public static PopupButtonData DefaultNoButton(Action callback) {
            return new PopupButtonData("No", PopupButtonType.No, PopupResultType.Unsucces, callback, null, PopupLabelData.DefaultButtonWhiteNoLabel, null);
        }

        public static PopupButtonData DefaultCloseButton(Action callback) {
            return new PopupButtonData("Close", PopupButtonType.Close, PopupResultType.Unsucces, callback, null, null, null);
        }

        public static PopupButtonData DefaultOkButton(Action callback) {
            return new PopupButtonData("OK", PopupButtonType.Oke, PopupResultType.Succes, callback, null, PopupLabelData.DefaultButtonWhiteOkLabel, null);
        }
    }
}
