// Engine stand-in: Application, Time, Screen, SystemInfo and Input. The platform is Android unless
// the setting UNITY_PLATFORM names another RuntimePlatform; OpenURL prints the address; keys are
// pressed by the player (Input.Press) for the next frame.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public delegate void LogCallback(string condition, string stackTrace, LogType type);

    public static class Application
    {
        public static int targetFrameRate = -1;
        public static bool runInBackground;
        public static string loadedLevelName = string.Empty;
        public static int loadedLevel;

        public static event LogCallback logMessageReceived;

        internal static void RaiseLog(string condition, string stackTrace, LogType type)
        {
            LogCallback cb = logMessageReceived;
            if (cb != null)
            {
                cb(condition, stackTrace, type);
            }
        }

        public static RuntimePlatform platform
        {
            get
            {
                string s = Environment.GetEnvironmentVariable("UNITY_PLATFORM");
                RuntimePlatform p;
                return !string.IsNullOrEmpty(s) && Enum.TryParse(s, true, out p) ? p : RuntimePlatform.Android;
            }
        }

        public static bool isEditor
        {
            get { return false; }
        }

        public static bool isMobilePlatform
        {
            get { return platform == RuntimePlatform.Android || platform == RuntimePlatform.IPhonePlayer; }
        }

        public static string dataPath
        {
            get { return AppContext.BaseDirectory.TrimEnd('/', '\\'); }
        }

        public static string persistentDataPath
        {
            // The current folder here, unlike Unity, which gives a folder of the app's own on the
            // device.
            get { return Environment.CurrentDirectory; }
        }

        public static string streamingAssetsPath
        {
            get { return System.IO.Path.Combine(dataPath, "StreamingAssets"); }
        }

        public static string version
        {
            // A fixed value here, unlike Unity, which returns the version set in the build's
            // player settings.
            get { return "1.0"; }
        }

        public static void OpenURL(string url)
        {
            Console.WriteLine("OpenURL " + url);
        }

        public static void LoadLevel(string name)
        {
            Engine.LoadLevel(name);
        }

        public static AsyncOperation LoadLevelAsync(string name)
        {
            // The level loads at once and isDone turns true from the next frame, with progress
            // only 0 or 1, unlike Unity, which loads in the background and raises progress step by
            // step.
            Engine.LoadLevel(name);
            return new AsyncOperation(Engine.frameCount + 1);
        }

        public static void Quit()
        {
            Environment.Exit(0);
        }
    }

    public class AsyncOperation : YieldInstruction
    {
        private readonly int _doneFrame;

        internal AsyncOperation(int doneFrame)
        {
            _doneFrame = doneFrame;
        }

        public bool isDone
        {
            get { return Engine.frameCount >= _doneFrame; }
        }

        public float progress
        {
            get { return isDone ? 1f : 0f; }
        }
    }

    public static class Time
    {
        public static float time
        {
            get { return Engine.time; }
        }

        public static float deltaTime
        {
            get { return Engine.deltaTime; }
        }

        /// <summary>The player loop's clock, so that a fast-forwarded test sees the same time.</summary>
        public static float realtimeSinceStartup
        {
            get { return Engine.time; }
        }

        public static float timeSinceLevelLoad
        {
            // The same clock as time here, unlike Unity, where timeSinceLevelLoad starts again at
            // each level load.
            get { return Engine.time; }
        }

        public static int frameCount
        {
            get { return Engine.frameCount; }
        }

        public static float timeScale = 1f;
    }

    public static class Screen
    {
        public static int width = 1280;
        public static int height = 720;
        public static int sleepTimeout = -2;
    }

    public static class SystemInfo
    {
        public static string deviceUniqueIdentifier
        {
            get { return "device-" + Environment.MachineName; }
        }

        public static string deviceModel
        {
            get { return "stand-in"; }
        }
    }

    public static class Input
    {
        private static readonly HashSet<KeyCode> down = new HashSet<KeyCode>();
        private static readonly HashSet<int> mouseDown = new HashSet<int>();
        private static readonly HashSet<int> mouseUp = new HashSet<int>();

        public static Vector3 mousePosition = Vector3.zero;

        /// <summary>Presses a key for the next frame (the player's "key" command).</summary>
        public static void Press(KeyCode key)
        {
            down.Add(key);
        }

        internal static void Clear()
        {
            down.Clear();
            mouseDown.Clear();
            mouseUp.Clear();
        }

        public static bool GetKeyDown(KeyCode key)
        {
            return down.Contains(key);
        }

        public static bool GetKeyUp(KeyCode key)
        {
            // Always false: a key given to Press reads as down and held for one frame but never as
            // released, unlike Unity, which reports the frame of release.
            return false;
        }

        public static bool GetKey(KeyCode key)
        {
            return down.Contains(key);
        }

        public static bool GetMouseButtonDown(int button)
        {
            return mouseDown.Contains(button);
        }

        public static bool GetMouseButtonUp(int button)
        {
            return mouseUp.Contains(button);
        }

        public static bool GetMouseButton(int button)
        {
            return mouseDown.Contains(button);
        }

        public static int touchCount
        {
            get { return 0; }
        }
    }

    public enum RuntimePlatform
    {
        OSXEditor = 0,
        OSXPlayer = 1,
        WindowsPlayer = 2,
        WindowsEditor = 7,
        IPhonePlayer = 8,
        Android = 11,
        LinuxPlayer = 13
    }

    public enum LogType
    {
        Error = 0,
        Assert = 1,
        Warning = 2,
        Log = 3,
        Exception = 4
    }

    public enum KeyCode
    {
        None = 0,
        Backspace = 8,
        Tab = 9,
        Return = 13,
        Escape = 27,
        Space = 32,
        A = 97,
        UpArrow = 273,
        DownArrow = 274,
        RightArrow = 275,
        LeftArrow = 276,
        Home = 278,
        Menu = 319,
        Mouse0 = 323
    }
}
