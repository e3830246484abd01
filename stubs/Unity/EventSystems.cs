// Stand-in for the Unity engine's UnityEngine.EventSystems: pointer event data and handler interfaces.
namespace UnityEngine.EventSystems;

public partial class UIBehaviour : MonoBehaviour, INeedsRect
{
}

public partial class EventSystem : UIBehaviour
{
}

public partial class BaseEventData
{
    public BaseEventData(EventSystem eventSystem)
    {
    }
}

public partial class PointerEventData : BaseEventData
{
    public PointerEventData(EventSystem eventSystem) : base(eventSystem)
    {
    }

    public Vector2 position { get; set; }
}

public interface IEventSystemHandler
{
}

/// <summary>
/// Unlike Unity, these handler interfaces declare no methods such as OnPointerDown, so implementers
/// need provide nothing.
/// </summary>
public interface IPointerDownHandler : IEventSystemHandler
{
}

public interface IPointerEnterHandler : IEventSystemHandler
{
}

public interface IPointerExitHandler : IEventSystemHandler
{
}

public interface IBeginDragHandler : IEventSystemHandler
{
}

public interface IDragHandler : IEventSystemHandler
{
}

public interface IEndDragHandler : IEventSystemHandler
{
}
