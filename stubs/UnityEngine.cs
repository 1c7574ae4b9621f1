// Stand-in for the Unity engine: only the members the two scripts and the example host use; it renders nothing.
namespace UnityEngine
{
    public class Texture { public string name; }

    public class Transform { public Vector3 eulerAngles; public Vector3 localScale; }

    public class GameObject
    {
        public Transform transform = new Transform();
        public bool activeSelf = true;
        public void SetActive(bool value) { activeSelf = value; }
    }

    public class MonoBehaviour { public GameObject gameObject = new GameObject(); }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    }

    public class GUIStyle { public float fixedWidth; public float fixedHeight; }

    public class GUISkin
    {
        public GUIStyle horizontalScrollbarThumb = new GUIStyle();
        public GUIStyle verticalScrollbarThumb = new GUIStyle();
    }

    public enum ScaleMode { StretchToFill, ScaleToFit }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
        public static Color black => new Color(0f, 0f, 0f, 1f);
        /// <summary>
        /// Unlike Unity, which clamps t to the range 0 to 1, this stub does not clamp t.
        /// </summary>
        public static Color Lerp(Color from, Color to, float t) => new Color(from.r + (to.r - from.r) * t, from.g + (to.g - from.g) * t, from.b + (to.b - from.b) * t, from.a + (to.a - from.a) * t);
    }

    public struct Rect
    {
        public float x, y, width, height;
        public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
    }

    /// <summary>
    /// Fixed at 800 by 600 in this stub, unlike Unity, which reports the real screen size.
    /// </summary>
    public static class Screen { public static int width = 800; public static int height = 600; }

    public static class Time { public static float deltaTime; }

    public enum EventType { Layout, Repaint }

    public class Event { public static Event current = new Event(); public EventType type; }

    public static class GUI
    {
        /// <summary>
        /// Starts with all channels zero here, unlike Unity, where GUI.color starts white.
        /// </summary>
        public static Color color;
        public static GUISkin skin;
        // This frame's press in pixels from the top left, or null.
        public static (float x, float y)? press;
        // The texture drawn last and the color it was drawn with.
        public static Texture lastTexture;
        public static Color lastColor;

        /// <summary>
        /// Draws nothing in this stub, unlike Unity; it only records the texture and the current
        /// color.
        /// </summary>
        public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode) { lastTexture = image; lastColor = color; }

        public static bool Button(Rect position, string text, GUIStyle style) => TakePress(position, out _, out _);

        public static float HorizontalScrollbar(Rect position, float value, float size, float leftValue, float rightValue)
        {
            if(TakePress(position, out float along, out _))
                value = leftValue + along * (rightValue - leftValue);
            return System.Math.Clamp(value, leftValue, rightValue - size);
        }

        public static float VerticalScrollbar(Rect position, float value, float size, float topValue, float bottomValue)
        {
            if(TakePress(position, out _, out float along))
                value = topValue + along * (bottomValue - topValue);
            return System.Math.Clamp(value, topValue, bottomValue - size);
        }

        // A press inside the rect is used up; across and down are its place as fractions of the rect.
        private static bool TakePress(Rect position, out float across, out float down)
        {
            across = (press?.x - position.x) / position.width ?? -1f;
            down = (press?.y - position.y) / position.height ?? -1f;
            if(across < 0f || across >= 1f || down < 0f || down >= 1f)
                return false;
            press = null;
            return true;
        }
    }
}
