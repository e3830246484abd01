using System.Collections.Generic;
using System.Linq;
using House;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace lantalix.strange.diy
{
    /// <summary>
    /// The rooms of the plan, their parts made under the plan by the factory of each part type.
    /// </summary>
    public class HouseMgr : MonoSingleton<HouseMgr>
    {
        private readonly Factory[] mFactories = { new PartFactory<Corner>(PartType.Corner), new PartFactory<Wall>(PartType.Wall) };

        public List<Room> mRooms = new List<Room>();

        /// <summary>
        /// Loads the DIY scene when it is not loaded, shows the plan given (null: a new plan) and
        /// turns to the 2D view.
        /// </summary>
        public static void Enter(HousePlan plan)
        {
            if (!SceneManager.GetSceneByName("Diy").isLoaded)
            {
                SceneManager.LoadScene("Diy", LoadSceneMode.Additive);
            }
            Instance.Load(plan);
            CameraMgr.Instance.ChangeView(ViewMode.D2);
        }

        /// <summary>
        /// The middle of the box around every corner drawn, on the ground (the plan's y as z);
        /// zero when nothing is drawn.
        /// </summary>
        public Vector3 GetRoomsCenter()
        {
            List<Vector3> points = mRooms.SelectMany(r => r.mCorners).Select(c => c.transform.localPosition).ToList();
            if (points.Count == 0)
            {
                return Vector3.zero;
            }
            return new Vector3((points.Min(p => p.x) + points.Max(p => p.x)) / 2, 0, (points.Min(p => p.y) + points.Max(p => p.y)) / 2);
        }

        /// <summary>
        /// The corner of a room at p, or a new one there.
        /// </summary>
        public Corner GetCorner(Vector3 p)
        {
            Corner corner = mRooms.SelectMany(r => r.mCorners).FirstOrDefault(c => c.transform.localPosition == p);
            if (corner == null)
            {
                corner = (Corner)Create(PartType.Corner);
                corner.transform.localPosition = p;
                corner.gameObject.AddComponent<CornerPD>().mCorner = corner;
            }
            return corner;
        }

        /// <summary>
        /// Walls the corner to the room's last one; the room's first corner closes the room.
        /// </summary>
        public void AddCorner(Room room, Corner corner)
        {
            if (room.mCorners.Count > 0)
            {
                Wall wall = (Wall)Create(PartType.Wall);
                wall.Init(room.mCorners[room.mCorners.Count - 1], corner);
                room.mWalls.Add(wall);
            }
            if (room.mCorners.Count > 0 && corner == room.mCorners[0])
            {
                room.mClosed = true;
            }
            else
            {
                room.mCorners.Add(corner);
            }
        }

        public void Load(HousePlan plan)
        {
            foreach (RoomPart part in gameObject.GetComponentsInChildren<RoomPart>(true))
            {
                Destroy(part.gameObject);
            }
            mRooms.Clear();
            if (plan == null)
            {
                return;
            }
            foreach (RoomPlan roomPlan in plan.rooms)
            {
                Room room = new Room();
                mRooms.Add(room);
                foreach (int[] p in roomPlan.corners)
                {
                    AddCorner(room, GetCorner(new Vector3(p[0], p[1], 0)));
                }
                if (roomPlan.closed)
                {
                    AddCorner(room, room.mCorners[0]);
                }
            }
        }

        public HousePlan GetPlan()
        {
            return new HousePlan
            {
                rooms = mRooms.Select(r => new RoomPlan
                {
                    closed = r.mClosed,
                    corners = r.mCorners.Select(c => new int[] { Mathf.RoundToInt(c.transform.localPosition.x), Mathf.RoundToInt(c.transform.localPosition.y) }).ToList()
                }).ToList()
            };
        }

        private RoomPart Create(PartType type)
        {
            GameObject go = new GameObject(type.ToString());
            go.AddComponent<Image>();
            go.transform.SetParent(transform, false);
            return mFactories[(int)type].Create(go, type);
        }
    }
}
