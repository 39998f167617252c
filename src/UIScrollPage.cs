/*
 * Pages through any number of data pages with only three recycled cells: the centered one and one
 * neighbour on each side, each holding the page index it shows. Drags on dragBox are passed to the
 * NGUI UIScrollView. On release, Recenter picks the cell to settle on and CenterOn springs the
 * panel to it. MoveItems then rotates the three slots so the chosen cell becomes Current, and
 * UpdateItems reindexes and repositions its neighbours. SetPage must run first to attach the item
 * components and store the page count; it also lays out one tab marker per page, and the tabFg
 * highlight follows the current page.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 翻页控件
/// </summary>
[RequireComponent(typeof(UIPanel))]
[RequireComponent(typeof(UIScrollView))]
[ExecuteInEditMode]
public class UIScrollPage : MonoBehaviour {

    /// <summary>
    /// Slot numbers for mItems: Current, Next and Previous are 0, 1 and 2; Begin shares 0 with
    /// Current, and End equals the slot count, 3.
    /// </summary>
    private enum ItemIndex {
        Begin = 0,
        Current = 0,
        Next = 1,
        Previous = 2,
        End = 3
    }

    public GameObject dragBox;  // 拖拽区域
    public UIWidget itemPrefab;  // 翻页的元素预设
    public bool wrapItem;  // 是否循环元素
    /// <summary>
    /// Compared with the finger's total travel along the scroll axis on release; zero or less turns
    /// the check off, so only the nearest cell decides.
    /// </summary>
    public float nextPageThreshold;  // 手势判断下一页的偏移值
    public UIBasicSprite tabBgPrefab;  // tab背景预设
    public UIBasicSprite tabFg;  // 前景
    public float tabsCenterOffset;  // tabs左右偏移地址

    [HideInInspector]
    [SerializeField]
    protected int mCurPageIndex;  // 当前页索引，备用
    [HideInInspector]
    [SerializeField]
    protected int mPageCount;  // 总页数

    /// <summary>
    /// Page pitch in local units, taken from the prefab's width in Init and used as the spacing on
    /// both axes.
    /// </summary>
    protected int mItemSize;
    protected Vector3 mItemOriginalPos;  // 格子的原始位置
    protected Vector3 mScrollViewOriginalPos;  // ScrollView原始位置
    protected Vector2 mScrollViewOriginalClipOffset;  // ScrollView原始compip偏移值
    protected UIScrollView mScrollView;  // ScrollView
    protected GameObject mCenteredObject;  // 当前Center的对象
    protected SpringPanel mSpringPanel;  // 纠正对齐的效果
    protected bool mIsInit;  // 是否进行了初始化
    /// <summary>
    /// Set when a snap starts and cleared only by OnSpringFinished, so OnPress can tell an
    /// interrupted spring from a finished one.
    /// </summary>
    protected bool mIsPanelSpring;  // 是否执行了SpringPanel，执行的时候不去添加此效果了

    /// <summary>
    /// Logical slots indexed by ItemIndex; MoveItems swaps them, so a slot does not stay with the
    /// same widget.
    /// </summary>
    protected UIScrollPageItem[] mItems = new UIScrollPageItem[3];  // 使用到的格子
    /// <summary>
    /// Fixed order: the prefab itself and its two clones, as created in Init; SetPage attaches the
    /// item components to these.
    /// </summary>
    protected UIWidget[] mItemWidgets = new UIWidget[3];  // 使用到的格子实例化对象，用于改变position
    protected List<Transform> mTabs = new List<Transform>();  // tab集合
    public int tabSize = 20;

    // 当前中心的对象
    public GameObject centeredObject {
        get {
            return mCenteredObject;
        }
    }

    // 当前中心的对应的索引
    public int centerPageIndex {
        // Gives the data index of the centered cell, or -1 when nothing is centered or the
        // centered object is not one of the three cells.
        get {
            if (mCenteredObject == null) {
                return -1;
            }
            for (int i = 0; i < mItems.Length; i++) {
                if (mItems[i] != null && mItems[i].gameObject == mCenteredObject) {
                    return mItems[i].index;
                }
            }
            return -1;
        }
    }

    // 页面数量
    public int pageCount {
        get {
            return mPageCount;
        }
    }

    public UIScrollView scrollView {
        get {
            return mScrollView;
        }
    }

    private void Awake() {
        Init();
    }

    // 初始化
    private void Init() {
        // Guarded so Awake and SetPage can both call it; outside play mode it only sets the flag,
        // and none of the setup below runs.
        if (mIsInit) {
            return;
        }
        mIsInit = true;
        if (Application.isPlaying) {
            mScrollView = GetComponent<UIScrollView>();
            // Drag, press and drag-end on dragBox are relayed to the scroll view by hand, so the
            // drag area can be a different object from the cells.
            UIEventListener listener = UIEventListener.Get(dragBox);
            if (listener != null) {
                listener.onDrag += OnDrag;
                listener.onDragEnd += OnDragEnd;
                listener.onPress += OnPress;
            }
            if (itemPrefab != null) {
                // The prefab itself is hidden and reused as the first cell; cells are shown again
                // when their item component receives a page index.
                itemPrefab.gameObject.SetActive(false);
                mItemSize = itemPrefab.width;
                mItemOriginalPos = itemPrefab.transform.localPosition;
                mScrollViewOriginalPos = transform.localPosition;
                if (mScrollView != null && mScrollView.panel != null) {
                    mScrollViewOriginalClipOffset = mScrollView.panel.clipOffset;
                }
                // 设置3个格子的位置
                mItemWidgets[0] = itemPrefab;
                // The clones start one item width to the right and left of the prefab, e.g. x =
                // 300 and -300 for a 300-wide prefab at x = 0; SetItemPos later places them per
                // axis.
                Vector3 pos = mItemOriginalPos;
                pos.x += mItemSize;
                mItemWidgets[1] = Instantiate<UIWidget>(itemPrefab);
                mItemWidgets[1].transform.parent = itemPrefab.transform.parent;
                mItemWidgets[1].transform.localPosition = pos;
                pos = mItemOriginalPos;
                pos.x -= mItemSize;
                mItemWidgets[2] = Instantiate<UIWidget>(itemPrefab);
                mItemWidgets[2].transform.parent = itemPrefab.transform.parent;
                mItemWidgets[2].transform.localPosition = pos;
            }
            if (tabBgPrefab != null) {
                tabBgPrefab.gameObject.SetActive(false);
            }
        }
    }

    // 移动到前一页，或者后一页
    public void Move(bool nextPage) {
        // Only a slot with a non-negative index is a real page, so on the last page with wrapItem
        // off, Move(true) does nothing.
        Transform target = null;
        if (nextPage) {
            if (mItems[1] != null && mItems[1].index >= 0) {
                target = mItems[1].transform;
            }
        } else {
            if (mItems[2] != null && mItems[2].index >= 0) {
                target = mItems[2].transform;
            }
        }
        if (target != null) {
            // Given a scroll view, CenterOn marks the slot as centered at once, so MoveItems
            // rotates the slots while the spring is still moving.
            CenterOn(target);
            MoveItems();
        }
    }

    // 获取当前Center的对象
    public UIScrollPageItem GetCenteredItem() {
        UIScrollPageItem item = null;
        if (mCenteredObject != null) {
            item = mCenteredObject.GetComponent<UIScrollPageItem>();
        }
        return item;
    }

    // 获取格子实例
    public UIScrollPageItem GetItem(int pageIndex) {
        for (int i = 0; i < mItems.Length; i++) {
            if (mItems[i] != null && mItems[i].index == pageIndex) {
                return mItems[i];
            }
        }
        return null;
    }

    /// <summary>
    /// Existing item components are replaced unless they are already of type T; pageCount and
    /// curPageIndex are stored even when out of range.
    /// </summary>
    public void SetPage<T>(int pageCount, int curPageIndex = 0) where T : UIScrollPageItem {
        Init();

        // 确保3个item相关数据正常
        for (int i = 0; i < 3; i++) {
            if (mItemWidgets[i] == null) {
                Debug.LogError("mItemWidgets not init");
                return;
            }
            if (mItems[i] == null) {
                mItems[i] = mItemWidgets[i].gameObject.AddComponent<T>();
            } else if (!(mItems[i] is T)) {
                // Unity delays Destroy until the end of the frame, so the old component sits
                // beside the new one until then; only the new one is kept in mItems.
                Destroy(mItems[i]);
                mItems[i] = mItemWidgets[i].gameObject.AddComponent<T>();
            }
            if (mItems[i] != null) {
                // Resetting to -1 hides every cell and makes the next assignment count as a
                // change, so OnInitItem runs again even for a page the cell already showed.
                mItems[i].index = -1;
            }
        }

        // 保存页码
        mPageCount = pageCount;
        mCurPageIndex = curPageIndex;

        // 更新tab
        UpdateTabs();

        // 页面个数为0或者设置的初始化页码不对，则不显示所有item
        if (pageCount <= 0 || curPageIndex < 0 || curPageIndex >= pageCount) {
            for (int i = 0; i < 3; i++) {
                mItemWidgets[i].gameObject.SetActive(false);
            }
            return;
        }

        // 初始化，将当前格子移到原始位置
        mItems[(int)ItemIndex.Current].transform.localPosition = mItemOriginalPos;
        UpdateItems();

        // 将scrollview和clipoffet复位
        transform.localPosition = mScrollViewOriginalPos;
        if (mScrollView != null && mScrollView.panel != null) {
            mScrollView.panel.clipOffset = mScrollViewOriginalClipOffset;
        }

        mCenteredObject = mItems[(int)ItemIndex.Current].gameObject;
        if (onCenter != null) {
            onCenter(mCenteredObject);
        }
    }

    /// <summary>
    /// Fills the slots from mCurPageIndex: Current gets that page, Next the following one and
    /// Previous the one before, each placed beside Current. Example with 5 pages at page 4:
    /// Previous gets 3; Next gets 0 with wrapItem and -1 (hidden) without.
    /// </summary>
    private void UpdateItems() {
        if (mScrollView == null) {
            return;
        }
        for (int i = 0; i < 3; i++) {
            if (mItems[i] == null) {
                Debug.LogError("mItems not init");
                return;
            }
        }
        // Today =》 mCurPageIndex
        mItems[(int)ItemIndex.Current].index = mCurPageIndex;
        // Tomorrow =》 mCurPageIndex + 1
        if ((mCurPageIndex + 1) >= 0 && (mCurPageIndex + 1) < mPageCount) {
            mItems[(int)ItemIndex.Next].index = mCurPageIndex + 1;
            SetItemPos(ItemIndex.Next);
        } else {
            // 没有格子的话，考虑是否循环
            if (wrapItem && mPageCount > 1) {
                mItems[(int)ItemIndex.Next].index = 0;
                SetItemPos(ItemIndex.Next);
            } else {
                mItems[(int)ItemIndex.Next].index = -1;
            }
        }
        // Yesteday =》 mCurPageIndex - 1
        if ((mCurPageIndex - 1) >= 0 && (mCurPageIndex - 1) < mPageCount) {
            mItems[(int)ItemIndex.Previous].index = mCurPageIndex - 1;
            SetItemPos(ItemIndex.Previous);
        } else {
            // 没有格子的话，考虑是否循环
            if (wrapItem && mPageCount > 1) {
                mItems[(int)ItemIndex.Previous].index = mPageCount - 1;
                SetItemPos(ItemIndex.Previous);
            } else {
                mItems[(int)ItemIndex.Previous].index = -1;
            }
        }

        // 设置tab纠正
        SetCurTab();
    }

    // 设置格子的局部位置
    private void SetItemPos(ItemIndex itemIndex) {
        if (ItemIndex.Next != itemIndex && ItemIndex.Previous != itemIndex) {
            return;
        }
        // Positions are relative to the Current cell, not the original spot, so neighbours follow
        // wherever Current has moved. Example with size 300 and Current at x = 600: Next goes to
        // 900 and Previous to 300; on a vertical view Next goes below (y - 300).
        Vector3 pos = mItems[(int)ItemIndex.Current].transform.localPosition;

        if (ItemIndex.Next == itemIndex) {
            if (mScrollView.canMoveHorizontally) {
                pos.x += mItemSize;
            } else {
                pos.y -= mItemSize;
            }
        } else if (ItemIndex.Previous == itemIndex) {
            if (mScrollView.canMoveHorizontally) {
                pos.x -= mItemSize;
            } else {
                pos.y += mItemSize;
            }
        }
        mItems[(int)itemIndex].transform.localPosition = pos;
    }

    // 更新tabs
    private void UpdateTabs() {
        // Needs a scroll view panel and a tab prefab with a parent, because every tab is placed
        // under that parent.
        if (mScrollView == null || mScrollView.panel == null || mTabs == null || tabBgPrefab == null || tabBgPrefab.transform.parent == null) {
            return;
        }
        int tabCount = mTabs.Count;
        // Enough tabs already exist: the first pageCount are shown at i * tabSize along the scroll
        // axis (downwards when vertical), and the rest are hidden, not destroyed.
        if (mPageCount <= tabCount) {
            for (int i = 0; i < tabCount; i++) {
                if (mTabs[i] == null) {
                    continue;
                }
                if (i >= mPageCount) {
                    mTabs[i].gameObject.SetActive(false);
                } else {
                    mTabs[i].gameObject.SetActive(true);
                    if (mScrollView.canMoveHorizontally) {
                        mTabs[i].localPosition = new Vector3((float)(i * tabSize), 0f, 0f);
                    } else {
                        mTabs[i].localPosition = new Vector3(0f, (float)(-i * tabSize), 0f);
                    }
                }
            }
        } else {
            // 复制tab
            Transform parent = tabBgPrefab.transform.parent;
            int index = 0;
            for (int i = 0; i < mPageCount; i++) {
                if (i < tabCount) {
                    if (mTabs[i] != null) {
                        mTabs[i].gameObject.SetActive(true);
                        if (mScrollView.canMoveHorizontally) {
                            mTabs[i].localPosition = new Vector3((float)(index * tabSize), 0, 0);
                        } else {
                            mTabs[i].localPosition = new Vector3(0, (float)(-index * tabSize), 0);
                        }
                        index++;
                    }
                } else {
                    if (parent != null) {
                        GameObject go = NGUITools.AddChild(parent.gameObject, tabBgPrefab.gameObject);
                        if (go != null) {
                            go.SetActive(true);
                            mTabs.Add(go.transform);
                            if (mScrollView.canMoveHorizontally) {
                                go.transform.localPosition = new Vector3((float)(index * tabSize), 0, 0);
                            } else {
                                go.transform.localPosition = new Vector3(0, (float)(-index * tabSize), 0);
                            }
                            go.name = index.ToString();
                            index++;
                        }
                    }
                }
            }
        }

        // 计算tab偏移值
        int totalSize = 0;
        for (int i = 0, imax = mTabs.Count; i < imax; ++i) {
            if (mTabs[i] != null && mTabs[i].gameObject.activeSelf) {
                totalSize++;
            }
        }
        totalSize *= tabSize;
        totalSize = totalSize / 2;
        Vector3[] corners = mScrollView.panel.worldCorners;
        // World-space panel center: the midpoint of worldCorners[0] and [2], opposite corners of
        // the clip area.
        Vector3 offset = (corners[2] + corners[0]) * 0.5f;
        // mTabs World相关变化
        Vector3 worldPos = tabBgPrefab.transform.parent.position;
        if (mScrollView.canMoveHorizontally) {
            worldPos.x = offset.x;
        } else {
            worldPos.y = offset.y;
        }
        tabBgPrefab.transform.parent.position = worldPos;

        // mTabs Local相关纠正
        Vector3 localPos = tabBgPrefab.transform.parent.localPosition;
        if (mScrollView.canMoveHorizontally) {
            // tabSize / 2 is integer division, so an odd tab size rounds down here.
            localPos.x = Mathf.Round(localPos.x - totalSize + tabSize / 2 + tabsCenterOffset);
            localPos.y = Mathf.Round(localPos.y);
        } else {
            localPos.x = Mathf.Round(localPos.x);
            localPos.y = Mathf.Round(localPos.y + totalSize - tabSize / 2 + tabsCenterOffset);
        }
        localPos.z = Mathf.Round(localPos.z);
        tabBgPrefab.transform.parent.localPosition = localPos;
    }

    // 设置当前的tab
    private void SetCurTab() {
        if (tabFg == null) {
            return;
        }
        // The highlight looks up mTabs by page index, so it is hidden when the current page has no
        // tab, e.g. before UpdateTabs has created any.
        if (mTabs == null || mCurPageIndex < 0 || mCurPageIndex >= mTabs.Count || mTabs[mCurPageIndex] == null) {
            tabFg.gameObject.SetActive(false);
            return;
        }

        tabFg.gameObject.SetActive(true);
        tabFg.transform.localPosition = mTabs[mCurPageIndex].localPosition;
    }

    private void OnDrag(GameObject go, Vector2 delta) {
        if (mScrollView != null) {
            // 拖拽
            mScrollView.Drag();
        }
    }

    private void OnDragEnd(GameObject go) {
        Recenter();
    }

    private void OnPress(GameObject go, bool pressed) {
        if (mScrollView != null) {
            // 按压状态
            mScrollView.Press(pressed);
        }

        // 松开的时候需要将原来的SpringPanel重新开启
        if (!pressed && mSpringPanel != null && mIsPanelSpring && !mSpringPanel.enabled) {
            mSpringPanel.enabled = true;
        }
    }

    // 关闭的时候需要清理此SpringPanel
    private void OnDisable() {
        // Stops an unfinished snap while the object is inactive; the flag stays set for the next
        // release.
        if (mSpringPanel != null) {
            mSpringPanel.enabled = false;
        }
    }

    /// <summary>
    /// Runs on drag end. It finds the active cell closest to a pick point, may swap it for a
    /// neighbour when the drag was long enough, then springs to that cell and rotates the slots.
    /// </summary>
    private void Recenter() {
        if (mScrollView == null || mScrollView.panel == null || itemPrefab == null) {
            return;
        }

        Transform parentTf = itemPrefab.transform.parent;
        if (parentTf.childCount == 0) {
            return;
        }

        Vector3[] corners = mScrollView.panel.worldCorners;
        Vector3 panelCenter = (corners[2] + corners[0]) * 0.5f;
        // The pick point is the panel center shifted by the scroll view's remaining momentum,
        // dampened by NGUI's SpringDampen and scaled by 0.01, so a fast fling takes its momentum
        // into account.
        Vector3 dragForce = mScrollView.currentMomentum * mScrollView.momentumAmount;
        Vector3 pickArea = NGUIMath.SpringDampen(ref dragForce, 9, 2);
        Vector3 pickCenter = panelCenter - pickArea * 0.01f;

        // 遍历mScrollView，离pickCenter最近的作为结果
        float minSqrMagnitude = float.MaxValue;
        Transform targetTf = null;
        int targetChildIndex = 0;
        List<Transform> childList = null;
        int index = 0;
        int imax = parentTf.childCount;
        int childCount = 0;
        // Only active children compete, so hidden cells (index -1) are skipped; if none is active,
        // targetTf stays null and CenterOn clears the centered object.
        for (; index < imax; ++index) {
            Transform child = parentTf.GetChild(index);
            if (childList == null) {
                childList = new List<Transform>();
            }
            childList.Add(child);
            if (child.gameObject.activeInHierarchy) {
                float sqrMagnitude = (child.position - pickCenter).sqrMagnitude;
                if (sqrMagnitude < minSqrMagnitude) {
                    minSqrMagnitude = sqrMagnitude;
                    targetTf = child;
                    targetChildIndex = index;
                }
                childCount++;
            }
        }

        // 当前mCenteredObject为空的时候走下面流程应该是没有意义的
        if (nextPageThreshold > 0f && UICamera.currentTouch != null && mCenteredObject != null) {
            // 获取当前中心的index
            Transform centerTf = childList != null ? childList[targetChildIndex] : parentTf.GetChild(targetChildIndex);
            if (mCenteredObject.transform == centerTf) {
                // 判断位置
                Vector3 totalDelta = (Vector3)UICamera.currentTouch.totalDelta;
                // Rotated by this object's world rotation before its axis component is read.
                totalDelta = transform.rotation * totalDelta;

                float totalValue = 0f;
                switch (mScrollView.movement) {
                    case UIScrollView.Movement.Horizontal:
                        // 横向移动
                        totalValue = totalDelta.x;
                        break;
                    case UIScrollView.Movement.Vertical:
                        // 纵向移动
                        totalValue = totalDelta.y;
                        break;
                    default:
                        // For other movement types the whole travel length is used, which is never
                        // negative, so only the first branch below can fire.
                        totalValue = totalDelta.magnitude;
                        break;
                }
                if (Mathf.Abs(totalValue) > nextPageThreshold) {
                    // Horizontally, a positive x travel (dragging right) picks Previous;
                    // vertically, a positive y travel (dragging up) picks Next, which lies below
                    // Current. The opposite sign picks the other neighbour, and a neighbour with
                    // index -1 is never picked.
                    if (totalValue > nextPageThreshold) {
                        // 在左边拖拽，则索引-1
                        if (mScrollView.canMoveHorizontally) {
                            if (mItems[(int)ItemIndex.Previous] != null && mItems[(int)ItemIndex.Previous].index >= 0) {
                                targetTf = mItems[(int)ItemIndex.Previous].transform;
                            }
                        } else {
                            if (mItems[(int)ItemIndex.Next] != null && mItems[(int)ItemIndex.Next].index >= 0) {
                                targetTf = mItems[(int)ItemIndex.Next].transform;
                            }
                        }
                    } else if (totalValue < -nextPageThreshold) {
                        // 在左边拖拽，则索引+1
                        if (mScrollView.canMoveHorizontally) {
                            if (mItems[(int)ItemIndex.Next] != null && mItems[(int)ItemIndex.Next].index >= 0) {
                                targetTf = mItems[(int)ItemIndex.Next].transform;
                            }
                        } else {
                            if (mItems[(int)ItemIndex.Previous] != null && mItems[(int)ItemIndex.Previous].index >= 0) {
                                targetTf = mItems[(int)ItemIndex.Previous].transform;
                            }
                        }
                    }
                }
            }
        }

        // 居中处理mScrollView滑动到格子中心
        CenterOn(targetTf, panelCenter);
        MoveItems();
    }

    // 到达中心点
    private void CenterOn(Transform target, Vector3 panelCenter, bool immediately = false) {
        // Moves the panel so the target lands on panelCenter. Both points go into panel-local
        // space, and on the axes it can scroll the panel is sent back by their difference; e.g. a
        // target 300 right of center gives a panel target 300 further left.
        if (target != null && mScrollView != null && mScrollView.panel != null) {
            Transform panelTransform = mScrollView.panel.cachedTransform;
            mCenteredObject = target.gameObject;

            // 计算滑动偏移值
            Vector3 targetPos = panelTransform.InverseTransformPoint(target.position);
            Vector3 panelLocalCenter = panelTransform.InverseTransformPoint(panelCenter);
            Vector3 localOffset = targetPos - panelLocalCenter;

            if (!mScrollView.canMoveHorizontally) {
                localOffset.x = 0f;
            }
            if (!mScrollView.canMoveVertically) {
                localOffset.y = 0f;
            }
            localOffset.z = 0f;

            // With immediately set, the panel jumps. Otherwise one SpringPanel with strength 8 is
            // created the first time, then retargeted and re-enabled for every later snap.
            if (immediately) {
                mScrollView.panel.cachedGameObject.transform.localPosition = panelTransform.localPosition - localOffset;
            } else {
                if (mSpringPanel == null) {
                    mSpringPanel = SpringPanel.Begin(mScrollView.panel.cachedGameObject, panelTransform.localPosition - localOffset, 8f);
                    mSpringPanel.onFinished = OnSpringFinished;
                } else {
                    mSpringPanel.target = panelTransform.localPosition - localOffset;
                    mSpringPanel.enabled = true;
                }
                mIsPanelSpring = true;
            }
        } else {
            // A null target clears the centered object, and listeners are still told, with null.
            mCenteredObject = null;
        }

        // 调用外部监听方法
        if (onCenter != null) {
            onCenter(mCenteredObject);
        }
    }

    // 表示SpringPanel滚动结束了
    private void OnSpringFinished() {
        mIsPanelSpring = false;
    }

    // 滚动到中心点
    private void CenterOn(Transform target) {
        if (mScrollView != null && mScrollView.panel != null) {
            Vector3[] corners = mScrollView.panel.worldCorners;
            Vector3 panelCenter = (corners[2] + corners[0]) * 0.5f;
            CenterOn(target, panelCenter);
        }
    }

    // 与Recenter的区别在于不需要关心滑动的向量
    private void MoveItems() {
        for (int i = 0; i < 3; i++) {
            if (mItems[i] != null && mItems[i].gameObject == mCenteredObject) {
                mCurPageIndex = mItems[i].index;
                // A centered cell with index -1 or beyond the page count stops here without
                // rotating.
                if (mCurPageIndex < 0 || mCurPageIndex >= mPageCount) {
                    Debug.LogError("item index error");
                    return;
                }

                if (ItemIndex.Next == (ItemIndex)i) {
                    // 重置mItems序列
                    UIScrollPageItem temp = mItems[(int)ItemIndex.Current];
                    mItems[(int)ItemIndex.Current] = mItems[(int)ItemIndex.Next];
                    mItems[(int)ItemIndex.Next] = mItems[(int)ItemIndex.Previous];
                    mItems[(int)ItemIndex.Previous] = temp;
                    UpdateItems();
                } else if (ItemIndex.Previous == (ItemIndex)i) {
                    // 重置mItems序列
                    UIScrollPageItem temp = mItems[(int)ItemIndex.Current];
                    mItems[(int)ItemIndex.Current] = mItems[(int)ItemIndex.Previous];
                    mItems[(int)ItemIndex.Previous] = mItems[(int)ItemIndex.Next];
                    mItems[(int)ItemIndex.Next] = temp;
                    UpdateItems();
                }
                // When the Current slot itself is centered, only mCurPageIndex is refreshed.
                break;
            }
        }
    }

    public delegate void OnCenterCallback(GameObject centeredObject);
    /// <summary>
    /// Called at the end of SetPage and of each CenterOn, with the centered object or null.
    /// </summary>
    public OnCenterCallback onCenter;  // 居中后调用的回调
}
