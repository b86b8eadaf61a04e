// Stand-in for the Unity engine, which can't run here: only the members this project calls.
using System;

namespace UnityEngine
{
    public static class AudioListener
    {
        public static float volume { get; set; } = 1f;
    }

    public static class Application
    {
        public static void OpenURL(string url) => Console.WriteLine($"OpenURL: {new Uri(url).OriginalString}");
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public class MonoBehaviour
    {
    }
}

namespace UnityEngine.UI
{
    public class Image
    {
    }
}
