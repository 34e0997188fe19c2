// NGUI stand-in: the layout containers. Reposition lays the active children out in cells, in
// child order (by name when sorted); repositionNow does it on the next Update.
using System.Collections.Generic;
using UnityEngine;

public class UIGrid : MonoBehaviour
{
    public enum Arrangement
    {
        Horizontal, Vertical
    }

    public Arrangement arrangement = Arrangement.Horizontal;
    public int maxPerLine;
    public float cellWidth = 200f;
    public float cellHeight = 200f;
    public bool sorted;
    public bool hideInactive = true;
    public bool repositionNow;

    /// <summary>
    /// There is no Start here, so unlike NGUI's UIGrid, a grid is not laid out when it starts, only
    /// on Reposition or repositionNow.
    /// </summary>
    private void Update()
    {
        if (repositionNow)
        {
            repositionNow = false;
            Reposition();
        }
    }

    public List<Transform> GetChildList()
    {
        return Cells.Of(transform, hideInactive, sorted);
    }

    public virtual void Reposition()
    {
        int x = 0, y = 0;
        foreach (Transform t in GetChildList())
        {
            t.localPosition = arrangement == Arrangement.Horizontal
                ? new Vector3(cellWidth * x, -cellHeight * y, t.localPosition.z)
                : new Vector3(cellWidth * y, -cellHeight * x, t.localPosition.z);
            if (++x >= maxPerLine && maxPerLine > 0)
            {
                x = 0;
                ++y;
            }
        }
    }
}

public class UITable : MonoBehaviour
{
    public int columns;
    public Vector2 padding = Vector2.zero;
    public bool sorted;
    public bool hideInactive = true;
    public bool repositionNow;
    public float rowHeight = 100f;

    private void Update()
    {
        if (repositionNow)
        {
            repositionNow = false;
            Reposition();
        }
    }

    public List<Transform> children
    {
        get { return Cells.Of(transform, hideInactive, sorted); }
    }

    public virtual void Reposition()
    {
        int x = 0, y = 0;
        foreach (Transform t in children)
        {
            // Cells are a fixed 100 wide and rowHeight high in this stub, while NGUI's UITable
            // sizes each cell from its child's widget bounds.
            t.localPosition = new Vector3(x * (100f + padding.x), -y * (rowHeight + padding.y), t.localPosition.z);
            // With no column count, every child takes a row of its own.
            if (columns == 0 || ++x >= columns)
            {
                x = 0;
                ++y;
            }
        }
    }
}

/// <summary>The children a grid or table lays out: the active ones (all of them unless hideInactive), by name when sorted.</summary>
internal static class Cells
{
    public static List<Transform> Of(Transform parent, bool hideInactive, bool sorted)
    {
        List<Transform> list = new List<Transform>();
        for (int i = 0; i < parent.childCount; i++)
        {
            Transform t = parent.GetChild(i);
            if (!hideInactive || t.gameObject.activeSelf)
            {
                list.Add(t);
            }
        }
        if (sorted)
        {
            list.Sort((a, b) => string.CompareOrdinal(a.name, b.name));
        }
        return list;
    }
}

public class UIScrollView : MonoBehaviour
{
    public bool disableDragIfFits;
    public Vector2 dragAmount;

    /// <summary>
    /// Only clears dragAmount and moves no content, unlike NGUI's ResetPosition; UpdateScrollbars
    /// and RestrictWithinBounds below do nothing.
    /// </summary>
    public void ResetPosition()
    {
        dragAmount = Vector2.zero;
    }

    public void SetDragAmount(float x, float y, bool updateScrollbars)
    {
        dragAmount = new Vector2(x, y);
    }

    public void UpdateScrollbars(bool recalculateBounds)
    {
    }

    public void RestrictWithinBounds(bool instant)
    {
    }
}

public class UIDragScrollView : MonoBehaviour
{
    public UIScrollView scrollView;
}
