// Stands in for Unity's UnityWebRequest and WWW: http(s) through .NET on a worker thread, plain paths and file:// read from disk.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine.Networking
{
    public class UnityWebRequest : IDisposable
    {
        internal Http.Result result;

        UnityWebRequest(string url) { this.url = url; }
        public static UnityWebRequest Get(string uri) => new UnityWebRequest(uri) { downloadHandler = new DownloadHandler() };
        /// <summary>
        /// The encoding argument is ignored here: WebUtility.UrlEncode always escapes as UTF-8,
        /// while Unity escapes with the encoding it is given.
        /// </summary>
        public static string EscapeURL(string s, Encoding e) => WebUtility.UrlEncode(s);

        public string url { get; }
        public int timeout { get; set; }
        public DownloadHandler downloadHandler { get; set; }
        public bool isNetworkError => result?.network ?? false;
        public bool isHttpError => result != null && result.code >= 400;
        public string error => result?.error;

        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            var op = new UnityWebRequestAsyncOperation();
            Http.Start(Http.Fetch("GET", url, null, new Dictionary<string, string>(), timeout), r =>
            {
                result = r;
                if (downloadHandler != null) downloadHandler.data = r.data;
                op.Complete();
            });
            return op;
        }
        /// <summary>
        /// Dispose does nothing in this stub, while Unity's releases the resources the request
        /// holds.
        /// </summary>
        public void Dispose() { }
    }

    public class UnityWebRequestAsyncOperation : AsyncOperation { }

    public class DownloadHandler
    {
        public byte[] data { get; internal set; } = new byte[0];
        public string text => data == null ? null : Encoding.UTF8.GetString(data);
    }

    // The transfer itself: runs on a worker thread, completes on the main thread in the next frame.
    static class Http
    {
        internal class Result
        {
            internal long code;
            internal byte[] data = new byte[0];
            internal string error;
            internal bool network;
            internal Dictionary<string, string> headers = new Dictionary<string, string>();
        }

        static readonly List<KeyValuePair<Task<Result>, Action<Result>>> pending = new List<KeyValuePair<Task<Result>, Action<Result>>>();

        internal static void Start(Task<Result> t, Action<Result> done) => pending.Add(new KeyValuePair<Task<Result>, Action<Result>>(t, done));

        internal static void Poll()
        {
            foreach (var p in pending.Where(p => p.Key.IsCompleted).ToList())
            {
                pending.Remove(p);
                p.Value(p.Key.Result);
            }
        }

        // A simulated frame lasts as long in real time for the transfers under way.
        internal static void Wait(float seconds)
        {
            if (pending.Count > 0) Task.WaitAll(pending.Select(p => (Task)p.Key).ToArray(), TimeSpan.FromSeconds(seconds));
        }

        internal static Task<Result> Fetch(string method, string url, byte[] body, Dictionary<string, string> headers, int timeout) => Task.Run(async () =>
        {
            var r = new Result();
            if (!url.StartsWith("http://", StringComparison.OrdinalIgnoreCase) && !url.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
            {
                string path = url.StartsWith("file://") ? url.Substring(7) : url;
                if (File.Exists(path)) { r.data = File.ReadAllBytes(path); r.code = 200; }
                else { r.network = true; r.error = "Cannot connect to destination host"; }
                return r;
            }
            try
            {
                using (var client = new HttpClient())
                {
                    // With a timeout of 0, HttpClient keeps its default of 100 seconds, so such a
                    // request can still time out here, unlike Unity, where 0 means no timeout; WWW
                    // always passes 0.
                    if (timeout > 0) client.Timeout = TimeSpan.FromSeconds(timeout);
                    var msg = new HttpRequestMessage(new HttpMethod(method), url);
                    if (body != null) msg.Content = new ByteArrayContent(body);
                    foreach (var h in headers)
                        if (!msg.Headers.TryAddWithoutValidation(h.Key, h.Value) && msg.Content != null)
                        {
                            msg.Content.Headers.Remove(h.Key);
                            msg.Content.Headers.TryAddWithoutValidation(h.Key, h.Value);
                        }
                    var resp = await client.SendAsync(msg);
                    r.code = (long)resp.StatusCode;
                    r.data = await resp.Content.ReadAsByteArrayAsync();
                    foreach (var h in resp.Headers.Concat(resp.Content.Headers)) r.headers[h.Key.ToUpperInvariant()] = string.Join(", ", h.Value);
                    if (r.code >= 400) r.error = "HTTP/1.1 " + r.code + " " + resp.ReasonPhrase;
                }
            }
            catch (TaskCanceledException) { r.network = true; r.error = "Request timeout"; }
            catch (Exception) { r.network = true; r.error = "Cannot connect to destination host"; }
            return r;
        });
    }
}

namespace UnityEngine
{
    public class WWW : CustomYieldInstruction, IDisposable
    {
        Networking.Http.Result result;

        public WWW(string url, byte[] postData, Dictionary<string, string> headers)
        {
            this.url = url;
            Networking.Http.Start(Networking.Http.Fetch(postData == null ? "GET" : "POST", url, postData, headers, 0), r => result = r);
        }
        public string url { get; }
        public bool isDone => result != null;
        public override bool keepWaiting => !isDone;
        public string error => result?.error;
        public byte[] bytes => result?.data ?? new byte[0];
        public Dictionary<string, string> responseHeaders => result?.headers ?? new Dictionary<string, string>();
        public void Dispose() { }
    }

    public class WWWForm
    {
        public Dictionary<string, string> headers => new Dictionary<string, string> { ["Content-Type"] = "application/x-www-form-urlencoded" };
    }
}
