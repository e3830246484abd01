/*
 * Draws a square grid of lines with Vectrosity, seen through GCamera and moved to the 2D layer.
 * The line's object is shown, hidden or destroyed along with this component.
 */
using UnityEngine;
using Vectrosity;
using System.Collections.Generic;
using com.fenmelix.ex;
using lantalix.strange.scene3d;

namespace lantalix.strange.diy
{
    public class CanvasGrid : MonoBehaviour
    {
        public Camera GCamera;
        public float numberOfLines = 20;
        public float distanceBetweenLines = 1.0f;
        public float lineWidth = 1.0f;
        VectorLine line;

        void Start()
        {
            // With 20 lines spaced 1 apart, the loops add 20 vertical segments from y 0 to 19 and
            // 20 horizontal ones from x 0 to 19, 80 points in all, taken in pairs.
            numberOfLines = Mathf.Clamp(numberOfLines, 2, 8190);
            var points = new List<Vector3>();
            for (int i = 0; i < numberOfLines; i++)
            {
                points.Add(new Vector3(i * distanceBetweenLines, 0.0f, 0.0f));
                points.Add(new Vector3(i * distanceBetweenLines, (numberOfLines - 1) * distanceBetweenLines, 0.0f));
            }

            for (int i = 0; i < numberOfLines; i++)
            {
                points.Add(new Vector3(0.0f, i * distanceBetweenLines, 0.0f));
                points.Add(new Vector3((numberOfLines - 1) * distanceBetweenLines, i * distanceBetweenLines, 0.0f));

            }

            line = new VectorLine("Grid", points, lineWidth);
            VectorLine.SetCamera3D(GCamera);
            line.Draw3DAuto();
            line.rectTransform.gameObject.SetLayer("2D");
            // Pushes the grid 2.5 units along z from its anchor.
            line.rectTransform.anchoredPosition3D = new Vector3(0, 0, 2.5f);
        }

        private void OnDestroy()
        {
            if (line != null && line.rectTransform.gameObject != null)
            {
                Destroy(line.rectTransform.gameObject);
            }
        }

        private void OnEnable()
        {
            // OnEnable runs before Start on the first enable, when the line does not exist yet,
            // hence the null check.
            if (line != null)
                line.rectTransform.gameObject.SetActive(true);
        }

        private void OnDisable()
        {
            if (line != null && line.rectTransform != null)
                line.rectTransform.gameObject.SetActive(false);
        }
    }
}
