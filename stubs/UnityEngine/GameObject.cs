// A stand-in for the Unity engine: scene objects and components, with only the members that
// src/ and example/ call. There is no hierarchy, so an object's position is its local position.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Component
    {
    }

    public class Behaviour : Component
    {
    }

    public class MonoBehaviour : Behaviour
    {
    }

    public class Camera : Component
    {
        public Color backgroundColor;
    }

    public class Sprite
    {
    }

    public class GameObject
    {
        readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
        }

        public string name { get; }
        public bool activeSelf { get; private set; } = true;
        public Transform transform { get; } = new Transform();

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T();
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            foreach (var component in components)
            {
                if (component is T found)
                {
                    return found;
                }
            }
            return null;
        }
    }

    public class Transform
    {
        public Vector3 localPosition;
        public Vector3 localScale = Vector3.one;
        public Quaternion rotation = Quaternion.identity;

        public Vector3 position
        {
            get { return localPosition; }
            set { localPosition = value; }
        }

        /// <summary>Adds the turn to the current rotation.</summary>
        public void Rotate(Vector3 eulers)
        {
            rotation = new Quaternion(rotation.eulerAngles + eulers);
        }
    }
}
