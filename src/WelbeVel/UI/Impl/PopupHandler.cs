/*
 * Static entry point that queues popups for display. Its static constructor runs on first use: it
 * loads four prefabs from Resources by fixed names, wraps each in a pool, and passes the pools to
 * one shared queue. It then creates a scene GameObject with a PopupRunner and gives it the queue
 * and the popup pool. Show attaches the result callback to the PopupData, enqueues it and tells
 * the runner to start, so each call adds one entry to the shared queue.
 */
using System;
using System.Collections;
using UnityEngine;
using WelbeVel.UI.Api;

namespace WelbeVel.UI.Impl {
    public static class PopupHandler {

        /// <summary>
        /// Resources.Load resolves these names inside a Resources folder, so the assets must exist
        /// there under exactly these names.
        /// </summary>
        public const string PopupPrefabName = "Popup";
        public const string PopupButtonPrefabName = "Popup - Button";
        public const string PopupImagePrefabName = "Popup - Image";
        public const string PopupLabelPrefabName = "Popup - Label";

        public static Action<string, PopupButtonType, PopupResultType> OnPopupShowEvent;
        public static Action<string> OnPopupHideEvent;
        
        // Prefabs
        private static PopupBase popupPrefab;
        private static PopupButton popupButtonPrefab;
        private static PopupImage popupImagePrefab;
        private static PopupLabel popupLabelPrefab;

        // Pools
        private static PopupPool<PopupBase> popupPool;
        private static PopupPool<PopupButton> popupButtonPool;
        private static PopupPool<PopupImage> popupImagePool;
        private static PopupPool<PopupLabel> popupLabelPool;
        
        // Queue
        private static PopupQueue queue;
        
        // Runner
        private static PopupRunner runner;
       
        static PopupHandler() {
            popupPrefab = Resources.Load<PopupBase>(PopupPrefabName);
            popupButtonPrefab = Resources.Load<PopupButton>(PopupButtonPrefabName);
            popupImagePrefab = Resources.Load<PopupImage>(PopupImagePrefabName);
            popupLabelPrefab = Resources.Load<PopupLabel>(PopupLabelPrefabName);
            
            popupPool = new PopupPool<PopupBase>(popupPrefab);
            popupButtonPool = new PopupPool<PopupButton>(popupButtonPrefab);
            popupImagePool = new PopupPool<PopupImage>(popupImagePrefab);
            popupLabelPool = new PopupPool<PopupLabel>(popupLabelPrefab);
            
            queue = new PopupQueue(popupPool, popupButtonPool, popupImagePool, popupLabelPool);

            GameObject obj = new GameObject("Popup Runner");
            runner = obj.AddComponent<PopupRunner>();
            
            runner.Init(queue, popupPool);
        }

        /// <summary>
        /// Builds the popup immediately, so disposing the builder right after this call does not
        /// affect what was queued.
        /// </summary>
        public static void Show(PopupBuilder popupBuilder, Action<PopupButtonType, PopupResultType> callback) {
            if(popupBuilder == null) {
                throw new ArgumentNullException("popupBuilder");
            }
            Show(popupBuilder.Build(), callback);
        }

        public static void Show(PopupData popupData, Action<PopupButtonType, PopupResultType> callback) {            
            // The callback is stored on the data before it is enqueued. A null popupData throws
            // NullReferenceException here.
            popupData.SetCallback(callback);

            queue.Enqueue(popupData);
            runner.StartRunning();
        }
    }
}
