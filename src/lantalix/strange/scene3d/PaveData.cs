using System.Collections.Generic;
using UnityEngine;

namespace lantalix.strange.scene3d
{
    /// <summary>
    /// A product as the paving panels list it.
    /// </summary>
    public class SceneProduct
    {
        public string id;
        public string name;
        public float width;
        public float height;
    }

    /// <summary>
    /// A surface of the opened case that products are paved on.
    /// </summary>
    public class ApplyBoard
    {
        public string id;
        public string name;
        public float width;
        public float height;
        public string productId;
    }

    public class ProcessProduct
    {
        public string id;
        public string name;
    }

    public enum PieceType
    {
        Whole,
        Half,
        Quarter
    }

    public enum UndoRedoType
    {
        Undo,
        Redo
    }

    public enum ESceneGuideSteps
    {
        Pave,
        Cut,
        Piece,
        WaveGuide
    }

    public class CutPara
    {
        public string productId;
        public Rect rect;
    }

    public class PaveWaveApplyPara
    {
        public string productId;
        public string boardId;
    }

    public class SavePiecesPara
    {
        public string name;
        public List<string> productIds = new List<string>();
    }

    public class PaveFilterOption
    {
        public string categoryId;
        public string keyword;
    }

    public class AddPaveCaseRequestData
    {
        public string sceneId;
        public string name;
    }

    public class CadSenderRequestData
    {
        public int state;
    }

    public class PaveCollectRequestData
    {
        public string paveId;
        public int state;
    }

    public class WaveGuideCollectRequestData
    {
        public string waveGuideId;
        public int state;
    }
}
