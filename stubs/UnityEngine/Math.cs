// Stand-in for the Unity engine, not the engine: its vectors, rotation and
// random numbers, as far as the game's scripts use them.
using System.Globalization;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "({0}, {1}, {2})", x, y, z);
        }
    }

    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }

        public static implicit operator Vector3(Vector2 v)
        {
            return new Vector3(v.x, v.y, 0);
        }
    }

    public struct Quaternion
    {
        public static Quaternion identity;
    }

    public class Random
    {
        static System.Random random = new System.Random();

        // A value between min and max, also where min > max.
        public static float Range(float min, float max)
        {
            // Never gives max exactly, unlike Unity's float Range, which can.
            return min + (float)random.NextDouble() * (max - min);
        }
    }
}
