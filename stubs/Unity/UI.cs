// Stand-in for the Unity engine's UnityEngine.UI components: state and events, no drawing and no layout.
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI;

public partial class Graphic : UIBehaviour
{
    public Color color { get; set; } = Color.white;
}

public partial class Image : Graphic
{
    private float fill = 1f;

    public Sprite sprite { get; set; }

    public float fillAmount { get => fill; set => fill = Mathf.Clamp01(value); }
}

public partial class RawImage : Graphic
{
    public Texture texture { get; set; }
}

public partial class Text : Graphic
{
    public string text { get; set; } = "";

    public int fontSize { get; set; } = 14;
}

public partial class Selectable : UIBehaviour
{
    public bool interactable { get; set; } = true;
}

public partial class Button : Selectable
{
    public UnityEvent onClick { get; set; } = new UnityEvent();
}

public partial class Toggle : Selectable
{
    private bool on;
    private ToggleGroup toggleGroup;

    public UnityEvent<bool> onValueChanged { get; set; } = new UnityEvent<bool>();

    // Turning a grouped toggle on turns the others of its group off.
    public bool isOn
    {
        get { return on; }
        set
        {
            if (on == value)
            {
                return;
            }
            on = value;
            if (on && toggleGroup != null)
            {
                toggleGroup.TurnOthersOff(this);
            }
            onValueChanged.Invoke(on);
        }
    }

    public ToggleGroup group
    {
        get { return toggleGroup; }
        set
        {
            toggleGroup?.toggles.Remove(this);
            toggleGroup = value;
            if (value != null)
            {
                value.toggles.Add(this);
                if (on)
                {
                    value.TurnOthersOff(this);
                }
            }
        }
    }
}

public partial class ToggleGroup : UIBehaviour
{
    internal readonly List<Toggle> toggles = new List<Toggle>();

    public bool allowSwitchOff { get; set; }

    internal void TurnOthersOff(Toggle keep)
    {
        foreach (Toggle t in toggles.ToArray())
        {
            if (t != keep)
            {
                t.isOn = false;
            }
        }
    }
}

public partial class InputField : Selectable
{
    private string current = "";

    public UnityEvent<string> onValueChanged { get; set; } = new UnityEvent<string>();

    public UnityEvent<string> onEndEdit { get; set; } = new UnityEvent<string>();

    public string text
    {
        get { return current; }
        set
        {
            string v = value ?? "";
            if (v != current)
            {
                current = v;
                onValueChanged.Invoke(v);
            }
        }
    }
}

public partial class ScrollRect : UIBehaviour
{
    private Vector2 normalized = Vector2.one;

    public RectTransform content { get; set; }

    public UnityEvent<Vector2> onValueChanged { get; set; } = new UnityEvent<Vector2>();

    public float horizontalNormalizedPosition { get => normalized.x; set => Move(new Vector2(value, normalized.y)); }

    public float verticalNormalizedPosition { get => normalized.y; set => Move(new Vector2(normalized.x, value)); }

    private void Move(Vector2 to)
    {
        if (to != normalized)
        {
            normalized = to;
            onValueChanged.Invoke(to);
        }
    }
}

public partial class LayoutGroup : UIBehaviour
{
}

public partial class GridLayoutGroup : LayoutGroup
{
    public Vector2 cellSize { get; set; } = new Vector2(100f, 100f);

    public Vector2 spacing { get; set; }
}

public static partial class LayoutRebuilder
{
    // The stand-in has no layout engine: sizes and positions stay as the code set them.
    public static void ForceRebuildLayoutImmediate(RectTransform layoutRoot)
    {
    }
}
