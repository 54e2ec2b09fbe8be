/*
 * Throws an exception from Unity's per-frame Update on the first frame and then every 61 frames,
 * to exercise crash reporting.
 */
using UnityEngine;

namespace HttpRequests
{
    /// <summary>
    /// 用于测试Firebase Crashlytics的崩溃功能
    /// </summary>
    public class CrashlyticsTester : MonoBehaviour
    {
        private int crashCountdown;

        private void ThrowTestCrash()
        {
            if (crashCountdown > 0)
            {
                crashCountdown--;
                return;
            }

            if (crashCountdown <= 0)
            {
                // Resetting before the throw means the next 60 frames only count down, so the
                // following throw comes 61 frames later.
                crashCountdown = 60;
                throw new System.Exception(HttpSupport.EventKeys.GetCrashMessage());
            }
        }

        private void Update()
        {
            ThrowTestCrash();
        }

        private void Start()
        {
            crashCountdown = 0;
        }
    }
}
