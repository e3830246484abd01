using UnityEngine;

namespace lantalix.strange.hp
{
    /// <summary>
    /// One part of the selection frame: the centre, a corner handle or an edge strip, with the
    /// opposite handle it resizes with.
    /// </summary>
    public class SelectedMesh : MonoBehaviour
    {
        private static readonly Vector2[] Square = { new Vector2(0, 0), new Vector2(0, 1), new Vector2(1, 1), new Vector2(1, 0) };

        public HpAlignment _alignment;
        public int _groupId;
        public bool isFixedWidth;
        public float _angle;
        public SelectedMesh _couple;
        public ReviseType _reviseType;

        public MeshStretchType StretchType { get; set; }

        /// <summary>
        /// angle turns the texture in steps of 90 degrees; without a material a plain one of
        /// the color is made.
        /// </summary>
        public void InitHpPropreties(float angle, MeshStretchType stretchType, Material material, Color color)
        {
            _angle = angle;
            StretchType = stretchType;
            MeshRenderer meshRenderer = GetComponent<MeshRenderer>();
            meshRenderer.material = material ?? new Material(Shader.Find("Unlit/Transparent"));
            meshRenderer.material.color = color;
            RefreshHP();
        }

        public void InitCouple(SelectedMesh couple)
        {
            _couple = couple;
        }

        public void InitDefaultData(ReviseType reviseType)
        {
            _reviseType = reviseType;
        }

        /// <summary>
        /// After the mesh changed: its texture turned again and the collider given the new mesh.
        /// </summary>
        public void RefreshHP()
        {
            Mesh mesh = GetComponent<MeshFilter>().mesh;
            int turn = Mathf.RoundToInt(_angle / 90f);
            Vector2[] uv = new Vector2[4];
            for (int i = 0; i < 4; i++)
            {
                uv[i] = Square[((i + turn) % 4 + 4) % 4];
            }
            mesh.uv = uv;
            GetComponent<MeshCollider>().sharedMesh = mesh;
        }
    }
}
