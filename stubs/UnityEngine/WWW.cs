// Engine stand-in: WWW does a real HTTP GET. It reaches 127.0.0.1 alone: the setting WWW_HOSTS
// ("host=127.0.0.1:port;other=127.0.0.1:port") points the fixed hosts the code names at this
// machine, and a host it doesn't map answers with an error. AssetBundle is a blank stand-in.
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW : IDisposable
    {
        private static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
        private readonly Task _task;
        private byte[] _bytes = new byte[0];
        private string _error;

        public WWW(string url)
        {
            this.url = url;
            string target = MapToLocal(url);
            if (target == null)
            {
                _error = "Cannot resolve destination host";
                _task = Task.CompletedTask;
                return;
            }
            _task = Task.Run(async () =>
            {
                try
                {
                    HttpResponseMessage resp = await client.GetAsync(target);
                    _bytes = await resp.Content.ReadAsByteArrayAsync();
                    if (!resp.IsSuccessStatusCode)
                    {
                        _error = (int)resp.StatusCode + " " + resp.ReasonPhrase;
                    }
                }
                catch (Exception e)
                {
                    _error = e.Message;
                }
            });
        }

        /// <summary>The address on 127.0.0.1 that the url is fetched from, or null.</summary>
        public static string MapToLocal(string url)
        {
            Uri uri;
            if (!Uri.TryCreate(url, UriKind.Absolute, out uri) || uri.Scheme != "http" && uri.Scheme != "https")
            {
                return null;
            }
            if (uri.Host == "127.0.0.1")
            {
                return url;
            }
            string hosts = Environment.GetEnvironmentVariable("WWW_HOSTS") ?? string.Empty;
            foreach (string pair in hosts.Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] kv = pair.Split('=');
                if (kv.Length == 2 && kv[0].Trim() == uri.Host && kv[1].Trim().StartsWith("127.0.0.1"))
                {
                    return "http://" + kv[1].Trim() + uri.PathAndQuery;
                }
            }
            return null;
        }

        public string url { get; private set; }

        public bool isDone
        {
            get { return _task.IsCompleted; }
        }

        public float progress
        {
            // Jumps from 0 straight to 1 when the task ends. Unity reports fractional progress
            // while downloading.
            get { return isDone ? 1f : 0f; }
        }

        public string error
        {
            get { return isDone ? _error : null; }
        }

        public byte[] bytes
        {
            get { return isDone ? _bytes : new byte[0]; }
        }

        public string text
        {
            get { return isDone ? System.Text.Encoding.UTF8.GetString(_bytes) : string.Empty; }
        }

        public AssetBundle assetBundle
        {
            // Always null here, while Unity gives the bundle built from the downloaded bytes.
            get { return null; }
        }

        public Texture2D texture
        {
            // Always null here, while Unity decodes the downloaded image into a texture.
            get { return null; }
        }

        public void Dispose()
        {
        }
    }

    public class AssetBundle : Object
    {
        public Object mainAsset
        {
            get { return null; }
        }

        public Object Load(string name)
        {
            return null;
        }

        public void Unload(bool unloadAllLoadedObjects)
        {
        }
    }
}
