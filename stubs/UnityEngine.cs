// Plain stand-in for the Unity engine: only what ObjectPositioning and the example use.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.EventSystems { }

namespace UnityEngine
{
    public struct Vector2 { public float x, y; }
    public struct Vector3 { public float x, y, z; }
    public struct Bounds { public Vector3 extents; }

    public static class Mathf
    {
        public static int RoundToInt(float f) => (int)System.Math.Round(f);
    }

    public class Component
    {
        public Transform transform;
        public T GetComponent<T>() => GetComponents<T>().FirstOrDefault();
        public T[] GetComponents<T>() => transform.components.OfType<T>().ToArray();
        public T[] GetComponentsInChildren<T>() =>
            GetComponents<T>().Concat(transform.children.SelectMany(child => child.GetComponentsInChildren<T>())).ToArray();
    }

    public class Transform : Component
    {
        public Vector3 position;
        /// <summary>
        /// Never holds the transform, so GetComponent&lt;Transform&gt;() gives null, unlike Unity.
        /// </summary>
        public List<Component> components = new List<Component>();
        public List<Transform> children = new List<Transform>();

        public Transform() => transform = this;

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { transform = this };
            components.Add(component);
            return component;
        }
    }

    public class MonoBehaviour : Component { }

    public class BoxCollider2D : Component
    {
        public Vector2 size;
    }

    public class SpriteRenderer : Component
    {
        /// <summary>
        /// Set by hand here; Unity computes it from the sprite.
        /// </summary>
        public Bounds bounds;
        public int sortingOrder;
    }
}
