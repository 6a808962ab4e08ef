/*
 * Holds a label's kind, text and colour, which only the constructor sets; PopupLabel copies
 * Message and Color into its Text.
 */
using UnityEngine;

namespace WelbeVel.UI.Api {
    /// <summary>
    /// A text of a popup or of a popup button.
    /// </summary>
    public class PopupLabelData {

        /// <summary>
        /// One shared instance per default caption serves every default button, and its private
        /// setters keep it from changing.
        /// </summary>
        public static readonly PopupLabelData DefaultButtonWhiteYesLabel = new PopupLabelData(PopupLabelType.Title, "Yes", Color.white);
        public static readonly PopupLabelData DefaultButtonWhiteNoLabel = new PopupLabelData(PopupLabelType.Title, "No", Color.white);
        public static readonly PopupLabelData DefaultButtonWhiteOkLabel = new PopupLabelData(PopupLabelType.Title, "OK", Color.white);

        public PopupLabelType LabelType { get; private set; }
        public string Message { get; private set; }
        public Color Color { get; private set; }

        /// <summary>
        /// Leaves Message null, Color at its default of (0, 0, 0, 0), and LabelType at Title.
        /// </summary>
        public PopupLabelData() {
        }

        public PopupLabelData(PopupLabelType labelType, string message, Color color) {
            LabelType = labelType;
            Message = message;
            Color = color;
        }
    }
}
