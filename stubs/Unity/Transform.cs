// Stand-in for the Unity engine: Transform and RectTransform with a real hierarchy and real space math.
using System.Collections.Generic;

namespace UnityEngine;

public partial class Transform : Component
{
    internal Transform parentTransform;
    internal readonly List<Transform> children = new List<Transform>();

    internal Transform()
    {
    }

    public Vector3 localPosition { get; set; }

    public Quaternion localRotation { get; set; } = Quaternion.identity;

    public Vector3 localScale { get; set; } = Vector3.one;

    public Transform parent { get => parentTransform; set => SetParent(value); }

    public int childCount => children.Count;

    public void SetParent(Transform p) => SetParent(p, true);

    public void SetParent(Transform p, bool worldPositionStays)
    {
        if (ReferenceEquals(p, parentTransform))
        {
            return;
        }
        Vector3 worldPosition = position;
        Quaternion worldRotation = rotation;
        Vector3 worldScale = lossyScale;
        parentTransform?.children.Remove(this);
        parentTransform = p;
        p?.children.Add(this);
        if (worldPositionStays)
        {
            position = worldPosition;
            rotation = worldRotation;
            Vector3 ps = p == null ? Vector3.one : p.lossyScale;
            localScale = new Vector3(worldScale.x / ps.x, worldScale.y / ps.y, worldScale.z / ps.z);
        }
        gameObject.RefreshActive();
    }

    /// <summary>
    /// Internal in this stub, though Unity exposes lossyScale publicly; here it is just the product
    /// of the local scales up the parent chain.
    /// </summary>
    internal Vector3 lossyScale => parentTransform == null ? localScale : Vector3.Scale(parentTransform.lossyScale, localScale);

    public Vector3 position { get => parentTransform == null ? localPosition : parentTransform.TransformPoint(localPosition); set => localPosition = parentTransform == null ? value : parentTransform.InverseTransformPoint(value); }

    public Quaternion rotation { get => parentTransform == null ? localRotation : parentTransform.rotation * localRotation; set => localRotation = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * value; }

    public Vector3 localEulerAngles { get => localRotation.eulerAngles; set => localRotation = Quaternion.Euler(value); }

    public Vector3 forward => rotation * Vector3.forward;

    public Vector3 TransformPoint(Vector3 point)
    {
        Vector3 local = localPosition + localRotation * Vector3.Scale(localScale, point);
        return parentTransform == null ? local : parentTransform.TransformPoint(local);
    }

    public Vector3 InverseTransformPoint(Vector3 point)
    {
        Vector3 inParent = parentTransform == null ? point : parentTransform.InverseTransformPoint(point);
        Vector3 v = Quaternion.Inverse(localRotation) * (inParent - localPosition);
        return new Vector3(v.x / localScale.x, v.y / localScale.y, v.z / localScale.z);
    }

    // Path of child names separated by '/'; an empty path is this transform.
    public Transform Find(string path)
    {
        Transform t = this;
        foreach (string part in path.Split('/'))
        {
            if (part.Length == 0)
            {
                continue;
            }
            t = t.children.Find(c => c.name == part);
            if (t == null)
            {
                return null;
            }
        }
        return t;
    }

    public Transform GetChild(int index) => children[index];

    public void SetAsLastSibling()
    {
        if (parentTransform != null)
        {
            parentTransform.children.Remove(this);
            parentTransform.children.Add(this);
        }
    }
}

// Anchors and pivot sit at the parent's centre, so anchoredPosition is the local x/y.
public partial class RectTransform : Transform
{
    public enum Axis
    {
        Horizontal,
        Vertical
    }

    private Vector2 size = new Vector2(100f, 100f);

    internal RectTransform()
    {
    }

    public Vector2 anchoredPosition { get => localPosition; set => localPosition = new Vector3(value.x, value.y, localPosition.z); }

    public Vector3 anchoredPosition3D { get => localPosition; set => localPosition = value; }

    public Vector2 sizeDelta { get => size; set => size = value; }

    public Vector2 offsetMin
    {
        get { return anchoredPosition - size * 0.5f; }
        set
        {
            Vector2 d = value - offsetMin;
            size -= d;
            anchoredPosition += d * 0.5f;
        }
    }

    public Vector2 offsetMax
    {
        get { return anchoredPosition + size * 0.5f; }
        set
        {
            Vector2 d = value - offsetMax;
            size += d;
            anchoredPosition += d * 0.5f;
        }
    }

    public void SetSizeWithCurrentAnchors(Axis axis, float value)
    {
        if (axis == Axis.Horizontal)
        {
            size.x = value;
        }
        else
        {
            size.y = value;
        }
    }
}
