// Stand-in for the Unity engine's UnityEngine.EventSystems: pointer event data and handler interfaces.
namespace UnityEngine.EventSystems;

public partial class UIBehaviour : MonoBehaviour, INeedsRect
{
}

public partial class EventSystem : UIBehaviour
{
    public static EventSystem current { get; set; }
}

public partial class BaseEventData
{
    public BaseEventData(EventSystem eventSystem)
    {
    }
}

public partial class PointerEventData : BaseEventData
{
    public enum InputButton
    {
        Left,
        Right,
        Middle
    }

    public PointerEventData(EventSystem eventSystem) : base(eventSystem)
    {
    }

    public Vector2 position { get; set; }

    public Vector2 delta { get; set; }

    public Vector2 pressPosition { get; set; }

    public int pointerId { get; set; }

    public InputButton button { get; set; }
}

public interface IEventSystemHandler
{
}

public interface IPointerDownHandler : IEventSystemHandler
{
    void OnPointerDown(PointerEventData eventData);
}

public interface IPointerUpHandler : IEventSystemHandler
{
    void OnPointerUp(PointerEventData eventData);
}

public interface IPointerClickHandler : IEventSystemHandler
{
    void OnPointerClick(PointerEventData eventData);
}

public interface IPointerEnterHandler : IEventSystemHandler
{
    void OnPointerEnter(PointerEventData eventData);
}

public interface IPointerExitHandler : IEventSystemHandler
{
    void OnPointerExit(PointerEventData eventData);
}

public interface IBeginDragHandler : IEventSystemHandler
{
    void OnBeginDrag(PointerEventData eventData);
}

public interface IDragHandler : IEventSystemHandler
{
    void OnDrag(PointerEventData eventData);
}

public interface IEndDragHandler : IEventSystemHandler
{
    void OnEndDrag(PointerEventData eventData);
}
