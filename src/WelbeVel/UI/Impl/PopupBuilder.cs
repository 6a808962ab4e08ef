/*
 * Fluent collector for popup parts. Buttons, images and labels are appended to lists in call
 * order, along with a name, and Build turns them into a PopupData using array copies. Every Add
 * method returns the builder for chaining and replaces a null argument with a default-constructed
 * part, so the lists never hold null. The static Default helpers chain a name, buttons, and black
 * title and description labels, then build at once. Dispose clears and drops the lists, so the
 * builder cannot be used afterwards.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using WelbeVel.UI.Api;

namespace WelbeVel.UI.Impl {
    public class PopupBuilder : IDisposable {

        private List<PopupButtonData> buttons;
        private List<PopupImageData> images;
        private List<PopupLabelData> labels;

        private string popupName;
        private bool autoHide;
        
        public PopupBuilder() {
            buttons = new List<PopupButtonData>();
            images = new List<PopupImageData>();
            labels = new List<PopupLabelData>();
        }
        
        public PopupData Build() {
            // ToArray copies the lists, so later Add calls or Dispose do not change a PopupData
            // that was already built.
            return new PopupData(popupName, buttons.ToArray(), images.ToArray(), labels.ToArray());
        }

        /// <summary>
        /// Add a default button    
        /// </summary>
        public PopupBuilder AddButton(Action callback, PopupButtonType buttonType) {
            // Starts as a plain button that holds only the callback. The switch swaps in a preset
            // for Yes, No, Close and Oke, and any other type keeps this plain button.
            PopupButtonData data = new PopupButtonData(callback);
            switch(buttonType) {
                case PopupButtonType.Yes:
                    data = PopupButtonData.DefaultYesButton(callback);
                    break;
                case PopupButtonType.No:
                    data = PopupButtonData.DefaultNoButton(callback);
                    break;
                case PopupButtonType.Close:
                    data = PopupButtonData.DefaultCloseButton(callback);
                    break;
                case PopupButtonType.Oke:
                    data = PopupButtonData.DefaultOkButton(callback);
                    break;
            }
            AddButton(data);
            return this;
        }

        public PopupBuilder AddButton(string name, PopupButtonType buttonType, PopupResultType resultType, Action callback, PopupLabelData labelData, PopupImageData imageData, PopupImageData iconData) {
            AddButton(new PopupButtonData(name, buttonType, resultType, callback, imageData, labelData, iconData));
            return this;
        }

        public PopupBuilder AddButton(PopupButtonData data){
            if (data == null) {
                data = new PopupButtonData();
            }
            buttons.Add(data);
            return this;
        }

        public PopupBuilder AddImage(PopupImageType imageType, Sprite sprite, Color color) {
            AddImage(new PopupImageData(imageType, sprite, color));
            return this;
        }

        public PopupBuilder AddImage(PopupImageData data) {
            if (data == null) {
                data = new PopupImageData();
            }
            images.Add(data);
            return this;
        }

        public PopupBuilder AddLabel(PopupLabelType labelType, string message, Color color) {
            AddLabel(new PopupLabelData(labelType, message, color));
            return this;
        }

        public PopupBuilder AddLabel(PopupLabelData data) {
            if (data == null) {
                data = new PopupLabelData();
            }
            labels.Add(data);
            return this;
        }

        public PopupBuilder SetPopupName(string popupName) {
            this.popupName = popupName;
            return this;
        }
        
        /// <summary>
        /// The builder created here is not disposed; only the built PopupData is returned.
        /// </summary>
        public static PopupData DefaultOkePopup(Action callback, string title, string desciption) { 
            return new PopupBuilder().SetPopupName("Default - OK").AddButton(callback, PopupButtonType.Oke).AddLabel(PopupLabelType.Title, title, Color.black)
                .AddLabel(PopupLabelType.Description, desciption, Color.black).Build();
        }

        public static PopupData DefaultYesNoPopup(Action yesCallback, Action noCallback, string title, string desciption) {
            // Buttons are added yes and then no, and the built array keeps that order.
            return new PopupBuilder().SetPopupName("Default - YesNo").AddButton(yesCallback, PopupButtonType.Yes).AddButton(noCallback, PopupButtonType.No)
                .AddLabel(PopupLabelType.Title, title, Color.black).AddLabel(PopupLabelType.Description, desciption, Color.black).Build();
        }

        public static PopupData DefaultYesNoWithClosePopup(Action yesCallback, Action noCallback, Action closeCallback, string title, string desciption) { 
            return new PopupBuilder().SetPopupName("Default - YesNoClose").AddButton(yesCallback, PopupButtonType.Yes).AddButton(noCallback, PopupButtonType.No)
                .AddButton(closeCallback, PopupButtonType.Close).AddLabel(PopupLabelType.Title, title, Color.black).AddLabel(PopupLabelType.Description, desciption, Color.black).Build();
        }

        #region IDisposable Support
        private bool disposedValue;

        /// <summary>
        /// Runs only once, guarded by disposedValue. Both the explicit path and the finalizer path
        /// clear and null the lists, after which any Add or Build call throws
        /// NullReferenceException.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            if(!disposedValue) {
                if(disposing) {
                }
                // Clear 
                buttons.Clear();
                images.Clear();
                labels.Clear();
                
                buttons = null;
                images = null;
                labels = null;
                disposedValue = true;
            }
        }
        
        public void Dispose() {
            Dispose(true);
            // SuppressFinalize stops the finalizer from running once Dispose has already cleared
            // everything.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Does the cleanup only when Dispose was never called.
        /// </summary>
        ~PopupBuilder() {
           Dispose(false);
        }
        #endregion
     }
}
