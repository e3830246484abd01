using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using com.fenmelix.component;
using com.fenmelix.dm;
using com.fenmelix.util;
using lantalix.strange.common;
using lantalix.strange.model;
using LitJson;
using UnityEngine;

namespace lantalix.strange.scene3d
{
    /// <summary>
    /// The opened case and its paving (sizes in millimetres), the pieces panel, the user's custom
    /// products, saved schemes, paving cases and collections.
    /// </summary>
    public class PaveModel
    {
        private static PaveModel _instance;

        public static PaveModel Instance
        {
            get { return _instance ?? (_instance = new PaveModel()); }
        }

        public TScene scene;
        public List<ApplyBoard> boards = new List<ApplyBoard>();
        public ApplyBoard selected;
        public GridViewLayoutType layout;
        public string enterpriseId;
        public SceneProduct pieceProduct;
        public Texture2D pieceTexture;
        public List<PieceData> pieces = new List<PieceData>();
        public PieceData piece;
        public List<TPaveCase> cases = new List<TPaveCase>();
        public List<string> paveCollects = new List<string>();
        public List<string> waveCollects = new List<string>();

        private static DatabaseData Data
        {
            get { return BaseDataModel.Instance.Data; }
        }

        // Takes the opened scene with the boards its 3D model gives; a null scene closes it.
        public void Open(TScene scene, List<ApplyBoard> boards)
        {
            this.scene = scene;
            this.boards = boards;
            selected = null;
        }

        // Lays a saved scheme of the opened scene back on its boards.
        public void Restore(SceneSaved s)
        {
            Open(scene, JsonMapper.ToObject<List<ApplyBoard>>(s.data));
        }

        public ApplyBoard Board(string id)
        {
            return boards.Find(b => b.id == id);
        }

        public static SceneProduct ToScene(TProduct p)
        {
            return new SceneProduct { id = p.id, name = p.name, width = p.width, height = p.height, file_path = DownloadFiles.LocalPath("Product", p.id, p.file_path) };
        }

        public static SceneProduct ToScene(TCustomizeProduct p)
        {
            return new SceneProduct { id = p.id, name = p.name, width = p.width, height = p.height, file_path = p.file_path };
        }

        public SceneProduct Product(string id)
        {
            TProduct p = Data.product.Find(x => x.id == id);
            TCustomizeProduct c = CustomModel.Instance.stones.Find(x => x.id == id);
            return p != null ? ToScene(p) : c != null ? ToScene(c) : null;
        }

        // Catalogue products of the enterprise ("": none, null: any) that are each option and have
        // the key in their name or number; an option without a dict entry is "all".
        public List<SceneProduct> Products(string enterprise, List<DropDownOption> options, string key)
        {
            return Data.product.Where(p => string.IsNullOrEmpty(p.enterprise_id) == (enterprise == "") && (string.IsNullOrEmpty(enterprise) || p.enterprise_id == enterprise)
                && Matches(options, p.category_id, p.color_id, p.material_id, p.landscape_category_id, p.cust_category_id) && Hit(key, p.name, p.number)).Select(ToScene).ToList();
        }

        public List<SceneProduct> Customs(List<DropDownOption> options, string key)
        {
            return CustomModel.Instance.stones.Where(c => Matches(options, c.category_id) && Hit(key, c.name)).Select(ToScene).ToList();
        }

        private static bool Matches(List<DropDownOption> options, params string[] values)
        {
            return options == null || options.All(o => string.IsNullOrEmpty(o.dictId) || values.Contains(o.dictId));
        }

        public static bool Hit(string key, params string[] values)
        {
            return string.IsNullOrEmpty(key) || values.Any(v => v != null && v.IndexOf(key, StringComparison.OrdinalIgnoreCase) >= 0);
        }

        // Paves the selected board with the product, or with a composed product: its products side
        // by side as one unit.
        public bool Pave(string id, List<string> productIds)
        {
            List<SceneProduct> parts = productIds.Select(Product).ToList();
            if (selected == null || parts.Count == 0 || !Downloaded(parts))
            {
                return false;
            }
            Fill(selected, id, productIds.ToList(), parts.Sum(p => p.width), parts.Max(p => p.height));
            return true;
        }

        // Fills the board with the pattern, its lumps laid with their products.
        public bool PinHua(PaveWaveApplyPara para)
        {
            ApplyBoard b = Board(para.boardId);
            TPave pave = Data.third_pave.Find(p => p.id == para.id);
            List<string> lumps = Data.third_pave_lump_product.Where(l => l.pave_id == para.id).OrderBy(l => l.lump_index).Select(l => l.product_id).ToList();
            if (b == null || pave == null || !Downloaded(lumps.Select(Product)))
            {
                return false;
            }
            Fill(b, pave.id, lumps, pave.width, pave.height);
            return true;
        }

        // Lays the wave-guide line's products along the board's edges, a band a lump, and the field
        // again inside the line.
        public bool WaveGuide(PaveWaveApplyPara para)
        {
            ApplyBoard b = Board(para.boardId);
            TWaveGuide line = Data.third_waveguide_line.Find(w => w.id == para.id);
            List<string> lumps = Data.third_waveguide_lump_product.Where(l => l.waveguide_id == para.id).OrderBy(l => l.lump_index).Select(l => l.product_id).ToList();
            if (b == null || line == null || !Downloaded(lumps.Select(Product)))
            {
                return false;
            }
            b.lineId = line.id;
            b.lineWidth = line.width;
            b.lineLumps = lumps;
            b.linePieces = 0;
            for (int i = 0; i < b.lineLumps.Count; i++)
            {
                SceneProduct p = Product(b.lineLumps[i]);
                float middle = 2 * (b.width + b.height) - 8 * line.width * (i + 0.5f) / b.lineLumps.Count;
                b.linePieces += Mathf.CeilToInt(middle / Mathf.Max(p.width, p.height));
            }
            Fill(b, b.productId, b.lumps, b.unitWidth, b.unitHeight);
            return true;
        }

        // Every product known and its file in the data folder.
        private static bool Downloaded(IEnumerable<SceneProduct> parts)
        {
            return parts.All(p => p != null && File.Exists(p.file_path));
        }

        private static void Fill(ApplyBoard b, string id, List<string> lumps, float unitWidth, float unitHeight)
        {
            b.productId = id;
            b.lumps = lumps;
            b.unitWidth = unitWidth;
            b.unitHeight = unitHeight;
            b.columns = unitWidth > 0 ? Mathf.CeilToInt((b.width - 2 * b.lineWidth) / unitWidth) : 0;
            b.rows = unitHeight > 0 ? Mathf.CeilToInt((b.height - 2 * b.lineWidth) / unitHeight) : 0;
        }

        // The product's picture in the data folder, null when it is not there.
        public static Texture2D Texture(SceneProduct p)
        {
            string file = p.file_path ?? "";
            Texture2D tex = new Texture2D(2, 2);
            return File.Exists(file) && tex.LoadImage(File.ReadAllBytes(file)) ? tex : null;
        }

        // Saves the pieces, two to a row as turned, as one custom product of their outer size.
        public TCustomizeProduct SavePieces(string name, string category)
        {
            SceneProduct p = pieceProduct;
            float width = 0, height = 0;
            for (int row = 0; p != null && row * 2 < pieces.Count; row++)
            {
                float w = 0, h = 0;
                foreach (PieceData piece in pieces.Skip(row * 2).Take(2))
                {
                    bool turned = piece.rotation % 180 != 0;
                    w += turned ? p.height : p.width;
                    h = Mathf.Max(h, turned ? p.width : p.height);
                }
                width = Mathf.Max(width, w);
                height += h;
            }
            float scale = p == null ? 0 : pieceTexture.width / p.width;
            return height > 0 ? AddCustom(name, category, new Texture2D(Mathf.RoundToInt(width * scale), Mathf.RoundToInt(height * scale)), width, height) : null;
        }

        // A new custom product, its picture kept in the data folder.
        public TCustomizeProduct AddCustom(string name, string category, Texture2D tex, float width, float height)
        {
            TCustomizeProduct c = CustomModel.NewStone(name, ".jpg", Mathf.RoundToInt(width), Mathf.RoundToInt(height), tex.EncodeToJPG());
            c.category_id = category;
            CustomModel.Instance.stones.Add(c);
            CustomModel.Instance.Save();
            return c;
        }

        // Renders the scene camera into a JPG in the scene's folder; null with no scene or camera.
        public string Capture(string fileName)
        {
            Camera cam = Camera.main;
            if (scene == null || cam == null)
            {
                return null;
            }
            RenderTexture rt = new RenderTexture(Screen.width, Screen.height, 24);
            cam.targetTexture = rt;
            cam.Render();
            RenderTexture.active = rt;
            Texture2D tex = new Texture2D(rt.width, rt.height, TextureFormat.RGB24, false);
            tex.ReadPixels(new Rect(0, 0, rt.width, rt.height), 0, 0);
            tex.Apply();
            cam.targetTexture = null;
            RenderTexture.active = null;
            rt.Release();
            string path = DownloadFiles.LocalPath("Scene", scene.id, fileName);
            FileUtil.SaveFile(path, tex.EncodeToJPG());
            return path;
        }

        public static void Reset()
        {
            _instance = null;
        }
    }
}
