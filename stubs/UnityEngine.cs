// A plain stand-in for the Unity engine (not the engine itself): only what GameController and its start call.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        // Calls the named method even when it is private, as the engine calls Awake, Start and Update.
        public void SendMessage(string methodName)
        {
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null);
        }
    }

    public static class Screen
    {
        public static int width { get; private set; }
        public static int height { get; private set; }
        public static bool fullScreen { get; private set; }

        // No window opens here: the request is recorded so the window asked for can be seen.
        public static void SetResolution(int width, int height, bool fullscreen)
        {
            Screen.width = width;
            Screen.height = height;
            fullScreen = fullscreen;
        }
    }

    public static class Input
    {
        static readonly HashSet<string> held = new HashSet<string>();

        public static bool GetButton(string buttonName) => held.Contains(buttonName);

        // The host's part: holds a button down, or releases it, for the frames that follow.
        public static void SetButton(string buttonName, bool down)
        {
            if (down) held.Add(buttonName); else held.Remove(buttonName);
        }
    }

    public static class Mathf
    {
        public static int FloorToInt(float f) => (int)System.Math.Floor(f);
        public static int Min(int a, int b) => System.Math.Min(a, b);
    }

    public static class Random
    {
        // In [0, 1], 1 included as in the engine; a test may set draw to pick the value.
        public static System.Func<float> draw = () => System.Random.Shared.Next((1 << 24) + 1) / (float)(1 << 24);
        public static float value => draw();
    }
}
