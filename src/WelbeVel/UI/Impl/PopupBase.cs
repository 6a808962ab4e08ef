using System;
using System.Collections.Generic;
using UnityEngine;
using WelbeVel.UI.Api;

namespace WelbeVel.UI.Impl {
    /// <summary>
    /// A popup: its data and the parts that the queue fills it with.
    /// </summary>
    public class PopupBase : MonoBehaviour {

        public PopupData Data { get; set; }
        public List<PopupButton> Buttons { get; } = new List<PopupButton>();
        public List<PopupImage> Images { get; } = new List<PopupImage>();
        public List<PopupLabel> Labels { get; } = new List<PopupLabel>();

        private Action<PopupBase> onAnswered;

        public void Show(Action<PopupBase> onAnswered) {
            this.onAnswered = onAnswered;
            gameObject.SetActive(true);
        }

        /// <summary>
        /// The popup's callback gets the button's type and result, then OnPopupShowEvent gets them
        /// with the popup's name, since only now are both known. Then the runner hides the popup.
        /// </summary>
        public void Answer(PopupButtonData button) {
            if (Data.Callback != null) {
                Data.Callback(button.ButtonType, button.ResultType);
            }
            if (PopupHandler.OnPopupShowEvent != null) {
                PopupHandler.OnPopupShowEvent(Data.Name, button.ButtonType, button.ResultType);
            }
            onAnswered(this);
        }
    }
}
