using System.Collections.Generic;
using lantalix.strange.scene3d;
using UnityEngine;
using UnityEngine.EventSystems;

namespace lantalix.strange.diy
{
    /// <summary>
    /// Drawing on the plan it sits on: the view mode, and presses on the plan or its corners.
    /// </summary>
    public class DrawHouseMgr : MonoSingleton<DrawHouseMgr>, IPointerDownHandler
    {
        public ViewMode mViewEN;
        public bool DragOnGrid = true;

        /// <summary>
        /// Plan elements move only in the 2D view.
        /// </summary>
        public bool CanDrag
        {
            get { return mViewEN == ViewMode.D2; }
        }

        /// <summary>
        /// The first press starts a room at the corner pressed (made there when none), each next
        /// one walls a corner on, and a press back on the room's first corner closes it.
        /// </summary>
        public void OnPointerDown(PointerEventData eventData)
        {
            RectTransform plan = (RectTransform)transform;
            Vector3 p = Corner.GetRoundVector2D(plan.InverseTransformPoint(UITools.GetPointInRectTransform(eventData, plan.GetPlane())), 20);
            List<Room> rooms = HouseMgr.Instance.mRooms;
            Room room = rooms.Count > 0 && !rooms[rooms.Count - 1].mClosed ? rooms[rooms.Count - 1] : null;
            Corner corner = HouseMgr.Instance.GetCorner(p);
            if (room == null)
            {
                room = new Room();
                rooms.Add(room);
            }
            else if (corner == room.mCorners[room.mCorners.Count - 1] || (corner == room.mCorners[0] && room.mCorners.Count < 3))
            {
                return;
            }
            HouseMgr.Instance.AddCorner(room, corner);
        }
    }
}
