// Stand-in for the Vectrosity line plug-in: a line keeps its points on a RectTransform of its own; nothing is drawn.
using System.Collections.Generic;
using UnityEngine;

namespace Vectrosity;

public partial class VectorLine
{
    public VectorLine(string name, List<Vector3> points, float width)
    {
        points3 = points;
        rectTransform = new GameObject(name).AddComponent<RectTransform>();
    }

    public List<Vector3> points3 { get; set; }

    public RectTransform rectTransform { get; private set; }

    // The renderer stand-in draws no lines, so the camera and the automatic drawing have nothing to do.
    public static void SetCamera3D(Camera camera)
    {
    }

    public void Draw3DAuto()
    {
    }
}
