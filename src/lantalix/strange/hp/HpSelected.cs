/*
 * Builds and resizes a selection frame for an HpBase object: a center mesh, four corner squares
 * and four edge strips, each handle carrying an arrow child. Sizes are kept in units 1000 times
 * the local-space units, which is why positions are scaled by 0.001. Init computes the vertex
 * data, then Create builds the meshes from it and InitArrow attaches the arrows, in that order.
 * SetSize regenerates the data, updates the existing meshes in place and passes the size to the
 * HpBase. The resize methods derive a new size from the positions of a coupled pair of handles and
 * broadcast it.
 */
using UnityEngine;
using System.Collections.Generic;
using com.fenmelix.ex;
using com.fenmelix.util;
using lantalix.strange.scene3d;

namespace lantalix.strange.hp
{
	public class HPSelected : MonoBehaviour
	{
		public HpBase _refHp;
	    public HpType type;
		public SelectedMesh _centerMesh;

		public Vector3 _position;
		public bool _isSelected;

	    public float _width = 2000f;
		public float _height = 2000f;

		/// <summary>
		/// Side of each corner square and thickness of each strip, in frame units.
		/// </summary>
		public int _cornerWidth = 200;

		// hp之外的框线宽度.
		public int _outSquareWidth = 200;

		private float offsetZ = 0;

		/// <summary>
		/// The keys of the two dictionaries are the handles' local positions and the values their
		/// vertex lists. SetSize pairs entries with the mesh lists by enumeration position, the
		/// order Create built them in.
		/// </summary>
		List<Vector3> vertexList = new List<Vector3> ();
		Dictionary<Vector3, List<Vector3>> cornerVertexListDict = new Dictionary<Vector3, List<Vector3>> ();
		Dictionary<Vector3, List<Vector3>> StripVertexListDict = new Dictionary<Vector3, List<Vector3>> ();

		List<SelectedMesh> _cornerMeshList = new List<SelectedMesh> ();
		List<SelectedMesh> _stripMeshList = new List<SelectedMesh> ();

	    private Color defaultColor = new Color(0f, 180f / 255, 180f / 255f, 60f/255);

	    public void InitArrow()
		{
			// One angle per corner in creation order: top-left, top-right, bottom-right,
			// bottom-left. There must be at least as many angles as meshes.
			List<Vector3> cornerAngles = new List<Vector3> {
				new Vector3(0, 180, 135),
				new Vector3(0, 180, -135),
				new Vector3(0, 180, -45),
				new Vector3(0, 180, 45),
			};

			List<Vector3> stripAngles;

			for (int i = 0; i < _cornerMeshList.Count; i++) {
				var arrow = Instantiate(Resources.Load<GameObject>("Selected/HpMoveArrow"));
				arrow.transform.parent = _cornerMeshList[i].gameObject.transform;
				arrow.transform.localPosition = Vector3.zero;
				arrow.transform.localScale = Vector3.one * 0.15f;
				arrow.transform.localEulerAngles = cornerAngles[i];
				arrow.name = "C_Arrow_" + i;
			}

            // Strip order is left, right, top, bottom.
            stripAngles = new List<Vector3>()
            {
                new Vector3(0, 180, 90),
                new Vector3(0, 180, -90),
                new Vector3(0, 180, 180),
                new Vector3(0, 180, 0),
            };

            for (int i = 0; i < _stripMeshList.Count; i++)
			{
				var arrow = Instantiate(Resources.Load<GameObject>("Selected/HpMoveArrow"));
				arrow.transform.parent = _stripMeshList[i].gameObject.transform;
				arrow.transform.localPosition = Vector3.zero;
				arrow.transform.localScale = Vector3.one * 0.15f;
				arrow.transform.localEulerAngles = stripAngles[i];
				arrow.name = "S_Arrow_" + i;
			}
		}

		public void Init(float width, float height, HpBase hp)
		{
			_width = width;
			_height = height;
			type = HpType.Two;

			// When either side cannot fit two corners (1.98 times the corner width), the center mesh
			// takes the full size and the corner and strip data stay empty.
			if (_width - _cornerWidth * 1.98f < 0 || _height - _cornerWidth * 1.98f < 0)
			{
				vertexList = MeshUtils.GetSquareVertexList(
					_width, _height, new Vector3(0, 0, offsetZ / 1000), 1000);
			}
			else
			{
				// At 2000 by 2000 with corner width 200 the limit is 396, so the center gets 1604
				// by 1604.
				vertexList = MeshUtils.GetSquareVertexList(
					_width - _cornerWidth * 1.98f, _height - _cornerWidth * 1.98f, new Vector3(0, 0, offsetZ / 1000), 1000);
			}

			InitCornersData ();
			InitStripsData ();

			// Create needs the corner and strip data built just above, and InitArrow needs the
			// meshes Create makes.
			Create ();
			InitArrow ();

			_refHp = hp;
		}

        #region hp controller

        public void AdaptHp(bool adapt, Callback<float, float> callback)
        {
            // Grows the frame by one corner width each way, reports the new size first and
            // stretches the center fully. Otherwise only the center's stretch type changes.
            if (adapt)
            {
                callback(_width + _cornerWidth, _height + _cornerWidth);
                _centerMesh.StretchType = MeshStretchType.All;
                SetSize(_width + _cornerWidth, _height + _cornerWidth);
            }
            else
            {
                _centerMesh.StretchType = MeshStretchType.Board;
            }
        }

        public void SetOutter(int delta, Callback<int> refreshCallback)
		{
            // Rejects a corner width that would reach zero or half of either side: at 2000 by 1000
            // with width 200, a delta of 300 gives 500 and is refused.
            if (_cornerWidth + delta <= 0 || _cornerWidth + delta >= _height / 2 || _cornerWidth + delta >= _width/2)
            {
                return;
            }

            _cornerWidth += delta;
            // Rebuilding at the same size regenerates every piece with the new corner width.
            SetSize(_width, _height);
            refreshCallback(Mathf.CeilToInt(_cornerWidth));
        }

		public void ResizeDelta(int deltaWidth, int deltaHeight)
		{
		    // The stored size changes even if SetSize then declines to rebuild because the frame
		    // is too small.
		    _width += deltaWidth;
		    _height += deltaHeight;

		    SetSize(_width, _height);
		}

		public void SetArrowActive(bool b)
		{
			// Toggles the whole corner and strip objects, so their arrow children are hidden with
			// them.
			for (int i = 0; i < _cornerMeshList.Count; i++) {
				_cornerMeshList[i]?.gameObject.SetActive (b);
			}

			for (int i = 0; i < _stripMeshList.Count; i++) {
				_stripMeshList[i]?.gameObject.SetActive (b);
			}
		}

		public void SetSize(float width, float height)
		{
			// The HpBase gets the new size before the fit check, so it follows even when the frame
			// itself is not rebuilt.
			if (_refHp != null)
			{
				_refHp.SetSize(width, height);
                RefreshHpPos();
			}

		    // When the frame is too small to fit two corners, the handles are hidden and the
		    // stored size and meshes stay as they were.
		    if (width - _cornerWidth*1.98f <= 0 || height - _cornerWidth*1.98f <= 0)
		    {
		        SetArrowActive(false);
		        return;
		    }

		    SetArrowActive(true);
		    
		    _width = width;
			_height = height;

			vertexList = MeshUtils.GetSquareVertexList(
					_width - _cornerWidth * 1.98f, _height - _cornerWidth * 1.98f, new Vector3(0, 0, offsetZ / 1000), 1000);

			vertexList.RefreshMeshObj(_centerMesh.gameObject);


		    InitCornersData();
			InitStripsData();

			int index = 0;

			foreach (var item in cornerVertexListDict) {
				if (_cornerMeshList == null || _cornerMeshList.Count == 0) {
					continue;
				}

				_cornerMeshList [index].gameObject.transform.localPosition = item.Key;
				item.Value.RefreshMeshObj (_cornerMeshList [index].gameObject);
				_cornerMeshList [index].RefreshHP ();
				index++;
			}

			index = 0;

			foreach (var item in StripVertexListDict) {
				if (_stripMeshList == null || _stripMeshList.Count == 0) {
					continue;
				}

				_stripMeshList [index].gameObject.transform.localPosition = item.Key;
				item.Value.RefreshMeshObj (_stripMeshList [index].gameObject);
				_stripMeshList [index].RefreshHP ();
				index++;
			}
		}

		public void RefreshHpPos() {
			if (_refHp == null) {
				return;
			}
			// Places the HpBase at the frame's position, 0.01 back against the frame's forward
			// direction, so the two do not share a plane.
			_refHp.transform.localPosition = transform.localPosition - transform.forward.normalized * 0.01f;
		}

		/// <summary>
		/// 初始化四个角的尺寸数据.
		/// </summary>
		public void InitCornersData()
		{
			cornerVertexListDict.Clear();

			if (_width - _cornerWidth * 1.98f <= 0 || _height - _cornerWidth * 1.98f <= 0)
			{
			    return;
			}

			Vector3 orignPosition;

			// Each corner is centered half a corner width in from two edges: at 2000 by 2000 with
			// width 200, top-left sits at (-0.9, 0.9).
			orignPosition = new Vector3(-_width / 2 + _cornerWidth / 2f, _height / 2 - _cornerWidth / 2f, offsetZ) * 0.001f;
			cornerVertexListDict.Add(orignPosition, MeshUtils.GetSquareVertexList(
					_cornerWidth, _cornerWidth, new Vector3(0, 0, offsetZ / 1000), 1000));

			orignPosition = new Vector3(_width / 2 - _cornerWidth / 2f, _height / 2 - _cornerWidth / 2f, offsetZ) * 0.001f;
			cornerVertexListDict.Add(orignPosition, MeshUtils.GetSquareVertexList(
					_cornerWidth, _cornerWidth, new Vector3(0, 0, offsetZ / 1000), 1000));

			orignPosition = new Vector3(_width / 2 - _cornerWidth / 2f, -_height / 2 + _cornerWidth / 2f, offsetZ) * 0.001f;
			cornerVertexListDict.Add(orignPosition, MeshUtils.GetSquareVertexList(
					_cornerWidth, _cornerWidth, new Vector3(0, 0, offsetZ / 1000), 1000));

			orignPosition = new Vector3(-_width / 2 + _cornerWidth / 2f, -_height / 2 + _cornerWidth / 2f, offsetZ) * 0.001f;
			cornerVertexListDict.Add(orignPosition, MeshUtils.GetSquareVertexList(
					_cornerWidth, _cornerWidth, new Vector3(0, 0, offsetZ / 1000), 1000));
		}

		/// <summary>
		/// 初始化四个边条数据.
		/// </summary>
		public void InitStripsData()
		{
            if (_width - _cornerWidth * 1.98f <= 0 || _height - _cornerWidth * 1.98f <= 0)
            {
                return;
            }

            StripVertexListDict.Clear ();

			Vector3 orignPosition;

			// Strips are centered on each edge, half a corner width in, and span the side minus
			// two corner widths: 200 by 1600 for the left strip of a 2000 square.
			orignPosition = new Vector3(-_width / 2 + _cornerWidth / 2f, 0, offsetZ) * 0.001f;
			StripVertexListDict.Add (orignPosition, MeshUtils.GetSquareVertexList (
					_cornerWidth, _height - 2 * _cornerWidth, new Vector3(0, 0, offsetZ / 1000), 1000));

			orignPosition = new Vector3 (_width / 2 - _cornerWidth / 2f, 0, offsetZ) * 0.001f;
			StripVertexListDict.Add (orignPosition, MeshUtils.GetSquareVertexList (
					_cornerWidth, _height - 2 * _cornerWidth, new Vector3(0, 0, offsetZ / 1000), 1000));

			orignPosition = new Vector3 (0, _height / 2 - _cornerWidth / 2f, offsetZ) * 0.001f;
			StripVertexListDict.Add (orignPosition, MeshUtils.GetSquareVertexList (
					_width - 2 * _cornerWidth, _cornerWidth , new Vector3(0, 0, offsetZ / 1000), 1000));

			orignPosition = new Vector3 (0, -_height / 2 + _cornerWidth / 2f, offsetZ) * 0.001f;
			StripVertexListDict.Add (orignPosition, MeshUtils.GetSquareVertexList (
					_width - 2 * _cornerWidth, _cornerWidth, new Vector3(0, 0, offsetZ / 1000), 1000));
		}

		public void ResizeStripCouple (Transform t1, Transform t2, Vector3 moveDelta, bool fixedWidth) {
			var t1LocalPos = transform.InverseTransformPoint (t1.position);
			var t2LocalPos = transform.InverseTransformPoint (t2.position);

			// Paired strips sit half a corner width inside opposite edges, so their centers are
			// one corner width closer than the edges: centers at -0.9 and 0.9 give 1800 + 200 =
			// 2000. Fixed-width strips (top and bottom) change only the height.
			var width = fixedWidth ? _width : Mathf.Abs(t1LocalPos.x - t2LocalPos.x) * 1000 + _cornerWidth;
			var height = fixedWidth ? Mathf.Abs(t1LocalPos.y - t2LocalPos.y) * 1000 + _cornerWidth : _height;

			if (width < _cornerWidth * 3 || height < _cornerWidth * 3)
			{
			    SetArrowActive(false);
			    return;
			}

			SetSize(width, height);

			// The center moves by half the drag, since only one of the two edges moved.
			transform.position += moveDelta * 0.5f;

		    // Listeners get the new width and height under this message name.
		    Messenger.Broadcast("HP REFRESH SIZE", width, height);
        }

		public void ResizeCornerCouple (Transform c1, Transform c2, Vector3 moveDelta) {
			var c1LocalPos = transform.InverseTransformPoint (c1.position);
			var c2LocalPos = transform.InverseTransformPoint (c2.position);

			var width = Mathf.Abs (c1LocalPos.x - c2LocalPos.x) * 1000 + _cornerWidth;
			// Height follows the current aspect ratio: 2000 by 1000 resized to width 2400 gives
			// height 1200.
			var height = width * _height / _width;

			if (width < _cornerWidth * 2 || height < _cornerWidth * 2) {
				SetArrowActive (false);
				return;
			}

			// Taken before SetSize, which overwrites _width and _height.
			var delta = new Vector2(width - _width, height - _height);

			SetSize (width, height);

			// The center moves along the drag direction by half the diagonal change, converted
			// back to local units. A 400 by 200 growth gives about 0.224, and the sign of the
			// width change sets the direction.
			transform.position += moveDelta.normalized * Mathf.Sign(delta.x) *Mathf.Sqrt(delta.x * delta.x + delta.y * delta.y) * 0.5f / 1000;

		    Messenger.Broadcast("HP REFRESH SIZE", width, height);
        }

	    #endregion

		public void Refresh()
		{
			SetSize(_width, _height);
		}

		public void Destroy()
		{
			// Removes the frame's whole object, and with it every generated child mesh.
			Destroy(this.transform.gameObject);
		}

		public void Create()
		{
			// The center mesh is created with angle 0 and border stretching, and tagged HpSelected
			// like every handle.
			_centerMesh = vertexList.GenerateMeshObj(this.transform, Vector3.zero, "Default").AddComponent<SelectedMesh>();
            _centerMesh.InitHpPropreties(0, MeshStretchType.Board, null, defaultColor);
		    _centerMesh.gameObject.tag = "HpSelected";
            _centerMesh.InitDefaultData(ReviseType.Hp);

			// Without corner data, only the center mesh exists and the strip list is left as it
			// was.
			if (cornerVertexListDict == null || cornerVertexListDict.Count == 0)
			{
				return;
			}

			_cornerMeshList.Clear();

			foreach (var item in cornerVertexListDict) {
				var mesh = item.Value.GenerateMeshObj (transform, item.Key, "Default").AddComponent<SelectedMesh> ();
				mesh._alignment = HpAlignment.Corner;
				mesh.gameObject.transform.localPosition = item.Key;
			    _cornerMeshList.Add(mesh);
			    mesh.gameObject.tag = "HpSelected";
                mesh._groupId = 1;
			}

			// Each corner is coupled with the diagonally opposite one: top-left with bottom-right,
			// top-right with bottom-left.
			_cornerMeshList[0].InitHpPropreties(0, MeshStretchType.All, null, defaultColor);
			_cornerMeshList [0].InitCouple (_cornerMeshList [2]);
			_cornerMeshList[1].InitHpPropreties(-90, MeshStretchType.All, null, defaultColor);
			_cornerMeshList [1].InitCouple (_cornerMeshList [3]);

			_cornerMeshList[2].InitHpPropreties(180, MeshStretchType.All, null, defaultColor);
			_cornerMeshList [2].InitCouple (_cornerMeshList [0]);
			_cornerMeshList[3].InitHpPropreties(90, MeshStretchType.All, null, defaultColor);
			_cornerMeshList [3].InitCouple (_cornerMeshList [1]);

			_stripMeshList.Clear();

			if (StripVertexListDict == null || StripVertexListDict.Count == 0)
			{
				return;
			}

			int index = 0;

			foreach (var item in StripVertexListDict) {
				var mesh = item.Value.GenerateMeshObj (transform, item.Key, "Default").AddComponent<SelectedMesh> ();
				_stripMeshList.Add(mesh);
				mesh._alignment = HpAlignment.Strip;
				// Top and bottom strips are fixed-width, so ResizeStripCouple changes only the
				// height for them.
				mesh.isFixedWidth = index == 3 || index == 2;
				index++;
			    mesh.gameObject.tag = "HpSelected";
                mesh._groupId = 2;
            }

			// Left and right strips are coupled with each other, as are top and bottom.
			_stripMeshList[0].InitHpPropreties(90, MeshStretchType.Height, null, defaultColor);
			_stripMeshList[0].InitCouple (_stripMeshList [1]);
			_stripMeshList[1].InitHpPropreties(90, MeshStretchType.Height, null, defaultColor);
			_stripMeshList[1].InitCouple (_stripMeshList [0]);
			_stripMeshList[2].InitHpPropreties(0, MeshStretchType.Width, null, defaultColor);
			_stripMeshList[2].InitCouple (_stripMeshList [3]);

			_stripMeshList[3].InitHpPropreties(0, MeshStretchType.Width, null, defaultColor);
			_stripMeshList[3].InitCouple (_stripMeshList [2]);
		}
    }
}
