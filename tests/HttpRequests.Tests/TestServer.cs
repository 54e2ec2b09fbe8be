using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;

namespace HttpRequests.Tests
{
    /// <summary>
    /// A loopback HTTP server on a free port. It answers every request, whatever its method, with
    /// what the test's handler returns, and records each request it got.
    /// </summary>
    public sealed class TestServer : IDisposable
    {
        public readonly string Url;
        public readonly ConcurrentQueue<(string method, string path, string body, WebHeaderCollection headers)> Requests = new();
        private readonly HttpListener listener = new HttpListener();
        private readonly Func<HttpListenerRequest, HttpListenerResponse, byte[]> handler;

        public TestServer(Func<HttpListenerRequest, HttpListenerResponse, byte[]> handler)
        {
            this.handler = handler;
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(Url);
            listener.Start();
            Task.Run(Serve);
        }

        private async Task Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = await listener.GetContextAsync(); }
                catch (Exception) { return; }
                new Thread(() => Answer(context)) { IsBackground = true }.Start();
            }
        }

        private void Answer(HttpListenerContext context)
        {
            try
            {
                string body = new StreamReader(context.Request.InputStream).ReadToEnd();
                Requests.Enqueue((context.Request.HttpMethod, context.Request.Url.PathAndQuery, body, (WebHeaderCollection)context.Request.Headers));
                byte[] reply = handler(context.Request, context.Response) ?? Array.Empty<byte>();
                context.Response.ContentLength64 = reply.Length;
                context.Response.OutputStream.Write(reply, 0, reply.Length);
                context.Response.Close();
            }
            catch (Exception)
            {
                context.Response.Abort();
            }
        }

        public void Dispose() => listener.Close();
    }
}
