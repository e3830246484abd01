using com.fenmelix.ex;
using com.fenmelix.util;
using UnityEngine;

namespace lantalix.strange.hp
{
    /// <summary>
    /// A piece sized in millimetres, shown as a quad of that size at 1/1000 scale.
    /// </summary>
    public class HpBase : MonoBehaviour
    {
        public float _width;
        public float _height;

        public void SetSize(float width, float height)
        {
            _width = width;
            _height = height;
            MeshUtils.GetSquareVertexList(width, height, Vector3.zero, 1000).RefreshMeshObj(gameObject);
        }
    }
}
