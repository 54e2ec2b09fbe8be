using System.Collections;
using System.Linq;
using HttpSupport;
using UnityEngine;
using Xunit;

namespace HttpRequests.Tests
{
    public class ComponentsTests : EngineTest
    {
        [Fact]
        public void CrashTesterThrowsOnItsFirstFrameThenEverySixtyOneAndTheLoopGoesOn()
        {
            new GameObject("crash").AddComponent<CrashlyticsTester>();
            int frames = 0;
            var counter = CoroutineManager.Instance;
            counter.StartRoutine(Count());

            for (int i = 0; i < 123; i++) FrameLoop.Tick();

            Assert.Equal(3, Logs.Count(l => l.type == LogType.Exception && l.text.Contains(EventKeys.GetCrashMessage())));
            Assert.True(frames >= 122);

            IEnumerator Count()
            {
                while (true)
                {
                    frames++;
                    yield return null;
                }
            }
        }

        [Fact]
        public void SharedHostStartsAndStopsRoutinesAndASecondCopyIsDestroyed()
        {
            CoroutineManager host = CoroutineManager.Instance;
            Assert.Same(host, CoroutineManager.GetInstance());
            int a = 0, b = 0;
            IEnumerator first = Loop(() => a++), second = Loop(() => b++);
            host.LaunchRoutine(first);
            host.RunRoutine(second);
            FrameLoop.Tick();
            host.CancelRoutine(first);
            FrameLoop.Tick();
            Assert.Equal((2, 3), (a, b));

            host.KillAllRoutines();
            FrameLoop.Tick();
            Assert.Equal(3, b);

            var copy = new GameObject("copy").AddComponent<CoroutineManager>();
            FrameLoop.Tick();
            Assert.True(copy == null);
            Assert.True(host != null);

            IEnumerator Loop(System.Action step)
            {
                while (true)
                {
                    step();
                    yield return null;
                }
            }
        }
    }
}
