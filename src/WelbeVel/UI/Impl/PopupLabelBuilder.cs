/*
 * Holds text-styling settings for a popup label, grouped as label, Text, best fit, shadow and
 * outline values, plus a string dictionary; none of these fields are assigned here. Build returns
 * a PopupLabelData from its parameterless constructor, so the result does not depend on these
 * fields.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using WelbeVel.UI.Api;

namespace WelbeVel.UI.Impl {
    public class PopupLabelBuilder : IDisposable {

        // Label
        private string text;
        private Color color;
        private Material material;
        private bool raycastTarget;
        
        // Text
        private float lineSpacing;
        private bool richText;
        private Font font;
        private int fontSize;
        private FontStyle fontStyle;
        private TextAnchor alignment;
        private bool alignByGeometry;
        private HorizontalWrapMode horizontalOverflow;
        private VerticalWrapMode verticalOverflow;
        
        // Best fit
        private bool bestFit;
        private int bestMinSize;
        private int bestMaxSize;
        
        // Shadow
        private Color shadowEffectColor;
        private Vector2 shadowEffectDistance;
        private bool shadowUseGraphicAlpha;
        
        // Outline
        private Color outlineEffectColor;
        private Vector2 outlineEffectDistance;
        private bool outlineUseGraphicAlpha;
        
        private Dictionary<string, string> values;
        
        
        public PopupLabelBuilder() {
            // The dictionary is the only field given a value at construction; every other field
            // keeps its type's default.
            values = new Dictionary<string, string>();
        }
        
        public PopupLabelData Build() {
            return new PopupLabelData();
        }
 

        #region IDisposable Support
        private bool disposedValue = false; // To detect redundant calls

        /// <summary>
        /// Releases only the font and material references and leaves the dictionary and the
        /// value-type fields as they are. disposedValue makes repeat calls do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            if(!disposedValue) {
                if(disposing) {
                }

                font = null;
                material = null;

                disposedValue = true;
            }
        }
        
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// Runs the same release path when Dispose was never called.
        /// </summary>
        ~PopupLabelBuilder() {
           Dispose(false);
        }
        #endregion
    }
}
