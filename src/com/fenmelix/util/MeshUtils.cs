using System.Collections.Generic;
using UnityEngine;

namespace com.fenmelix.util
{
    public static class MeshUtils
    {
        /// <summary>
        /// The corners of a width x height square around center, the sizes divided by scale:
        /// bottom left, top left, top right, bottom right.
        /// </summary>
        public static List<Vector3> GetSquareVertexList(float width, float height, Vector3 center, float scale)
        {
            float x = width / scale / 2;
            float y = height / scale / 2;
            return new List<Vector3>
            {
                center + new Vector3(-x, -y, 0),
                center + new Vector3(-x, y, 0),
                center + new Vector3(x, y, 0),
                center + new Vector3(x, -y, 0)
            };
        }
    }
}
