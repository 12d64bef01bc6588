// Stand-in for the Unity engine's UnityEngine.Networking: a UnityWebRequest makes the real HTTP
// request (System.Net.Http); a texture request's body is decoded by StbImageSharp.
using System;
using System.Net.Http;
using System.Threading.Tasks;
using StbImageSharp;

namespace UnityEngine.Networking
{
    public class UnityWebRequestAsyncOperation : AsyncOperation
    {
        internal Task task;
        public override bool isDone => task.IsCompleted;
    }

    public class UnityWebRequest
    {
        /// <summary>
        /// This enum has no DataProcessingError, which Unity's UnityWebRequest.Result also has.
        /// </summary>
        public enum Result { InProgress = 0, Success = 1, ConnectionError = 2, ProtocolError = 3 }

        public const string kHttpVerbGET = "GET";
        public const string kHttpVerbHEAD = "HEAD";

        static readonly HttpClient client = new HttpClient();

        public string url { get; set; }
        public string method { get; set; } = kHttpVerbGET;
        public Result result { get; private set; }
        public string error { get; private set; }
        internal bool keepBody;
        internal byte[] body;

        public UnityWebRequest(string url) { this.url = url; }

        public UnityWebRequestAsyncOperation SendWebRequest() => new UnityWebRequestAsyncOperation { task = Send() };

        async Task Send()
        {
            try
            {
                using var response = await client.SendAsync(new HttpRequestMessage(new HttpMethod(method), url)).ConfigureAwait(false);
                if (keepBody) body = await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
                result = response.IsSuccessStatusCode ? Result.Success : Result.ProtocolError;
                if (!response.IsSuccessStatusCode) error = "HTTP/1.1 " + (int)response.StatusCode + " " + response.ReasonPhrase;
            }
            catch (Exception e) when (e is HttpRequestException || e is TaskCanceledException || e is InvalidOperationException)
            {
                result = Result.ConnectionError;
                error = e.Message;
            }
        }
    }

    public static class UnityWebRequestTexture
    {
        public static UnityWebRequest GetTexture(string uri) => new UnityWebRequest(uri) { keepBody = true };
    }

    public static class DownloadHandlerTexture
    {
        public static Texture2D GetContent(UnityWebRequest www)
        {
            ImageResult image = ImageResult.FromMemory(www.body, ColorComponents.RedGreenBlueAlpha);
            return new Texture2D(image.Width, image.Height);
        }
    }
}
