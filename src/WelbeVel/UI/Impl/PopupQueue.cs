/*
 * PopupRunner drives the queue. Enqueue may run at any time, but Dequeue only while Count is above
 * zero, since Queue.Dequeue throws when empty. Release comes before the runner puts the PopupBase
 * itself back and deactivates it; Release neither deactivates the popup nor clears its Data. The
 * runner reads Data.Name after that put, so it depends on Data staying set.
 */
using System.Collections.Generic;
using WelbeVel.UI.Api;

namespace WelbeVel.UI.Impl {
    /// <summary>
    /// Keeps the enqueued popups in order. Dequeue fills a popup from the pools: a PopupButton per
    /// button, a PopupImage per image and a PopupLabel per label; Release puts those parts back.
    /// </summary>
    public class PopupQueue {

        private Queue<PopupData> popups = new Queue<PopupData>();

        private PopupPool<PopupBase> popupPool;
        private PopupPool<PopupButton> buttonPool;
        private PopupPool<PopupImage> imagePool;
        private PopupPool<PopupLabel> labelPool;

        public PopupQueue(PopupPool<PopupBase> popupPool, PopupPool<PopupButton> buttonPool, PopupPool<PopupImage> imagePool, PopupPool<PopupLabel> labelPool) {
            this.popupPool = popupPool;
            this.buttonPool = buttonPool;
            this.imagePool = imagePool;
            this.labelPool = labelPool;
        }

        public int Count {
            get { return popups.Count; }
        }

        public void Enqueue(PopupData popupData) {
            popups.Enqueue(popupData);
        }

        public PopupBase Dequeue() {
            // A reused popup arrives with empty lists, because Release cleared them.
            PopupBase popup = popupPool.Get();
            popup.Data = popups.Dequeue();
            // Buttons, Images and Labels must be arrays, even if empty; a null one throws here.
            foreach (PopupButtonData buttonData in popup.Data.Buttons) {
                PopupButton button = buttonPool.Get();
                // A part is null where the data has none; for example, a Close button gets no
                // label.
                button.Show(popup, buttonData, GetImage(buttonData.Image), GetLabel(buttonData.Label), GetImage(buttonData.Icon));
                popup.Buttons.Add(button);
            }
            foreach (PopupImageData imageData in popup.Data.Images) {
                popup.Images.Add(GetImage(imageData));
            }
            foreach (PopupLabelData labelData in popup.Data.Labels) {
                popup.Labels.Add(GetLabel(labelData));
            }
            return popup;
        }

        public void Release(PopupBase popup) {
            // Each button's image, label and icon go back before the button does, and
            // PopupPool.Put skips the null ones.
            foreach (PopupButton button in popup.Buttons) {
                imagePool.Put(button.Image);
                labelPool.Put(button.Label);
                imagePool.Put(button.Icon);
                buttonPool.Put(button);
            }
            popup.Images.ForEach(imagePool.Put);
            popup.Labels.ForEach(labelPool.Put);
            // Without this clearing, a pooled popup taken again would still list parts that are
            // already back in their pools.
            popup.Buttons.Clear();
            popup.Images.Clear();
            popup.Labels.Clear();
        }

        private PopupImage GetImage(PopupImageData data) {
            if (data == null) {
                return null;
            }
            PopupImage image = imagePool.Get();
            image.Show(data);
            return image;
        }

        private PopupLabel GetLabel(PopupLabelData data) {
            if (data == null) {
                return null;
            }
            PopupLabel label = labelPool.Get();
            label.Show(data);
            return label;
        }
    }
}
