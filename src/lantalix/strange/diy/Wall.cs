using House;
using UnityEngine;

namespace lantalix.strange.diy
{
    /// <summary>
    /// A wall of the plan, its image laid from one corner to the other.
    /// </summary>
    public class Wall : RoomPart
    {
        public const float Thickness = 20;
        public Corner mStart;
        public Corner mEnd;

        public void Init(Corner start, Corner end)
        {
            mStart = start;
            mEnd = end;
            Vector3 a = start.transform.localPosition;
            Vector3 d = end.transform.localPosition - a;
            RectTransform rect = (RectTransform)transform;
            rect.localPosition = a + d * 0.5f;
            rect.sizeDelta = new Vector2(d.magnitude, Thickness);
            rect.localEulerAngles = new Vector3(0, 0, Mathf.Atan2(d.y, d.x) * Mathf.Rad2Deg);
        }
    }
}
