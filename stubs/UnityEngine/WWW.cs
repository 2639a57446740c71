// Stand-in for the Unity engine's WWW (not the engine): a real HTTP POST over HttpClient, started
// when it is made; a coroutine that yields it resumes once it is done.
using System;
using System.Collections;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
    /// <summary>
    /// Posts on a pool task that sets error and bytes before the volatile done flag, so whoever
    /// sees isDone also sees both; unlike Unity's WWW, a request here fails after 30 seconds.
    /// </summary>
    public class WWW
    {
        static readonly HttpClient client = new HttpClient();

        static readonly TimeSpan timeout = TimeSpan.FromSeconds(30);

        volatile bool done;

        public string error { get; private set; }
        public byte[] bytes { get; private set; }
        public bool isDone { get { return done; } }

        public WWW(string url, byte[] postData, Hashtable headers)
        {
            Task.Run(() => Post(url, postData, headers));
        }

        async Task Post(string url, byte[] postData, Hashtable headers)
        {
            try {
                var request = new HttpRequestMessage(HttpMethod.Post, url) { Content = new ByteArrayContent(postData) };
                foreach (DictionaryEntry header in headers)
                    if (header.Value != null)
                        request.Headers.TryAddWithoutValidation((string)header.Key, header.Value.ToString());
                using (var cancel = new System.Threading.CancellationTokenSource(timeout))
                using (var response = await client.SendAsync(request, cancel.Token)) {
                    bytes = await response.Content.ReadAsByteArrayAsync();
                    if (!response.IsSuccessStatusCode)
                        error = (int)response.StatusCode + " " + response.ReasonPhrase;
                }
            } catch (OperationCanceledException) {
                error = "The request timed out.";
            } catch (Exception e) {
                error = e.GetBaseException().Message;
            }
            bytes = bytes ?? new byte[0];
            done = true;
        }
    }

    public static class Debug
    {
        public static void LogError(object message)
        {
            Console.Error.WriteLine(message);
        }
    }
}
