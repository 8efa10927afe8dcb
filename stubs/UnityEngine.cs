// A plain stand-in for the Unity engine, which hosts these scripts and is not rebuilt here:
// it holds only what the scripts call.
using System;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public Transform transform = new Transform();
    }

    public class Transform
    {
        public Vector3 position;
    }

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

    public class HideInInspector : Attribute
    {
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        // From min up to max minus one, and min when both are equal.
        public static int Range(int min, int max)
        {
            return random.Next(min, max);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }
}
