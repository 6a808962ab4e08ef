using UnityEngine;

namespace WelbeVel.UI.Impl {
    /// <summary>
    /// Shows the queued popups one at a time: the next one shows once the one showing is answered.
    /// </summary>
    public class PopupRunner : MonoBehaviour {

        private PopupQueue queue;
        private PopupPool<PopupBase> popupPool;
        private PopupBase showing;

        public void Init(PopupQueue queue, PopupPool<PopupBase> popupPool) {
            this.queue = queue;
            this.popupPool = popupPool;
        }

        /// <summary>
        /// Shows the next popup when none is showing.
        /// </summary>
        public void StartRunning() {
            if (showing != null || queue.Count == 0) {
                return;
            }
            showing = queue.Dequeue();
            showing.Show(OnAnswered);
        }

        /// <summary>
        /// Hides the answered popup and puts it and its parts back in their pools before
        /// OnPopupHideEvent gets its name.
        /// </summary>
        private void OnAnswered(PopupBase popup) {
            queue.Release(popup);
            popupPool.Put(popup);
            showing = null;
            if (PopupHandler.OnPopupHideEvent != null) {
                PopupHandler.OnPopupHideEvent(popup.Data.Name);
            }
            StartRunning();
        }
    }
}
