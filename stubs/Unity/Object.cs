// Stand-in for the Unity engine: Object, GameObject hierarchy, components, behaviours and their lifecycle.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.Events;

namespace UnityEngine;

public partial class Object
{
    internal bool destroyed;

    public virtual string name { get; set; } = "";

    internal static bool IsNull(Object o) => ReferenceEquals(o, null) || o.destroyed;

    public static bool operator ==(Object a, Object b) => IsNull(a) || IsNull(b) ? IsNull(a) && IsNull(b) : ReferenceEquals(a, b);
    public static bool operator !=(Object a, Object b) => !(a == b);
    public static implicit operator bool(Object o) => !IsNull(o);

    public override bool Equals(object other) => ReferenceEquals(this, other) || (other == null && destroyed);
    public override int GetHashCode() => base.GetHashCode();
    public override string ToString() => name + " (" + GetType().FullName + ")";

    // Takes effect at the end of the frame; DestroyImmediate at once.
    public static void Destroy(Object obj)
    {
        if (!IsNull(obj))
        {
            StubLoop.QueueDestroy(obj);
        }
    }

    public static void DestroyImmediate(Object obj)
    {
        if (!IsNull(obj))
        {
            obj.DestroyNow();
        }
    }

    internal virtual void DestroyNow() => destroyed = true;

    public static T Instantiate<T>(T original) where T : Object => (T)Clone(original, null);

    public static T Instantiate<T>(T original, Transform parent) where T : Object => (T)Clone(original, parent);

    private static Object Clone(Object original, Transform parent)
    {
        if (IsNull(original))
        {
            throw new ArgumentException("The Object you want to instantiate is null.");
        }
        GameObject source = original as GameObject ?? (original as Component)?.gameObject;
        if (source == null)
        {
            // Any other object gets a shallow member-wise copy in this stub, so arrays, lists and
            // referenced objects stay shared with the original, whereas Unity builds the copy
            // through serialization.
            Object copy = (Object)original.MemberwiseClone();
            copy.name = original.name + "(Clone)";
            return copy;
        }
        GameObject clone = source.CloneTree(parent);
        return original is Component c ? clone.components[source.components.IndexOf(c)] : clone;
    }

    public static T FindObjectOfType<T>() where T : Object
    {
        foreach (GameObject go in StubLoop.objects)
        {
            T found = !go.activeInHierarchy ? null : go as T ?? go.GetComponent<T>();
            if (found != null)
            {
                return found;
            }
        }
        return null;
    }
}

public sealed partial class GameObject : Object
{
    internal readonly List<Component> components = new List<Component>();
    internal bool isAsset;
    internal bool liveActive;
    private bool selfActive = true;

    public GameObject(string name) : this(name, typeof(Transform), false) => liveActive = true;

    internal GameObject(string name, Type transformType, bool asset)
    {
        this.name = name;
        isAsset = asset;
        Attach((Component)Activator.CreateInstance(transformType, true));
        if (!asset)
        {
            StubLoop.objects.Add(this);
        }
    }

    public Transform transform => (Transform)components[0];
    public GameObject gameObject => this;
    public int layer { get; set; }
    public string tag { get; set; } = "Untagged";
    public bool activeSelf => selfActive;
    public bool activeInHierarchy => !destroyed && !isAsset && selfActive && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

    public void SetActive(bool value)
    {
        if (selfActive != value)
        {
            selfActive = value;
            RefreshActive();
        }
    }

    // Runs Awake/OnEnable or OnDisable where the object's place in the live world changed.
    internal void RefreshActive()
    {
        bool now = activeInHierarchy;
        if (now != liveActive)
        {
            liveActive = now;
            foreach (Component c in components.ToArray())
            {
                if (now)
                {
                    c.Wake();
                }
                else
                {
                    c.Sleep();
                }
            }
        }
        foreach (Transform child in transform.children.ToArray())
        {
            child.gameObject.RefreshActive();
        }
    }

    private void Attach(Component c)
    {
        c.owner = this;
        components.Add(c);
    }

    public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

    public Component AddComponent(Type componentType)
    {
        if (componentType == typeof(RectTransform) || typeof(INeedsRect).IsAssignableFrom(componentType))
        {
            EnsureRectTransform();
        }
        if (typeof(Transform).IsAssignableFrom(componentType))
        {
            return transform;
        }
        Component c = (Component)Activator.CreateInstance(componentType, true);
        Attach(c);
        if (liveActive)
        {
            c.Wake();
        }
        return c;
    }

    // A UI component turns the plain Transform into a RectTransform in the same place.
    internal void EnsureRectTransform()
    {
        Transform old = transform;
        if (old is RectTransform)
        {
            return;
        }
        RectTransform rt = new RectTransform { owner = this, localPosition = old.localPosition, localRotation = old.localRotation, localScale = old.localScale };
        rt.parentTransform = old.parentTransform;
        if (old.parentTransform != null)
        {
            List<Transform> siblings = old.parentTransform.children;
            siblings[siblings.IndexOf(old)] = rt;
        }
        foreach (Transform child in old.children)
        {
            child.parentTransform = rt;
            rt.children.Add(child);
        }
        old.children.Clear();
        old.destroyed = true;
        components[0] = rt;
    }

    public T GetComponent<T>()
    {
        foreach (Component c in components)
        {
            if (c is T t && !c.destroyed)
            {
                return t;
            }
        }
        return default(T);
    }

    public T[] GetComponentsInChildren<T>(bool includeInactive = false)
    {
        List<T> found = new List<T>();
        Collect(found, includeInactive);
        return found.ToArray();
    }

    private void Collect<T>(List<T> found, bool includeInactive)
    {
        if (includeInactive || activeInHierarchy || isAsset)
        {
            foreach (Component c in components)
            {
                if (c is T t && !c.destroyed)
                {
                    found.Add(t);
                }
            }
            foreach (Transform child in transform.children)
            {
                child.gameObject.Collect(found, includeInactive);
            }
        }
    }

    // An active object by name, or by path "root/child/..." from a root object.
    public static GameObject Find(string name)
    {
        string[] path = name.TrimStart('/').Split('/', 2);
        foreach (GameObject go in StubLoop.objects)
        {
            if (go.activeInHierarchy && go.name == path[0] && (path.Length == 1 || go.transform.parent == null))
            {
                Transform t = path.Length == 1 ? go.transform : go.transform.Find(path[1]);
                if (t != null && t.gameObject.activeInHierarchy)
                {
                    return t.gameObject;
                }
            }
        }
        return null;
    }

    internal override void DestroyNow()
    {
        if (!destroyed)
        {
            transform.parentTransform?.children.Remove(transform);
            DestroyTree();
        }
    }

    private void DestroyTree()
    {
        foreach (Transform child in transform.children.ToArray())
        {
            child.gameObject.DestroyTree();
        }
        transform.destroyed = true;
        foreach (Component c in components.ToArray())
        {
            c.Remove();
        }
        destroyed = true;
        liveActive = false;
        StubLoop.objects.Remove(this);
    }

    // Deep copy: objects and components first, then their fields, with references into the
    // copied tree pointing at the copies; then the copy joins the world and wakes.
    internal GameObject CloneTree(Transform parent)
    {
        Dictionary<Object, Object> map = new Dictionary<Object, Object>();
        GameObject copy = CopyObjects(map);
        copy.name = name + "(Clone)";
        foreach (KeyValuePair<Object, Object> pair in map)
        {
            if (pair.Key is Component from)
            {
                CopyFields(from, (Component)pair.Value, map);
            }
        }
        if (parent != null)
        {
            copy.transform.SetParent(parent, false);
        }
        copy.RefreshActive();
        return copy;
    }

    private GameObject CopyObjects(Dictionary<Object, Object> map)
    {
        GameObject copy = new GameObject(name, transform.GetType(), false) { layer = layer, tag = tag, selfActive = selfActive };
        map[this] = copy;
        map[transform] = copy.transform;
        foreach (Component c in components)
        {
            if (!(c is Transform) && !c.destroyed)
            {
                Component nc = (Component)Activator.CreateInstance(c.GetType(), true);
                copy.Attach(nc);
                map[c] = nc;
            }
        }
        foreach (Transform child in transform.children)
        {
            GameObject childCopy = child.gameObject.CopyObjects(map);
            childCopy.transform.parentTransform = copy.transform;
            copy.transform.children.Add(childCopy.transform);
        }
        return copy;
    }

    // Engine components keep all their state; scripts keep the public fields the engine would serialize.
    private static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
    {
        if (from is Transform ft)
        {
            to.transform.localPosition = ft.localPosition;
            to.transform.localRotation = ft.localRotation;
            to.transform.localScale = ft.localScale;
        }
        if (from is Behaviour fb)
        {
            ((Behaviour)to).SetEnabledQuietly(fb.enabled);
        }
        for (Type t = from.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component) && t != typeof(Transform); t = t.BaseType)
        {
            bool engine = t.Assembly == typeof(Object).Assembly;
            foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            {
                // In this stub a script copies every public instance field of a serializable type,
                // including readonly fields and fields marked NonSerialized, but never private
                // fields marked SerializeField; Unity skips the first two and copies the last.
                if (engine ? !typeof(Delegate).IsAssignableFrom(f.FieldType) : f.IsPublic && Serialized(f.FieldType))
                {
                    f.SetValue(to, CopyValue(f.GetValue(from), map));
                }
            }
        }
    }

    private static bool Serialized(Type t) => t.IsValueType || t == typeof(string) || t.IsArray || typeof(Object).IsAssignableFrom(t) || typeof(UnityEventBase).IsAssignableFrom(t) || (t.IsGenericType ? t.GetGenericTypeDefinition() == typeof(List<>) : t.IsDefined(typeof(SerializableAttribute), false));

    private static object CopyValue(object value, Dictionary<Object, Object> map)
    {
        if (value is Object o)
        {
            return map.TryGetValue(o, out Object mapped) ? mapped : o;
        }
        if (value is UnityEventBase)
        {
            // A copied UnityEvent starts with no listeners in this stub, whereas Unity's copy
            // keeps the original's persistent listeners.
            return Activator.CreateInstance(value.GetType());
        }
        if (value is Array || (value is IList && value.GetType().IsGenericType && value.GetType().GetGenericTypeDefinition() == typeof(List<>)))
        {
            IList list = (IList)value;
            IList copy = value is Array array ? (IList)array.Clone() : (IList)Activator.CreateInstance(value.GetType());
            for (int i = 0; i < list.Count; i++)
            {
                if (value is Array)
                {
                    copy[i] = CopyValue(list[i], map);
                }
                else
                {
                    copy.Add(CopyValue(list[i], map));
                }
            }
            return copy;
        }
        // Instances of plain Serializable classes come back as the same reference here, so
        // original and clone share them, while Unity gives the clone its own copy.
        return value;
    }
}

// Components that need a RectTransform on their GameObject.
internal interface INeedsRect
{
}

public partial class Component : Object
{
    internal GameObject owner;

    public GameObject gameObject => owner;
    public Transform transform => owner.transform;
    public override string name { get => owner.name; set => owner.name = value; }

    public T GetComponent<T>() => owner.GetComponent<T>();

    internal virtual void Wake()
    {
    }

    internal virtual void Sleep()
    {
    }

    internal virtual void Vanish()
    {
    }

    internal override void DestroyNow()
    {
        if (this is Transform)
        {
            Debug.LogError("Can't destroy Transform component of '" + name + "'.");
            return;
        }
        Remove();
    }

    internal void Remove()
    {
        if (!(this is Transform) && !destroyed)
        {
            if (owner.liveActive)
            {
                Sleep();
            }
            Vanish();
            destroyed = true;
            owner.components.Remove(this);
        }
    }
}

public partial class Behaviour : Component
{
    private bool isEnabled = true;

    public bool enabled
    {
        get => isEnabled;
        set
        {
            bool changed = isEnabled != value;
            isEnabled = value;
            if (changed && owner != null && owner.liveActive && this is MonoBehaviour mb)
            {
                mb.Send(value ? "OnEnable" : "OnDisable");
            }
        }
    }

    internal void SetEnabledQuietly(bool value) => isEnabled = value;
}

public partial class MonoBehaviour : Behaviour
{
    private static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();
    internal bool awoken;
    internal bool started;

    internal bool IsLive => !destroyed && owner.liveActive;

    internal override void Wake()
    {
        if (!awoken)
        {
            awoken = true;
            Send("Awake");
        }
        if (enabled && IsLive)
        {
            Send("OnEnable");
        }
    }

    internal override void Sleep()
    {
        if (enabled && awoken)
        {
            Send("OnDisable");
        }
        StopAllCoroutines();
    }

    internal override void Vanish()
    {
        if (awoken)
        {
            Send("OnDestroy");
        }
    }

    // Lifecycle methods are found by name, public or not, as the engine does.
    internal void Send(string message)
    {
        if (!messages.TryGetValue((GetType(), message), out MethodInfo m))
        {
            for (Type t = GetType(); m == null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                m = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
            }
            messages[(GetType(), message)] = m;
        }
        try
        {
            if (m?.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null) is IEnumerator routine)
            {
                StartCoroutine(routine);
            }
        }
        catch (Exception e)
        {
            StubLoop.LogException(e);
        }
    }

    public Coroutine StartCoroutine(IEnumerator routine)
    {
        if (!gameObject.activeInHierarchy)
        {
            Debug.LogError("Coroutine couldn't be started because the game object '" + name + "' is inactive!");
            return null;
        }
        Coroutine c = new Coroutine(this, routine);
        StubLoop.coroutines.Add(c);
        StubLoop.Advance(c);
        return c;
    }

    public void StopCoroutine(Coroutine routine)
    {
        if (routine != null)
        {
            routine.done = true;
        }
    }

    public void StopCoroutine(IEnumerator routine) => StubLoop.coroutines.ForEach(c => c.done |= ReferenceEquals(c.owner, this) && c.root == routine);

    public void StopAllCoroutines() => StubLoop.coroutines.ForEach(c => c.done |= ReferenceEquals(c.owner, this));

    public void Invoke(string methodName, float time) => StubLoop.invokes.Add(new StubLoop.PendingInvoke { target = this, method = methodName, at = StubLoop.clock + time });
}
