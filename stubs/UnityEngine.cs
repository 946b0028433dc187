// Stand-in for the Unity engine: only the members the plug-in calls.
using System;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public class Rigidbody
    {
        public Vector3 position;
    }

    public struct Color
    {
        public float r;
        public float g;
        public float b;
    }

    public static class ColorUtility
    {
        public static string ToHtmlStringRGB(Color color)
        {
            // Unlike Unity, which clamps each channel to 0–1, this stub does not clamp.
            return string.Format("{0:X2}{1:X2}{2:X2}", (int)Math.Round(color.r * 255), (int)Math.Round(color.g * 255), (int)Math.Round(color.b * 255));
        }
    }
}
