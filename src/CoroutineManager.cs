/*
 * Runs coroutines on one lazily created GameObject that persists across scene loads, so code
 * without its own MonoBehaviour can start and stop them. Instance and GetInstance create it on
 * first use and cache it statically; the start and stop methods forward to Unity's coroutine calls
 * on that component.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace HttpRequests {
    public class CoroutineManager : MonoBehaviour {
        /// <summary>
        /// Assigned only by the two getters; Awake never sets it.
        /// </summary>
        private static CoroutineManager instance;

        public static CoroutineManager Instance {
            get {
                if (instance == null) {
                    var holder = new GameObject(HttpSupport.EventKeys.GetManagerName());
                    holder.name = HttpSupport.EventKeys.GetManagerName();
                    // Keeps the holder, and every coroutine running on it, alive when a new scene
                    // loads.
                    DontDestroyOnLoad(holder);
                    instance = holder.AddComponent<CoroutineManager>();
                }

                return instance;
            }
        }

        /// <summary>
        /// Stops every coroutine started on this component through any start method; coroutines on
        /// other behaviours keep running. The nine methods below do the same.
        /// </summary>
        public void HaltAllRoutines() {
            StopAllCoroutines();
        }

        public void FreezeAllRoutines() {
            StopAllCoroutines();
        }

        public void ClearRoutines() {
            StopAllCoroutines();
        }

        public void EndAllRoutines() {
            StopAllCoroutines();
        }

        public void SilenceAllRoutines() {
            StopAllCoroutines();
        }

        public void HaltEverything() {
            StopAllCoroutines();
        }

        public void TerminateAllRoutines() {
            StopAllCoroutines();
        }

        public void CancelAllRoutines() {
            StopAllCoroutines();
        }

        public void AbortAllRoutines() {
            StopAllCoroutines();
        }

        public void KillAllRoutines() {
            StopAllCoroutines();
        }

        public void LaunchRoutine(IEnumerator routine) {
            StartCoroutine(routine);
        }

        /// <summary>
        /// AddComponent runs Awake before the getter assigns instance, so the first manager
        /// survives; one created while instance is set is destroyed.
        /// </summary>
        private void Awake() {
            if (instance != null) Destroy(gameObject);
        }

        /// <summary>
        /// Same lazy creation as Instance on the same field, so both return one object.
        /// </summary>
        public static CoroutineManager GetInstance() {
            if (instance == null) {
                var holder = new GameObject(HttpSupport.EventKeys.GetManagerName());
                holder.name = HttpSupport.EventKeys.GetManagerName();
                DontDestroyOnLoad(holder);
                instance = holder.AddComponent<CoroutineManager>();
            }

            return instance;
        }

        public void BeginRoutine(IEnumerator routine) {
            StartCoroutine(routine);
        }

        public void StartRoutine(IEnumerator routine) {
            StartCoroutine(routine);
        }

        /// <summary>
        /// Stops only the same enumerator object that was started; calling the generator method
        /// again yields a new object that matches nothing.
        /// </summary>
        public void CancelRoutine(IEnumerator routine) {
            StopCoroutine(routine);
        }

        public void ReleaseRoutine(IEnumerator routine) {
            StopCoroutine(routine);
        }

        public void DetachRoutine(IEnumerator routine) {
            StopCoroutine(routine);
        }

        public void ExecuteRoutine(IEnumerator routine) {
            StartCoroutine(routine);
        }

        public void RunRoutine(IEnumerator routine) {
            StartCoroutine(routine);
        }
    }
}
