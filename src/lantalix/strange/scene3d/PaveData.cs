using System.Collections.Generic;
using UnityEngine;

namespace lantalix.strange.scene3d
{
    /// <summary>
    /// A product as the paving panels list it; sizes in millimetres.
    /// </summary>
    public class SceneProduct
    {
        public string id;
        public string name;
        public float width;
        public float height;
        public string file_path;
    }

    /// <summary>
    /// A surface of the opened case and what is paved on it: the field (a product, a composed
    /// product or a pattern, with the products of its lumps) laid in units of that size inside
    /// the wave-guide line, if any.
    /// </summary>
    public class ApplyBoard
    {
        public string id;
        public string name;
        public float width;
        public float height;
        public string productId;
        public List<string> lumps = new List<string>();
        public float unitWidth;
        public float unitHeight;
        public int columns;
        public int rows;
        public string lineId;
        public float lineWidth;
        public List<string> lineLumps = new List<string>();
        public int linePieces;
    }

    /// <summary>
    /// A paving pattern as the layout panel lists it.
    /// </summary>
    public class ProcessProduct
    {
        public string id;
        public string name;
        public string logo;
    }

    /// <summary>
    /// One piece of the multi-piece panel; rotation in degrees.
    /// </summary>
    public class PieceData
    {
        public string id;
        public int rotation;
        public bool flipX;
        public bool flipY;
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

    /// <summary>
    /// The region of the product to cut, in millimetres from its corner, and the new product's
    /// name and category.
    /// </summary>
    public class CutPara
    {
        public string productId;
        public Rect rect;
        public string name;
        public string categoryId;
    }

    /// <summary>
    /// The pattern or wave-guide line (id) to lay on the board.
    /// </summary>
    public class PaveWaveApplyPara
    {
        public string id;
        public string boardId;
    }

    public class SavePiecesPara
    {
        public string name;
        public string categoryId;
    }

    public class PaveFilterOption
    {
        public string categoryId;
        public string keyword;
    }

    public class AddPaveCaseRequestData
    {
        public string paveId;
        public string name;
        public string picture;
    }

    public class CadSenderRequestData
    {
        public string email;
        public string sceneId;
        public List<ApplyBoard> boards;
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
