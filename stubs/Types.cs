// Stand-in for Unity's value types, attributes and small engine services (Unity's engine is not
// served by any registry). Only the members that src/, the example and the tests call.
using System;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public static Vector3 one
        {
            get { return new Vector3 { x = 1f, y = 1f, z = 1f }; }
        }

        public static Vector3 operator *(Vector3 v, float d)
        {
            return new Vector3 { x = v.x * d, y = v.y * d, z = v.z * d };
        }
    }

    public struct Quaternion
    {
    }

    public struct Rect
    {
        public float width;
    }

    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public override string ToString()
        {
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "RGBA({0:F3}, {1:F3}, {2:F3}, {3:F3})", r, g, b, a);
        }
    }

    public class Sprite : Object
    {
    }

    public class Texture : Object
    {
    }

    // A device that records what plays.
    public class AudioSource : Component
    {
        public AudioClip clip;
        public bool loop;

        public bool isPlaying { get; private set; }

        /// <summary>
        /// Unity's isPlaying turns false again when a non-looping clip ends; here it stays true
        /// once set.
        /// </summary>
        public void Play()
        {
            isPlaying = true;
        }
    }

    public class AudioClip : Object
    {
    }

    public static class Random
    {
        private static System.Random generator = new System.Random();

        /// <summary>
        /// The seed feeds System.Random, so a seed gives a different sequence from the one Unity's
        /// generator would give.
        /// </summary>
        public static void InitState(int seed)
        {
            generator = new System.Random(seed);
        }

        // The upper bound is excluded.
        public static int Range(int minInclusive, int maxExclusive)
        {
            return generator.Next(minInclusive, maxExclusive);
        }

        // Both ends are included.
        public static float Range(float minInclusive, float maxInclusive)
        {
            return minInclusive + (maxInclusive - minInclusive) * (float) (generator.Next() / (double) (int.MaxValue - 1));
        }
    }

    public static class Mathf
    {
        public static float Clamp01(float value)
        {
            return Math.Clamp(value, 0f, 1f);
        }

        public static float Lerp(float a, float b, float t)
        {
            return a + (b - a) * Clamp01(t);
        }
    }

    public static class Time
    {
        // A fixed frame time: the host runs frames at 50 a second.
        public static float deltaTime
        {
            get { return 0.02f; }
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class HeaderAttribute : Attribute
    {
        public HeaderAttribute(string header) { }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class RequireComponent : Attribute
    {
        /// <summary>
        /// Unity's AddComponent also adds the required component type; this stub ignores the type.
        /// </summary>
        public RequireComponent(Type requiredComponent) { }
    }
}
