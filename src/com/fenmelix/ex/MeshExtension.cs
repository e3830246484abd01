/*
 * Builds and reshapes a single quad from a list of points. GenerateMeshObj makes a child object
 * with an empty mesh, a renderer and a collider, then hands it to RefreshMeshObj to fill. Later
 * calls to RefreshMeshObj alone reshape the same quad.
 */
using System.Collections.Generic;
using UnityEngine;

namespace com.fenmelix.ex
{
    public static class MeshExtension
    {
        /// <summary>
        /// A new object under parent, on the named layer, showing the quad of the four vertices.
        /// </summary>
        public static GameObject GenerateMeshObj(this List<Vector3> vertices, Transform parent, Vector3 localPosition, string layerName)
        {
            GameObject go = new GameObject("Mesh");
            go.transform.SetParent(parent, false);
            go.transform.localPosition = localPosition;
            go.layer = LayerMask.NameToLayer(layerName);
            go.AddComponent<MeshFilter>().mesh = new Mesh();
            go.AddComponent<MeshRenderer>();
            go.AddComponent<MeshCollider>();
            vertices.RefreshMeshObj(go);
            return go;
        }

        public static void RefreshMeshObj(this List<Vector3> vertices, GameObject go)
        {
            Mesh mesh = go.GetComponent<MeshFilter>().mesh;
            mesh.vertices = vertices.ToArray();
            // Triangles 0-1-2 and 0-2-3 share the 0-2 diagonal, so the list must hold four points
            // in order around the quad. Points past the fourth are never indexed, and fewer than
            // four leave the indices pointing past the vertices.
            mesh.triangles = new int[] { 0, 1, 2, 0, 2, 3 };
            mesh.uv = new Vector2[] { new Vector2(0, 0), new Vector2(0, 1), new Vector2(1, 1), new Vector2(1, 0) };
            mesh.RecalculateNormals();
            mesh.RecalculateBounds();
        }
    }
}
