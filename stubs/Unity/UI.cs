// Stand-in for the Unity engine's UnityEngine.UI components: state and events, no drawing and no layout.
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI;

public partial class Graphic : UIBehaviour
{
}

public partial class Image : Graphic
{
    public Sprite sprite { get; set; }
}

public partial class RawImage : Graphic
{
    public Texture texture { get; set; }
}

public partial class Text : Graphic
{
    public string text { get; set; } = "";
}

public partial class Selectable : UIBehaviour
{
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
        // Turning a toggle off always works here. In Unity, a group that does not allow switch-off
        // keeps its last toggle on, and only active toggles and groups are linked.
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
