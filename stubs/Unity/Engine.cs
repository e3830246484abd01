// Stand-in for the Unity engine's services: Application, Screen, PlayerPrefs, Resources (text prefabs) and layers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine;

public static partial class Application
{
    /// <summary>
    /// Settable and placed under the program's own folder in this stub; in Unity this path is
    /// read-only and chosen by the platform.
    /// </summary>
    public static string persistentDataPath { get; set; } = Path.Combine(AppContext.BaseDirectory, "PersistentData");
}

public static partial class Screen
{
    /// <summary>
    /// Fixed at 1080 by 1920 and settable here; Unity's Screen.width and Screen.height are
    /// read-only and report the real display.
    /// </summary>
    public static int width { get; set; } = 1080;

    public static int height { get; set; } = 1920;

    // No notch or home indicator: the safe area is the whole screen.
    public static Rect safeArea => new Rect(0f, 0f, width, height);
}

// Values live in memory for the life of the process.
public static partial class PlayerPrefs
{
    private static readonly Dictionary<string, object> values = new Dictionary<string, object>();

    public static string GetString(string key, string defaultValue = "") => values.TryGetValue(key, out object v) && v is string s ? s : defaultValue;
    public static void SetString(string key, string value) => values[key] = value;
    public static bool HasKey(string key) => values.ContainsKey(key);
    public static void DeleteKey(string key) => values.Remove(key);
    public static void DeleteAll() => values.Clear();

    // Nothing to write out: the values are only in memory.
    public static void Save()
    {
    }
}

public partial struct LayerMask
{
    /// <summary>
    /// A fixed layer table; in Unity the layer names come from the project's settings.
    /// </summary>
    private static readonly string[] names = { "Default", "TransparentFX", "Ignore Raycast", null, "Water", "UI", null, null, "2D", "Photo" };

    public static int NameToLayer(string layerName) => layerName == null ? -1 : Array.IndexOf(names, layerName);
}

// A prefab is <base>/Resources/<path>.prefab: one line per object, "<path under root>|<Type>,<Type>",
// the root's path being ".". Missing art gives blank stand-ins.
public static partial class Resources
{
    private static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();
    private static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();

    public static T Load<T>(string path) where T : Object
    {
        string key = typeof(T).FullName + ":" + path;
        if (!loaded.TryGetValue(key, out Object asset) || asset == null)
        {
            asset = Make(typeof(T), path);
            loaded[key] = asset;
        }
        return asset as T;
    }

    internal static void Clear() => loaded.Clear();

    private static Object Make(Type type, string path)
    {
        string lastName = path.Substring(path.LastIndexOf('/') + 1);
        if (type == typeof(GameObject))
        {
            return LoadPrefab(path, lastName);
        }
        if (type == typeof(Texture2D) || type == typeof(Texture))
        {
            return new Texture2D(64, 64) { name = lastName };
        }
        if (type == typeof(Sprite))
        {
            Sprite sprite = Sprite.Create(new Texture2D(64, 64), new Rect(0f, 0f, 64f, 64f), new Vector2(0.5f, 0.5f));
            sprite.name = lastName;
            return sprite;
        }
        return null;
    }

    private static GameObject LoadPrefab(string path, string rootName)
    {
        GameObject root = new GameObject(rootName, typeof(Transform), true);
        string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".prefab");
        // Unlike Unity, which returns null for a path with no asset, a missing prefab file still
        // yields an empty root object here.
        if (!File.Exists(file))
        {
            root.EnsureRectTransform();
            return root;
        }
        foreach (string line in File.ReadAllLines(file))
        {
            if (line.Trim().Length == 0)
            {
                continue;
            }
            string[] parts = line.Split('|');
            GameObject node = parts[0].Trim() == "." ? root : Node(root, parts[0].Trim());
            if (parts.Length < 2)
            {
                continue;
            }
            foreach (string typeName in parts[1].Split(','))
            {
                if (typeName.Trim().Length == 0)
                {
                    continue;
                }
                Type t = FindType(typeName.Trim());
                if (t == null)
                {
                    Debug.LogWarning("Prefab " + path + ": no component type " + typeName.Trim());
                }
                else
                {
                    node.AddComponent(t);
                }
            }
        }
        return root;
    }

    private static GameObject Node(GameObject root, string path)
    {
        Transform t = root.transform;
        foreach (string part in path.Split('/'))
        {
            Transform child = t.Find(part);
            if (child == null)
            {
                child = new GameObject(part, typeof(Transform), true).transform;
                child.parentTransform = t;
                t.children.Add(child);
            }
            t = child;
        }
        return t.gameObject;
    }

    // By full name, else by short name, among the components of every loaded assembly.
    private static Type FindType(string name)
    {
        if (types.TryGetValue(name, out Type found))
        {
            return found;
        }
        foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
        {
            foreach (Type t in TypesOf(a))
            {
                if (t != null && typeof(Component).IsAssignableFrom(t) && (t.FullName == name || (found == null && t.Name == name)))
                {
                    found = t;
                    if (t.FullName == name)
                    {
                        types[name] = t;
                        return t;
                    }
                }
            }
        }
        if (found != null)
        {
            types[name] = found;
        }
        return found;
    }

    private static Type[] TypesOf(Assembly a)
    {
        try
        {
            return a.GetTypes();
        }
        catch (ReflectionTypeLoadException e)
        {
            return e.Types;
        }
    }
}
