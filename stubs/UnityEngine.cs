// Stands in for the Unity engine, with only what src/FlyCam.cs uses; Input.held is the keyboard.
namespace UnityEngine
{
    public class MonoBehaviour
    {
        public Transform transform = new Transform();
    }

    public class GameObject
    {
        public Transform transform = new Transform();
    }

    public class Transform
    {
        public Vector3 position;
        /// <summary>
        /// In Unity forward and right follow the rotation; here they are plain fields, fixed at
        /// world z and x until assigned.
        /// </summary>
        public Vector3 forward = new Vector3 { z = 1 };
        public Vector3 right = new Vector3 { x = 1 };
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;
        public static readonly Vector3 up = new Vector3 { y = 1 };

        public static Vector3 operator +(Vector3 a, Vector3 b)
        {
            return new Vector3 { x = a.x + b.x, y = a.y + b.y, z = a.z + b.z };
        }

        public static Vector3 operator -(Vector3 a)
        {
            return new Vector3 { x = -a.x, y = -a.y, z = -a.z };
        }

        public static Vector3 operator *(float d, Vector3 a)
        {
            return new Vector3 { x = d * a.x, y = d * a.y, z = d * a.z };
        }
    }

    public enum KeyCode
    {
        W, S, A, D, Q, E, LeftShift
    }

    public static class Input
    {
        public static System.Collections.Generic.HashSet<KeyCode> held = new System.Collections.Generic.HashSet<KeyCode>();

        public static bool GetKey(KeyCode key)
        {
            return held.Contains(key);
        }
    }
}
