/*
 * Handles pointer input for a Corner: pointer down is forwarded to DrawHouseMgr. The drag
 * callbacks are overridden with empty bodies, so dragging a corner neither changes DragOnGrid nor
 * reads a position.
 */
using lantalix.strange.scene3d;

namespace lantalix.strange.diy
{
    public class CornerPD : PDHandler, UnityEngine.EventSystems.IPointerDownHandler
    {
        public Corner mCorner;

        public override void OnBeginDrag(UnityEngine.EventSystems.PointerEventData eventData)
        {
        }

        public override void OnDrag(UnityEngine.EventSystems.PointerEventData eventData)
        {
        }

        public override void OnEndDrag(UnityEngine.EventSystems.PointerEventData eventData)
        {
        }

        public void OnPointerDown(UnityEngine.EventSystems.PointerEventData eventData)
        {
            DrawHouseMgr.Instance.OnPointerDown(eventData);
        }

        public override void OnPointerEnter(UnityEngine.EventSystems.PointerEventData eventData)
        { }
    }
}
