/*
 * Shows a long data list in a scroll view using only enough item objects to fill the clipped area
 * plus two spare lines, and recycles them as the view moves. SetInfoList copies the data, sizes
 * the pool and binds item i to data index firstInfoIndex + i. The scroll view's onMoving calls
 * Moving, which moves whole lines of items from one end of itemList to the other and rebinds them.
 * itemList is kept in display order, so firstInfoIndex is the data index of itemList[0]; scroll
 * distance is measured from dragStart, which only ResetPosition sets.
 */
using System.Collections.Generic;
using UnityEngine;

public class UIVaryGrid : MonoBehaviour
{
    public float cellWidth = 200f;
    public float cellHeight = 200f;
    [Tooltip("拖动方向")]
    public Arrangement direction;
    public int oneLineCount;   // 列表网格的实际行数/列数，优先级高于cellWidth/cellHeight，默认当前显示区域最大行/列个数
    int lineCount;             // oneLineCount对应的count，实际行数/列数
    
    List<object> infoList = new List<object>();  // 用于画列表的数据
    public List<UIVaryGridItem> itemList = new List<UIVaryGridItem>();   // Grid下面的item，是列表的滑动区域
    /// <summary>
    /// Clip-region coordinate captured by ResetPosition; GetCurrentOffset measures scrolling from
    /// it.
    /// </summary>
    float dragStart;
    float gridOffset;
    /// <summary>
    /// Element type of the last list; infoType starts null, so the first SetInfoList, and any call
    /// with a different type, destroys every item and starts again at the top.
    /// </summary>
    System.Type infoType;

    public int infoCount;              // infoList的长度
    public int firstInfoIndex;         // 当前列表中第一个info在infoList中的下标
    public int itemCount;              // itemCount和itemList长度相同

    UIScrollView _scrollview;
    /// <summary>
    /// Found lazily, searching from this object upward, on first use; that first read also hooks
    /// onMoving to Moving and turns off smoothDragStart.
    /// </summary>
    public UIScrollView scrollview {
        get {
            if (_scrollview == null) {
                _scrollview = NGUITools.FindInParents<UIScrollView>(gameObject);
                _scrollview.onMoving = Moving;
                _scrollview.smoothDragStart = false;
            }
            return _scrollview;
        }
    }

    public void SetInfoList<T>(List<T> dataList, GameObject prefab, bool resetPos = false)
    {
        if (infoType != typeof(T)) {
            resetPos = true;
            for (int i = itemList.Count - 1; i >= 0; i--) {
                Destroy(itemList[i].gameObject);
            }
            itemList.Clear();
            infoType = typeof(T);
        }
        if (resetPos) {
            firstInfoIndex = 0;
        }
        infoCount = dataList == null ? 0 : dataList.Count;
        infoList.Clear();
        for (int i = 0; i < infoCount; i++) {
            infoList.Add(dataList[i]);
        }
        if (direction == Arrangement.Horizontal) {
            // Computed only while it is zero, so a value once set here stays for later calls even
            // if the clip region changes.
            if (oneLineCount == 0) {
                // Row count across the drag direction comes from the clip height, e.g. 650 / 200
                // floors to 3; at least one row.
                oneLineCount = Mathf.Max(1, Mathf.FloorToInt(scrollview.panel.finalClipRegion.w / cellHeight));   // 判断竖直方向最大个数
            }
            // Lines along the drag direction are the cells that fit in the clip size plus two
            // spares, e.g. width 1000 / 200 = 5, plus 2 = 7 columns, giving 3 × 7 = 21 items.
            lineCount = Mathf.CeilToInt(scrollview.panel.finalClipRegion.z / cellWidth) + 2;        // 判断每列需要几个item
        }
        else {
            if (oneLineCount == 0) {
                oneLineCount = Mathf.Max(1, Mathf.FloorToInt(scrollview.panel.finalClipRegion.z / cellWidth));    // 判断水平方向最大个数
            }
            lineCount = Mathf.CeilToInt(scrollview.panel.finalClipRegion.w / cellHeight) + 2;       // 判断每行需要几个item
        }
        itemCount = oneLineCount * lineCount;   // 所有需要的item数

        // With fewer data than items, the extras beyond infoCount are destroyed; otherwise new
        // items are made up to the smaller of itemCount and infoCount, and a copy with no
        // UIVaryGridItem is not added to the pool.
        if (itemList.Count > infoCount) {
            for (int i = itemList.Count - 1; i >= infoCount; i--) {
                Destroy(itemList[i].gameObject);
                itemList.RemoveAt(i);
            }
        }
        else {
            for (int i = itemList.Count; i < itemCount && i < infoCount; i++) {
                UIVaryGridItem item = Instantiate(prefab, transform).GetComponent<UIVaryGridItem>();
                if (item != null) {
                    item.Init(this);
                    itemList.Add(item);
                }
            }
        }
        itemCount = itemList.Count;

        // 如果滑动到底部，则使他们停留在底部(避免出现空位)
        if (!resetPos && firstInfoIndex + itemList.Count > infoCount) {
            firstInfoIndex = infoCount - itemList.Count;   // 还需显示的offset数
            if (firstInfoIndex < 0) {
                firstInfoIndex = 0;
            }
            else {
                int line = firstInfoIndex / oneLineCount;   // 获取offset对应的行数
                firstInfoIndex = line * oneLineCount;
            }
        }
        // 按顺序放item
        for (int i = 0; i < itemCount; i++) {
            SetItemInfo(i, i + firstInfoIndex);
        }
        if (resetPos) {
            ResetPosition();
        }
    }

    // 将列表放置在最前方
    void ResetPosition()
    {
        // Only an active scroll view is reset, but dragStart and firstInfoIndex are reset either
        // way, with the baseline taken from the current clip centre.
        if (scrollview.gameObject.activeInHierarchy) {
            scrollview.ResetPosition();
        }
        if (direction == Arrangement.Horizontal) {
            dragStart = scrollview.panel.finalClipRegion.x;
        }
        else {
            dragStart = scrollview.panel.finalClipRegion.y;
        }
        firstInfoIndex = 0;
    }

    // 将特定下标的item的数据换成对应的数据
    void SetItemInfo(int itemIndex, int infoIndex)
    {
        // Only itemIndex is range-checked; infoIndex must be a valid infoList index.
        if (itemIndex >= itemList.Count || itemIndex < 0) {
            return;
        }
        itemList[itemIndex].SetInfo(infoIndex, infoList[infoIndex]);
        if (!itemList[itemIndex].gameObject.activeSelf) {
            itemList[itemIndex].gameObject.SetActive(true);
        }
        SetItemPosition(itemList[itemIndex]);
    }

    // 将item放在正确的scrollview上
    void SetItemPosition(UIVaryGridItem item)
    {
        int dataIndex = item.dataIndex;
        // 算出来的是line/column对应的下标
        int index1, index2;
        // With 3 per line and 200-unit cells, data 7 lands in column 2, row 1 at (400, -200) when
        // horizontal, and in column 1, row 2 at (200, -400) when vertical; index 0 is the origin
        // either way.
        if (dataIndex == 0) {
            index1 = 0;
            index2 = 0;
        }
        else if (direction == Arrangement.Horizontal) {
            index1 = Mathf.FloorToInt((dataIndex * 1.0f) / oneLineCount);   // 向下取整,竖直方向网格数
            index2 = dataIndex % oneLineCount;
        }
        else {
            index2 = Mathf.FloorToInt((dataIndex * 1.0f) / oneLineCount);
            index1 = dataIndex % oneLineCount;
        }
        item.transform.localPosition = new Vector3(index1 * cellWidth, -index2 * cellHeight, 0);
    }

    // 拖动事件需要中转一层
    private void Moving(Vector3 offset)
    {
        float moveNum;
        if (direction == Arrangement.Horizontal) {
            // Only the sign of moveNum picks the branch; the distance that is compared comes from
            // GetCurrentOffset.
            moveNum = -offset.x;
        }
        else {
            moveNum = offset.y;
        }
        gridOffset = GetCurrentOffset();
        if (moveNum > 0) {  // 向左拖动，结尾增加元素，头部删除元素
            while (true) {
                if (firstInfoIndex + itemCount >= infoCount) {
                    // 当结尾显示的info下标在infoList末尾时停止真实的拖动
                    return;
                }
                if (direction == Arrangement.Horizontal) {
                    // 循环结束(结尾超出下1/2的长度(将显示下一行元素))
                    if (gridOffset < cellWidth * (firstInfoIndex / oneLineCount) + cellWidth * 1.5f) {
                        return;
                    }
                }
                else {
                    // 循环结束(结尾超出下1/2的长度(将显示下一行元素))
                    if (gridOffset < cellHeight * (firstInfoIndex / oneLineCount) + cellHeight * 1.5f) {
                        return;
                    }
                }
                int baseCount = firstInfoIndex + itemCount;
                // Moves one line: each step rebinds the front item to the next unshown index i,
                // and stops early at the end of the data.
                for (int i = baseCount; i < baseCount + oneLineCount; i++) {
                    // 当新增元素下标在infoList末尾时终止
                    if (i >= infoCount) {
                        break;
                    }
                    firstInfoIndex++;    // 相当于将元素移动到结尾
                    MoveTopToEnd(i);
                }
            }
        }
        else if (moveNum < 0) {  // 想右拖动，结尾删除元素，头部增加元素
            while (true) {
                if (firstInfoIndex <= 0) {
                    // 当头部显示的info下标在infoList头部时停止真实的拖动
                    return;
                }
                int topLine = (firstInfoIndex + itemCount - 1) / oneLineCount;  // (从向下取整处理上方超出1/2的情况)
                // 当头部超出上1/2的长度(将显示下一行元素)
                if (direction == Arrangement.Horizontal) {
                    // e.g. 21 items at firstInfoIndex 3 with 3 per line gives topLine 7; with
                    // 200-wide cells and a 1000-wide clip, recycling back starts once the offset
                    // drops below 1400 − 100 − 1000 = 300.
                    if (gridOffset + scrollview.panel.finalClipRegion.z > cellWidth * topLine - cellWidth * 0.5f) {
                        return;
                    }
                }
                else {
                    if (gridOffset + scrollview.panel.finalClipRegion.w > cellHeight * topLine - cellHeight * 0.5f) {
                        return;
                    }
                }
                // 每次补充1行(执行循环1次)
                int baseCount = topLine * oneLineCount;
                // Moves as many items as the last line holds data for, decrementing firstInfoIndex
                // each time and rebinding the moved item to that index.
                for (int i = baseCount; i < baseCount + oneLineCount; i++) {
                    // 当新增元素下标在infoList末尾时终止
                    if (i >= infoCount) {
                        break;
                    }
                    firstInfoIndex--;    // 相当于在头部增加一个元素
                    MoveEndToTop(firstInfoIndex);
                }
            }
        }
    }

    // 将列表元素向左推
    void MoveTopToEnd(int infoIndex)
    {
        // Relies on itemCount equalling itemList.Count, as SetInfoList leaves it; rebinding the
        // last slot also repositions the moved item.
        UIVaryGridItem item = itemList[0];
        // 模拟队列，将首个元素取出使他成为队尾
        itemList.RemoveAt(0);
        itemList.Add(item);
        SetItemInfo(itemCount - 1, infoIndex);
    }

    // 将列表元素想右推
    void MoveEndToTop(int infoIndex)
    {
        UIVaryGridItem item = itemList[itemCount - 1];
        // 模拟队列，将最后元素取出使他成为首位
        itemList.RemoveAt(itemCount - 1);
        itemList.Insert(0, item);
        SetItemInfo(0, infoIndex);
    }

    /// <summary>
    /// Positive as the view travels toward later data, which SetItemPosition places at larger x and
    /// smaller y; hence the sign flip for vertical.
    /// </summary>
    float GetCurrentOffset()
    {
        if (direction == Arrangement.Horizontal) {
            return scrollview.panel.finalClipRegion.x - dragStart;
        }
        return dragStart - scrollview.panel.finalClipRegion.y;
    }

    /// <summary>
    /// Assigns the handler, replacing any earlier one, and reaches only items already in the pool,
    /// so call it after SetInfoList; items made later get no handler.
    /// </summary>
    public void SetItemClickFunc(UIEventListener.VoidDelegate func)
    {
        foreach (var info in itemList) {
            UIEventListener.Get(info.gameObject).onClick = func;
        }
    }

    public void SetItemPressFunc(UIEventListener.BoolDelegate func)
    {
        foreach (var info in itemList) {
            UIEventListener.Get(info.gameObject).onPress = func;
        }
    }
}
