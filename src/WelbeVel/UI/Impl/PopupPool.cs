using System.Collections.Generic;
using UnityEngine;

namespace WelbeVel.UI.Impl {
    /// <summary>
    /// Hands out an inactive instance that was put back, or else a new one made from the prefab.
    /// </summary>
    public class PopupPool<T> where T : Component {

        private T prefab;
        private Stack<T> pooled = new Stack<T>();

        public PopupPool(T prefab) {
            this.prefab = prefab;
        }

        public T Get() {
            if (pooled.Count > 0) {
                return pooled.Pop();
            }
            return Object.Instantiate(prefab);
        }

        /// <summary>
        /// Deactivates the instance and keeps it. Null, a part that a button does not have, is
        /// skipped.
        /// </summary>
        public void Put(T instance) {
            if (instance == null) {
                return;
            }
            instance.gameObject.SetActive(false);
            pooled.Push(instance);
        }
    }
}
