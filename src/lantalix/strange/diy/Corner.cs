using House;
using UnityEngine;

namespace lantalix.strange.diy
{
    /// <summary>
    /// A corner of the plan, at its local position under the plan.
    /// </summary>
    public class Corner : RoomPart
    {
        /// <summary>
        /// x and y rounded to the nearest multiple of step, z dropped.
        /// </summary>
        public static Vector3 GetRoundVector2D(Vector3 v, int step)
        {
            return new Vector3(Mathf.RoundToInt(v.x / step) * step, Mathf.RoundToInt(v.y / step) * step, 0);
        }
    }
}
