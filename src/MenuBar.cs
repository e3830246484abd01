/*
 * Lays out one toggle item per TDict entry under a child named Grid and resizes itself to fit.
 * InitMenu rebuilds the items and calls RefreshRect. RefreshRect either wraps the items into rows
 * within the Grid's width or, in scroll mode, stretches the Grid into one long row. The resulting
 * row count sets an expand state, and RefreshExpandStastus turns that state into heights and a
 * value for the expand callback. Awake must run before the other methods, because it caches the
 * rects and the ToggleGroup they use.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using com.fenmelix.dm;

namespace lantalix.strange.common
{
    public class MenuBar : MonoBehaviour
    {
        public float _rowHeight = 60;

        public float _rowSpace = 24;

        public float _xSpace = 16;

        public GameObject _itemPrefab;

        private List<MenuSelectItem> _menulist = new List<MenuSelectItem>();
        //重要参数  是否可以展开和 是否非固定行数
        public bool _isExpaned;

        public bool _isScroll;

        public UnityEngine.UI.Button _expandBtn;

        private int _rowCount;//行数

        private ToggleGroup _toggleGroup;//自身的tggleGroup

        private RectTransform _grid;//自身的grid

        private List<TDict> _dictList;//传入的列表

        private UnityAction<TDict> _menuSelect;//选中事件

        private UnityAction<float> _menuExpaned;//展开事件

        private int _expandStatus;//如果可以自动展开 0不可展开1可展开2已展开

        private int _count;

        private RectTransform _rect;//自身的rect

        /// <summary>
        /// Despite the field comment, this is taken in Awake from the Grid child's sizeDelta, not
        /// from this object's own rect.
        /// </summary>
        private Vector2 _initSize;//传入时候自身的size

        public int firstSpace = 160;//第一个偏移

        void Awake()
        {
            _rect = transform.GetComponent<RectTransform>();
            // The ToggleGroup must sit on a direct child named Grid, or Awake fails here.
            _toggleGroup = transform.Find("Grid").GetComponent<ToggleGroup>();
            _grid = _toggleGroup.GetComponent<RectTransform>();
            _rowCount = 0;
            _initSize = _grid.sizeDelta;
            //如果是可展开的 会加载点击方法
            if (_isExpaned && _expandBtn != null)
            {
                _expandBtn.onClick.AddListener(OnExpaned);
            }
        }
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="list">数据列表</param>
        /// <param name="select">点击选择刷新事件</param>
        /// <param name="expaned">展开刷新事件</param>
        /// <param name="selDic">默认选中刷新</param>
        public void InitMenu(List<TDict> list, UnityAction<TDict> select, UnityAction<float> expaned, TDict selDic = null)
        {
            _dictList = list;
            _count = _dictList.Count;
            _rowCount = 0;
            _menuSelect = select;
            _menuExpaned = expaned;

            for (int i = _menulist.Count - 1; i >= 0; i--)
            {
                // DestroyImmediate is needed here because Destroy waits until the end of the
                // frame, and RefreshRect would then still count the old children through
                // childCount.
                DestroyImmediate(_menulist[i].gameObject);
            }
            _menulist.Clear();

            for (int i = 0; i < _count; i++)
            {
                var obj = Instantiate(_itemPrefab);
                obj.transform.SetParent(_toggleGroup.transform);
                CanvasGroup cg = obj.GetComponent<CanvasGroup>();
                if (cg)
                {
                    // New items start invisible and are only shown after RefreshRect has
                    // positioned them, so they never flash at the origin.
                    cg.alpha = 0;
                }

                obj.transform.localPosition = Vector3.zero;
                obj.transform.localScale = Vector3.one;
                RectTransform rect = obj.GetComponent<RectTransform>();
                MenuSelectItem item = obj.GetComponent<MenuSelectItem>();
                // Without selDic, the item at index 0 starts selected; with selDic, the item whose
                // id matches it starts selected.
                item.SetData(list[i],selDic!= null? selDic.id == list[i].id : i ==0, MenuSelect, _toggleGroup);
                _menulist.Add(item);
            }
            RefreshRect(_toggleGroup.transform);
        }

        public void HideMenu()
        {
            _rect.sizeDelta = Vector2.zero;
        }
        /// <summary>
        /// 刷新大小
        /// </summary>
        /// <param name="parent"></param>
        private void RefreshRect(Transform parent)
        {
            float parentWidth = parent.GetComponent<RectTransform>().sizeDelta.x;
            float x = 0;
            float y = 0;
            int row = 1;
            // Places children left to right, each one _xSpace after the last, and opens a new row
            // when the next child would overflow.
            for (int i = 0; i < parent.childCount; i++)
            {
                RectTransform c = parent.GetChild(i).GetComponent<RectTransform>();
                float width = c.sizeDelta.x;
                if (!_isScroll)
                {
                    //第一排差160
                    if ((row == 1 && (x + width + firstSpace) > parentWidth) ||
                        (row != 1 && (x + width) > parentWidth))
                    {
                        x = 0;
                        y = -(_rowHeight + _rowSpace) * row;
                        row++;
                    }
                }

                c.anchoredPosition = new Vector2(x, y);
                x += width + _xSpace;

                CanvasGroup cg = c.GetComponent<CanvasGroup>();
                if (cg)
                {
                    cg.alpha = 1;
                }
            }
            // Scroll mode never wraps, so row stays 1. The Grid becomes as wide as all the items,
            // minus the trailing _xSpace.
            if (_isScroll) {
                float newWidth = x - _xSpace;//多了+_xSpace
                if (newWidth > _initSize.x)
                {//所有项目的总宽度大于原tggleGroup的宽度
                    // The expand callback is called here without a null check, so in scroll mode
                    // InitMenu needs a non-null expaned.
                    _menuExpaned(1);//解锁展开和缩小
                }
                else
                {
                    _menuExpaned(-1);//锁定展开和缩小
                }
                parent.GetComponent<RectTransform>().sizeDelta = new Vector2(newWidth, _initSize.y); 
            }

            _rowCount = row;
            // Status 1 (collapsible) only when the items span more than one row; otherwise status
            // 0.
            _expandStatus = _rowCount > 1 ? 1 : 0;
            if (_isExpaned)
            {
                if (_expandBtn == null)
                {
                    // An expandable bar with no button cannot be toggled, so it stays fully
                    // expanded.
                    _expandStatus = 2;
                }
                RefreshExpandStastus();
            }
            else
            {
                if (_expandBtn != null)
                {
                    _expandBtn.gameObject.SetActive(_expandStatus == 1);
                }
            }
        }

        /// <summary>
        /// 刷新item的状态
        /// </summary>
        public void ResFreshNew(List<TDict> list)
        {
            // Items are matched by index, so list must not be longer than the current item list.
            for (int i = 0; i < list.Count; i++)
            {
                _menulist[i].RefreshNew(list[i]);
            }
        }
        /// <summary>
        /// 重设菜单
        /// </summary>
        public void ResetMenu(List<TDict> list, UnityAction<TDict> select, int selectId = 0)
        {
            _dictList = list;
            _count = _dictList.Count;
            // While _menuSelect is null, MenuSelect reports nothing, so building the items does
            // not notify the caller. The callback is restored at the end.
            _menuSelect = null;

            for (int i = _menulist.Count - 1; i >= 0; i--)
            {
                Destroy(_menulist[i].gameObject);
            }
            _menulist.Clear();

            // Unlike InitMenu, this neither calls RefreshRect nor touches CanvasGroup alpha, so
            // the new items keep position zero and the earlier layout and sizes.
            for (int i = 0; i < _count; i++)
            {
                var obj = Instantiate(_itemPrefab);
                obj.transform.SetParent(_toggleGroup.transform);
                obj.transform.localPosition = Vector3.zero;
                obj.transform.localScale = Vector3.one;
                MenuSelectItem item = obj.GetComponent<MenuSelectItem>();
                // selectId is an index into list, not a TDict id.
                item.SetData(list[i], i == selectId, MenuSelect, _toggleGroup);
                _menulist.Add(item);
            }
            _menuSelect = select;
        }
        /// <summary>
        /// 选中刷新
        /// </summary>
        public void ResetMenu( int selectId = 0)
        {

            // selectId must be a valid index into the current items.
            _menulist[selectId].IsOn = true;
        }
        /// <summary>
        /// 可展开刷新
        /// </summary>
        private void RefreshExpandStastus()
        {
            var y = (_rowHeight + _rowSpace);
            // A single-row or non-expandable bar gets a height of one row, and the callback
            // receives 0.
            if (_expandStatus == 0|| _isExpaned ==false)
            {
                if (_expandBtn != null)
                {
                    _expandBtn.gameObject.SetActive(false);
                }
                _rect.sizeDelta = new Vector2(_rect.sizeDelta.x, _rowHeight + _rowSpace);
                _grid.sizeDelta = new Vector2(_grid.sizeDelta.x, _rowHeight + _rowSpace);
                if (_menuExpaned != null)
                {
                    _menuExpaned(0);
                }
            }
            else if (_expandStatus == 1)
            {
                if (_expandBtn != null)
                {
                    _expandBtn.gameObject.SetActive(true);
                }
                _rect.sizeDelta = new Vector2(_rect.sizeDelta.x, y);
                _grid.sizeDelta = new Vector2(_grid.sizeDelta.x, y);
                if (_menuExpaned != null)
                {
                    _menuExpaned(0);
                }
            }
            else if (_expandStatus == 2)
            {
                if (_expandBtn != null)
                {
                    _expandBtn.gameObject.SetActive(true);
                }
                // When fully expanded, the height covers every row. With 3 rows and 60+24 per row,
                // that is 252, and the callback receives the extra 168 beyond the first row.
                _rect.sizeDelta = new Vector2(_rect.sizeDelta.x, y * _rowCount);
                _grid.sizeDelta = new Vector2(_grid.sizeDelta.x, y * _rowCount);
                if (_menuExpaned != null)
                {
                    _menuExpaned((y * (_rowCount - 1)));
                }
            }
        }

        private void MenuSelect()
        {
            if (_menuSelect != null)
            {
                // Reports the first item, in list order, whose Data is non-null. At least one such
                // item must exist for .Data to be read.
                var selData = _menulist.Where(p => p.Data != null).FirstOrDefault().Data;
                _menuSelect(selData);
            }
        }

        public TDict GetSelect()
        {
            return _menulist.Where(p => p.Data != null).FirstOrDefault().Data;
        }

        private void OnExpaned()
        {
            // Flips between collapsed (1) and expanded (2); a status of 0 becomes 1.
            _expandStatus = _expandStatus == 1 ? 2 : 1;
            if(_isExpaned)
            { RefreshExpandStastus(); }
            
        }
    }
}
