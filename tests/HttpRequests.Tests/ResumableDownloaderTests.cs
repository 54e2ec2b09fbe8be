using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using HttpSupport;
using Xunit;

namespace HttpRequests.Tests
{
    public class ResumableDownloaderTests : EngineTest
    {
        private static readonly byte[] File5000 = Enumerable.Range(0, 5000).Select(i => (byte)(i % 251)).ToArray();
        private readonly ManualResetEventSlim gate = new ManualResetEventSlim(true);
        private readonly string path = Path.GetTempFileName();
        private readonly TestServer server;
        private readonly ResumableDownloader downloader = new ResumableDownloader();

        public ResumableDownloaderTests()
        {
            server = new TestServer((request, response) =>
            {
                if (request.Url.AbsolutePath == "/text") return Encoding.UTF8.GetBytes("reply to " + request.HttpMethod);
                string range = request.Headers["Range"];
                if (range == null || request.Url.AbsolutePath == "/ignores-range") return File5000;
                int from = int.Parse(range.Substring("bytes=".Length).TrimEnd('-'));
                response.StatusCode = 206;
                return File5000.Skip(from).ToArray();
            });
        }

        public override void Dispose()
        {
            gate.Set();
            server.Dispose();
            File.Delete(path);
            base.Dispose();
        }

        [Fact]
        public void GetAndPostReturnTheTextAndTheStatus()
        {
            (bool, string, int) got = default, posted = default;
            downloader.FetchNotes(server.Url + "text", (ok, text, code) => got = (ok, text, code));
            downloader.PostText(server.Url + "text", "{\"a\":1}", (ok, text, code) => posted = (ok, text, code));

            Assert.Equal((true, "reply to " + EventKeys.VyvsYO3xOIIk(), 200), got);
            Assert.Equal((true, "reply to " + EventKeys.cjc(), 200), posted);
            var post = server.Requests.Last();
            Assert.Equal(("{\"a\":1}", EventKeys.fZHJUJqEdLQD()), (post.body, post.headers["Content-Type"]));
            Assert.Equal(EventKeys.qeWl5jGDNUL4(), server.Requests.First().headers[EventKeys.cno()]);

            server.Dispose();
            downloader.FetchNotes(server.Url + "text", (ok, text, code) => got = (ok, text, code));
            Assert.Equal((false, "", 0), got);
        }

        [Fact]
        public void ADownloadFromScratchReplacesTheFile()
        {
            File.WriteAllText(path, "old content");
            var done = new ManualResetEventSlim();
            bool started = false;
            byte[] atCompletion = null;
            downloader.DownloadCore(server.Url + "file", path, onStart: () => started = true, onProgress: () => { atCompletion = File.ReadAllBytes(path); done.Set(); });

            Assert.True(done.Wait(TimeSpan.FromSeconds(10)));
            Assert.True(started);
            Assert.Equal(File5000, atCompletion);
            Assert.Equal(1f, downloader.Progress);
        }

        [Fact]
        public void AThreadDownloadResumesAPartlyWrittenFile()
        {
            File.WriteAllBytes(path, File5000.Take(1200).ToArray());
            var done = new ManualResetEventSlim();
            byte[] atCompletion = null;
            downloader.DownloadFile(server.Url + "file", path, DownloadMode.Resume, onProgress: () => { atCompletion = File.ReadAllBytes(path); done.Set(); });

            Assert.True(done.Wait(TimeSpan.FromSeconds(10)));
            Assert.Equal(File5000, atCompletion);
            Assert.Equal(new[] { EventKeys.FuluuqUBowMP(), EventKeys.VyvsYO3xOIIk() }, server.Requests.Select(r => r.method));
            Assert.Equal("bytes=1200-", server.Requests.Last().headers["Range"]);

            // A file already complete is not asked for again.
            done.Reset();
            downloader.DownloadFile(server.Url + "file", path, DownloadMode.Resume, onProgress: done.Set);
            Assert.True(done.Wait(TimeSpan.FromSeconds(10)));
            Assert.Equal(3, server.Requests.Count);

            // A server that ignores the range sends the whole file, which replaces the part on disk.
            File.WriteAllBytes(path, File5000.Take(1200).ToArray());
            done.Reset();
            downloader.DownloadFile(server.Url + "ignores-range", path, DownloadMode.Resume, onProgress: () => { atCompletion = File.ReadAllBytes(path); done.Set(); });
            Assert.True(done.Wait(TimeSpan.FromSeconds(10)));
            Assert.Equal(File5000, atCompletion);
            Assert.Equal(1f, downloader.Progress);
        }

        [Fact]
        public void StoppingADownloadEndsItWithoutCompletion()
        {
            gate.Reset();
            var failed = new ManualResetEventSlim();
            bool completed = false;
            using var slow = new TestServer((request, response) =>
            {
                response.SendChunked = true;
                response.OutputStream.Write(File5000, 0, 3000);
                response.OutputStream.Flush();
                gate.Wait(TimeSpan.FromSeconds(10));
                return null;
            });
            downloader.DownloadFile(slow.Url + "file", path, DownloadMode.Resume, onError: message => failed.Set(), onProgress: () => completed = true);
            Assert.True(SpinWait.SpinUntil(() => downloader.DownloadedBytes >= 3000, 5000));

            downloader.StopDownload();
            Assert.True(failed.Wait(TimeSpan.FromSeconds(10)));
            gate.Set();
            Assert.False(completed);
            using (File.Open(path, FileMode.Open, FileAccess.ReadWrite, FileShare.None)) { }
        }
    }
}
