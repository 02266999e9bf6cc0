// Stand-in for the Unity engine's platform services (UnityEngine): saved preferences, the device's
// language and screen, bundled resources, logging, time, random numbers and web requests.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    // Kept in memory and written by Save to a plain text file in Application.persistentDataPath,
    // one "kind<TAB>key<TAB>value" line a key; the first use after a start reads the file back.
    public static class PlayerPrefs
    {
        static Dictionary<string, object> values;

        static string FilePath => Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt");

        static Dictionary<string, object> Values => values ?? (values = Load());

        public static int GetInt(string key, int defaultValue = 0)
        {
            return Values.TryGetValue(key, out object value) && value is int number ? number : defaultValue;
        }

        public static float GetFloat(string key, float defaultValue = 0f)
        {
            return Values.TryGetValue(key, out object value) && value is float number ? number : defaultValue;
        }

        public static string GetString(string key, string defaultValue = "")
        {
            return Values.TryGetValue(key, out object value) && value is string text ? text : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            Values[key] = value;
        }

        public static void SetFloat(string key, float value)
        {
            Values[key] = value;
        }

        public static void SetString(string key, string value)
        {
            Values[key] = value;
        }

        public static bool HasKey(string key)
        {
            return Values.ContainsKey(key);
        }

        public static void DeleteAll()
        {
            Values.Clear();
        }

        public static void Save()
        {
            Directory.CreateDirectory(Application.persistentDataPath);
            File.WriteAllLines(FilePath, Values.Select(pair => pair.Value switch
            {
                int number => "i\t" + pair.Key + "\t" + number.ToString(CultureInfo.InvariantCulture),
                float number => "f\t" + pair.Key + "\t" + number.ToString("R", CultureInfo.InvariantCulture),
                _ => "s\t" + pair.Key + "\t" + Uri.EscapeDataString((string)pair.Value),
            }));
        }

        // Forgets what was not saved, as a new start of the game would.
        internal static void Unload()
        {
            values = null;
        }

        static Dictionary<string, object> Load()
        {
            Dictionary<string, object> loaded = new Dictionary<string, object>();
            if (!File.Exists(FilePath))
            {
                return loaded;
            }
            foreach (string[] parts in File.ReadAllLines(FilePath).Select(line => line.Split('\t')).Where(parts => parts.Length == 3))
            {
                loaded[parts[1]] = parts[0] switch
                {
                    "i" => int.Parse(parts[2], CultureInfo.InvariantCulture),
                    "f" => float.Parse(parts[2], CultureInfo.InvariantCulture),
                    _ => (object)Uri.UnescapeDataString(parts[2]),
                };
            }
            return loaded;
        }
    }

    public enum SystemLanguage
    {
        Chinese, Danish, Dutch, English, Finnish, French, German, Greek, Indonesian, Italian, Japanese, Korean,
        Norwegian, Polish, Portuguese, Russian, SerboCroatian, Spanish, Swedish, Thai, Turkish, Vietnamese, Unknown
    }

    public static class Application
    {
        public static int targetFrameRate;

        // The device language is the current UI culture's language.
        public static SystemLanguage systemLanguage
        {
            get
            {
                CultureInfo culture = CultureInfo.CurrentUICulture;
                // A language matches only when its English name spells an enum member: fr-FR gives
                // "fr", then "French", then French; the invariant culture, or a language outside
                // this short list such as Arabic, gives Unknown where Unity would name it.
                string englishName = culture.Equals(CultureInfo.InvariantCulture) ? "" : new CultureInfo(culture.TwoLetterISOLanguageName).EnglishName;
                return Enum.TryParse(englishName, out SystemLanguage found) ? found : SystemLanguage.Unknown;
            }
        }

        public static string persistentDataPath
        {
            get
            {
                // Unity chooses a per-application folder itself; here it is PERSISTENT_DATA_PATH,
                // or the working directory when that is unset or empty.
                string path = Environment.GetEnvironmentVariable("PERSISTENT_DATA_PATH");
                return string.IsNullOrEmpty(path) ? Directory.GetCurrentDirectory() : path;
            }
        }
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
    }

    // Set by the host; a dpi of 0 means unknown, as in Unity.
    public static class Screen
    {
        public static int sleepTimeout;
        public static int width;
        public static int height;
        public static float dpi;
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
    }

    public static class Mathf
    {
        public static float Abs(float f)
        {
            return Math.Abs(f);
        }
    }

    public static class Random
    {
        static readonly System.Random generator = new System.Random();

        public static float Range(float minInclusive, float maxInclusive)
        {
            // NextDouble stays below 1, so unlike Unity's float Range this never returns
            // maxInclusive.
            return minInclusive + (float)generator.NextDouble() * (maxInclusive - minInclusive);
        }
    }

    public static class Debug
    {
        // Raised with every line that Log writes.
        public static event Action<string> Logged;

        public static void Log(object message)
        {
            string line = message == null ? "Null" : message.ToString();
            Console.WriteLine(line);
            Logged?.Invoke(line);
        }
    }

    // Reads Resources/<path>.json or .txt beside the running program; null when there is none.
    public static class Resources
    {
        public static T Load<T>(string path) where T : Object
        {
            foreach (string extension in new[] { ".json", ".txt" })
            {
                string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + extension);
                if (File.Exists(file))
                {
                    return new TextAsset(File.ReadAllText(file)) as T;
                }
            }
            return null;
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    // A real HTTP GET. When WWW_HOST (host:port) is set, it takes the place of every URL's host and
    // port, so the game's fixed addresses reach a server on this machine.
    public class WWW : IDisposable
    {
        static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };

        readonly Task request;
        byte[] body = new byte[0];
        string failure;

        public WWW(string url)
        {
            request = Fetch(Redirect(url));
        }

        public bool isDone => request.IsCompleted;

        public string error => isDone ? failure : null;

        public byte[] bytes => body;

        public string text => Encoding.UTF8.GetString(body);

        public void Dispose()
        {
        }

        static string Redirect(string url)
        {
            string host = Environment.GetEnvironmentVariable("WWW_HOST");
            if (string.IsNullOrEmpty(host))
            {
                return url;
            }
            string[] parts = host.Split(':');
            UriBuilder builder = new UriBuilder(url) { Host = parts[0], Port = parts.Length > 1 ? int.Parse(parts[1]) : 80 };
            return builder.Uri.AbsoluteUri;
        }

        async Task Fetch(string url)
        {
            try
            {
                using (HttpResponseMessage response = await client.GetAsync(url))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        body = await response.Content.ReadAsByteArrayAsync();
                    }
                    else
                    {
                        failure = (int)response.StatusCode + " " + response.ReasonPhrase;
                    }
                }
            }
            catch (Exception e)
            {
                failure = e.Message;
            }
        }
    }
}
