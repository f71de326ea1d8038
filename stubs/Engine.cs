// Stand-ins for the Unity engine, with no rendering, and the game's Constrainer.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        /// <summary>
        /// Checks only for null, unlike Unity, which also gives false for destroyed objects.
        /// </summary>
        public static implicit operator bool(Object obj) => obj != null;
    }

    public struct Scene
    {
        public string name;
        public int rootCount;
    }

    public class GameObject : Object
    {
        public Transform transform = new Transform();
        /// <summary>
        /// Null-named default until set, unlike Unity, which assigns the active scene.
        /// </summary>
        public Scene scene;
        public GameObject(string name) => this.name = name;

        public T AddComponent<T>() where T : Component
        {
            var component = (T)Activator.CreateInstance(typeof(T), IntPtr.Zero);
            component.gameObject = this;
            Resources.loaded.Add(component);
            return component;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public Component(IntPtr intPtr) {}
        public T GetComponent<T>() where T : Component =>
            Resources.FindObjectsOfTypeAll<T>().FirstOrDefault(c => c.gameObject == gameObject);
    }

    public class MonoBehaviour : Component
    {
        public MonoBehaviour(IntPtr intPtr) : base(intPtr) {}
    }

    public class Transform
    {
        public Transform parent;
        public Vector3 localPosition, localScale;
        public Quaternion localRotation;
    }

    public struct Vector3
    {
        public float x, y, z;
        public static Vector3 one => new Vector3(1f, 1f, 1f);
        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 operator *(Vector3 v, float f) => new Vector3(v.x * f, v.y * f, v.z * f);
    }

    public struct Quaternion
    {
        public static Quaternion identity;
    }

    public enum TextAnchor { LowerCenter }
    public enum TextAlignment { Center }

    public class TextMesh : Component
    {
        public string text;
        public TextAnchor anchor;
        public TextAlignment alignment;
        public int fontSize;
        public TextMesh(IntPtr intPtr) : base(intPtr) {}
    }

    public static class Resources
    {
        internal static readonly List<Component> loaded = new List<Component>();
        /// <summary>
        /// Holds only AddComponent results, unlike Unity, which also returns assets of the type.
        /// </summary>
        public static T[] FindObjectsOfTypeAll<T>() => loaded.OfType<T>().ToArray();
    }
}

namespace StressLevelZero.Props.Weapons
{
    public class Constrainer : UnityEngine.MonoBehaviour
    {
        public enum Mode { Rigid, Hinge }
        public Mode mode;
        public Constrainer(IntPtr intPtr) : base(intPtr) {}
    }
}
