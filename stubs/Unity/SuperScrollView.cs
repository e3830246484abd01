// Stand-in for the SuperScrollView plug-in: a staggered grid list that makes every item at once (there is no viewport).
using System;
using System.Collections.Generic;
using UnityEngine;

namespace SuperScrollView;

public partial class GridViewLayoutParam
{
    public int mColumnOrRowCount;
    public float mItemWidthOrHeight;
    public float mPadding1;
    public float mPadding2;
}

public partial class LoopStaggeredGridViewItem : MonoBehaviour, INeedsRect
{
    public RectTransform CachedRectTransform => transform as RectTransform;
}

public partial class LoopStaggeredGridView : MonoBehaviour, INeedsRect
{
    private readonly List<LoopStaggeredGridViewItem> shown = new List<LoopStaggeredGridViewItem>();
    private Func<LoopStaggeredGridView, int, LoopStaggeredGridViewItem> onGetItem;
    private int count;

    /// <summary>
    /// The layout parameters and resetPos are ignored in this stub, so items get no grid place,
    /// unlike the plug-in, which lays them out in staggered columns or rows.
    /// </summary>
    public void InitListView(int itemTotalCount, GridViewLayoutParam layoutParam, Func<LoopStaggeredGridView, int, LoopStaggeredGridViewItem> onGetItemByItemIndex)
    {
        onGetItem = onGetItemByItemIndex;
        SetListItemCount(itemTotalCount, true);
    }

    public void SetListItemCount(int itemCount, bool resetPos = true)
    {
        count = itemCount;
        RefreshAllShownItem();
    }

    // Items are made anew through the callback, as all of them are shown.
    public void RefreshAllShownItem()
    {
        foreach (LoopStaggeredGridViewItem item in shown)
        {
            if (item != null)
            {
                DestroyImmediate(item.gameObject);
            }
        }
        shown.Clear();
        for (int i = 0; i < count && onGetItem != null; i++)
        {
            shown.Add(onGetItem(this, i));
        }
    }

    public LoopStaggeredGridViewItem GetShownItemByItemIndex(int index) => index >= 0 && index < shown.Count && shown[index] != null ? shown[index] : null;

    // A copy of the child template of that name under the view, or a blank item where there is none.
    public LoopStaggeredGridViewItem NewListViewItem(string itemPrefabName)
    {
        Transform template = FindTemplate(transform, itemPrefabName);
        GameObject go;
        if (template != null)
        {
            go = Instantiate(template.gameObject, template.parent);
            go.SetActive(true);
        }
        else
        {
            go = new GameObject(itemPrefabName);
            go.transform.SetParent(transform, false);
        }
        LoopStaggeredGridViewItem item = go.GetComponent<LoopStaggeredGridViewItem>();
        return item != null ? item : go.AddComponent<LoopStaggeredGridViewItem>();
    }

    private Transform FindTemplate(Transform parent, string name)
    {
        foreach (Transform child in parent.children)
        {
            if (shown.Exists(item => item != null && item.transform == child))
            {
                continue;
            }
            if (child.name == name)
            {
                return child;
            }
            Transform found = FindTemplate(child, name);
            if (found != null)
            {
                return found;
            }
        }
        return null;
    }
}
