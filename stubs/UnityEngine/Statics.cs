// Stands in for Unity: Time, Input, Debug, Screen, Application and QualitySettings, with only the
// members the scripts and the host call. Written from the scripts' calls.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime;
        public static float timeScale = 1f;
    }

    public static class Input
    {
        /// <summary>Axes and buttons as the host set them.</summary>
        public static readonly Dictionary<string, float> eksenler = new Dictionary<string, float>();

        public static float GetAxis(string axisName)
        {
            return eksenler.TryGetValue(axisName, out float v) ? v : 0f;
        }

        public static bool GetButton(string buttonName) { return GetAxis(buttonName) != 0f; }
    }

    public static class Debug
    {
        /// <summary>What the scripts logged, last lines kept; not shown on screen.</summary>
        public static readonly List<string> kayit = new List<string>();

        public static void Log(object message)
        {
            kayit.Add(message == null ? "Null" : message.ToString());
            if (kayit.Count > 1000) kayit.RemoveRange(0, 500);
        }

        public static void LogException(Exception e)
        {
            Log("Exception: " + e);
            hatalar.Add(e);
        }

        /// <summary>Exceptions thrown inside messages, for the host and the tests to read.</summary>
        public static readonly List<Exception> hatalar = new List<Exception>();
    }

    public static class Screen
    {
        public static int width = 1334;
        public static int height = 750;

        public static void SetResolution(int w, int h, bool fullscreen)
        {
            width = w; height = h;
        }
    }

    public static class Application
    {
        /// <summary>The scene asked for (index as text, or name) and whether Quit was called; the host reads them.</summary>
        public static string istenen_sahne;
        public static bool cikildi;

        public static void LoadLevel(int index) { istenen_sahne = index.ToString(); }
        public static void LoadLevel(string name) { istenen_sahne = name; }
        public static void Quit() { cikildi = true; }
    }

    public static class QualitySettings
    {
        static int seviye = 3;
        public static int antiAliasing;

        public static void SetQualityLevel(int index) { seviye = index; }
        public static int GetQualityLevel() { return seviye; }
    }
}
