/*
 * Base pointer and drag handler for the drawing's UI elements. Drags are tracked only while
 * DrawHouseMgr allows dragging, and grid dragging is switched off for the length of a drag.
 * Pointer positions are projected onto the element's plane and rounded. Subclasses call Init
 * before relying on the plane or the image.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.UI.Extensions;
using lantalix.strange.scene3d;

namespace lantalix.strange.diy
{
    public class PDHandler : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler,
        IBeginDragHandler, IEndDragHandler, IDragHandler
    {
        protected Vector2 mOrignPos;
        protected Vector2 mCurrInputPos;
        protected RectTransform mTran;
        protected Vector3 mPointerOffset = Vector3.zero;
        protected Plane mPlane;
        public Image mImg;

        protected void Init()
        {
            mTran = transform as RectTransform;
            if (mTran != null)
                mPlane = mTran.GetPlane();
            mImg = GetComponent<Image>();
        }

        protected virtual Vector3 GetPosition(PointerEventData eventData)
        {
            // Projects the pointer onto mPlane and rounds the result with Corner.GetRoundVector2D.
            return Corner.GetRoundVector2D(UITools.GetPointInRectTransform(eventData, mPlane), 20);
        }

        public virtual void OnBeginDrag(PointerEventData eventData)
        {
            if (!DrawHouseMgr.Instance.CanDrag) return;
            // Each handler checks CanDrag on its own, so if it turns false mid-drag, DragOnGrid is
            // not set back to true.
            DrawHouseMgr.Instance.DragOnGrid = false;
        }

        public virtual void OnDrag(PointerEventData eventData)
        {
            if (!DrawHouseMgr.Instance.CanDrag) return;
            mCurrInputPos = GetPosition(eventData);
        }

        public virtual void OnEndDrag(PointerEventData eventData)
        {
            if (!DrawHouseMgr.Instance.CanDrag) return;
            DrawHouseMgr.Instance.DragOnGrid = true;
            mCurrInputPos = GetPosition(eventData);
        }

        public virtual void OnPointerEnter(PointerEventData eventData)
        { }

        public virtual void OnPointerExit(PointerEventData eventData)
        { }
    }
}
