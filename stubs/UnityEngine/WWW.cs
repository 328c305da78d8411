// Stand-in for the Unity engine's WWW: hands the request on to .NET's HttpClient and does it for real,
// a GET without post data and a POST with it.
using System;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW : IDisposable
    {
        private static readonly HttpClient s_Client = new HttpClient(new HttpClientHandler { UseProxy = false }) { Timeout = Timeout.InfiniteTimeSpan };

        private readonly CancellationTokenSource m_Cancel = new CancellationTokenSource();
        private volatile float m_Progress;
        private volatile bool m_Done;
        private volatile string m_Error;
        private byte[] m_Bytes;

        public WWW(string url) : this(url, null) { }

        public WWW(string url, byte[] postData)
        {
            this.url = url;
            Task.Run(() => Send(postData));
        }

        public string url { get; private set; }

        public bool isDone { get { return m_Done; } }

        public float progress { get { return m_Progress; } }

        public string error { get { return m_Error; } }

        public byte[] bytes { get { return m_Done ? m_Bytes : null; } }

        public string text { get { return m_Done && m_Bytes != null ? Encoding.UTF8.GetString(m_Bytes) : ""; } }

        private async Task Send(byte[] postData)
        {
            try
            {
                var request = new HttpRequestMessage(postData == null ? HttpMethod.Get : HttpMethod.Post, url);
                // ByteArrayContent sends no Content-Type header, where Unity's WWW marks post data
                // as application/x-www-form-urlencoded.
                if (postData != null) request.Content = new ByteArrayContent(postData);
                using (HttpResponseMessage response = await s_Client.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, m_Cancel.Token))
                {
                    long? length = response.Content.Headers.ContentLength;
                    var body = new MemoryStream();
                    Stream stream = await response.Content.ReadAsStreamAsync(m_Cancel.Token);
                    byte[] chunk = new byte[16384];
                    int read;
                    while ((read = await stream.ReadAsync(chunk, 0, chunk.Length, m_Cancel.Token)) > 0)
                    {
                        body.Write(chunk, 0, read);
                        if (length > 0) m_Progress = Math.Min(0.99f, (float)body.Length / length.Value);
                    }
                    m_Bytes = body.ToArray();
                    if (!response.IsSuccessStatusCode) m_Error = (int)response.StatusCode + " " + response.ReasonPhrase;
                }
            }
            catch (Exception e)
            {
                m_Error = e.Message;
            }
            m_Progress = 1f;
            m_Done = true;
        }

        /// <summary>Aborts the request.</summary>
        public void Dispose()
        {
            m_Cancel.Cancel();
        }
    }
}
