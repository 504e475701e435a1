// Stands in for Unity: the immediate-mode GUI (GUI, GUIStyle, GUIContent, Texture). Nothing is drawn:
// what the scripts draw is kept in a list for the host's screen, and a click the host queued is
// taken by the first Button or HorizontalSlider whose rect holds it. Written from the scripts' calls.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Texture : Object { }

    public class GUIStyle { }

    public class GUIContent
    {
        public string text;

        public GUIContent(string text, Texture image) { this.text = text; }
    }

    public static class GUI
    {
        /// <summary>One thing drawn in the last OnGUI pass: its kind, rect and text.</summary>
        public struct cizim
        {
            public string tur;
            public Rect alan;
            public string metin;
        }

        public static readonly List<cizim> ekran = new List<cizim>();
        /// <summary>The click waiting for the next OnGUI pass (screen point, top-left origin).</summary>
        public static Vector3? tiklama;
        internal static bool ciziliyor;

        static void ciz(string tur, Rect alan, string metin)
        {
            if (ciziliyor) ekran.Add(new cizim { tur = tur, alan = alan, metin = metin });
        }

        static bool tiklandi(Rect alan)
        {
            if (!ciziliyor || tiklama == null || !alan.Contains(tiklama.Value)) return false;
            return true;
        }

        public static void Box(Rect position, string text) { ciz("Box", position, text); }
        public static void Box(Rect position, string text, GUIStyle style) { ciz("Box", position, text); }
        public static void Label(Rect position, string text) { ciz("Label", position, text); }
        public static void Label(Rect position, string text, GUIStyle style) { ciz("Label", position, text); }
        public static void Label(Rect position, GUIContent content) { ciz("Label", position, content.text); }

        public static bool Button(Rect position, string text) { return Button(position, new GUIContent(text, null)); }
        public static bool Button(Rect position, string text, GUIStyle style) { return Button(position, new GUIContent(text, null)); }

        public static bool Button(Rect position, GUIContent content)
        {
            ciz("Button", position, content.text);
            if (!tiklandi(position)) return false;
            tiklama = null;
            return true;
        }

        public static float HorizontalSlider(Rect position, float value, float leftValue, float rightValue)
        {
            ciz("Slider", position, value.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture));
            if (!tiklandi(position)) return value;
            float oran = (tiklama.Value.x - position.x) / position.width;
            tiklama = null;
            return Mathf.Clamp(leftValue + oran * (rightValue - leftValue), leftValue, rightValue);
        }
    }
}
