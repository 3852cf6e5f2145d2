// Stand-in for the Unity engine (UnityEngine), which cannot be had here: plain objects and components
// with only the members that the mod, the example and the tests call. Nothing is rendered.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name;
    }

    public class GameObject : Object
    {
        private readonly List<Component> components = new();

        public GameObject(string name) => this.name = name;

        public Component AddComponent(Type type)
        {
            Component component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            // The name is copied once here, unlike Unity, where a component's name is always its
            // object's name.
            component.name = name;
            components.Add(component);
            return component;
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        /// <summary>
        /// Searches only the object's own components in this stub, unlike Unity, which also
        /// searches its children.
        /// </summary>
        public T[] GetComponentsInChildren<T>() => components.OfType<T>().ToArray();
    }

    public class Component : Object
    {
        public GameObject gameObject;

        public T GetComponent<T>() => gameObject.GetComponent<T>();

        public T[] GetComponentsInChildren<T>() => gameObject.GetComponentsInChildren<T>();
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
    }

    public class Light : Behaviour
    {
    }

    public class MeshRenderer : Component
    {
        public Material[] sharedMaterials = Array.Empty<Material>();
    }

    public class Material : Object
    {
        public Shader shader;
    }

    public class Shader : Object
    {
        private static readonly List<Shader> shaders = new();

        public Shader(string name)
        {
            this.name = name;
            shaders.Add(this);
        }

        public static Shader Find(string name) => shaders.FirstOrDefault(shader => shader.name == name);
    }

    public static class Debug
    {
        /// <summary>
        /// Writes to standard error in this stub, unlike Unity, which writes to its own log.
        /// </summary>
        public static void LogWarning(object message) => Console.Error.WriteLine(message);
    }

    /// <summary>
    /// Reads the placeholder bundle format: a line per prefab, its name and then the component types
    /// that it carries, separated by spaces; lines starting with '#' are comments.
    /// </summary>
    public class AssetBundle : Object
    {
        private readonly Dictionary<string, string[]> prefabs = new();

        public static AssetBundle LoadFromStream(Stream stream)
        {
            AssetBundle bundle = new();
            using StreamReader reader = new(stream);
            while (reader.ReadLine() is { } line)
            {
                string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                if (words.Length > 0 && !words[0].StartsWith('#'))
                {
                    bundle.prefabs[words[0]] = words[1..];
                }
            }
            return bundle;
        }

        public T LoadAsset<T>(string name) where T : Object
        {
            if (!prefabs.TryGetValue(name, out string[] componentTypes))
            {
                return null;
            }
            GameObject prefab = new(name);
            foreach (string componentType in componentTypes)
            {
                Type type = typeof(AssetBundle).Assembly.GetType(componentType) ?? typeof(AssetBundle).Assembly.GetType("UnityEngine." + componentType);
                Component component = prefab.AddComponent(type);
                if (component is MeshRenderer renderer)
                {
                    renderer.sharedMaterials = new[] { new Material() };
                }
            }
            return prefab as T;
        }
    }
}
