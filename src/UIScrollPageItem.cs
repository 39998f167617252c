/*
 * Base for one of the three recycled page cells: assigning a new index renames the object after it
 * and hides it for negative indexes; otherwise it shows the object and calls the subclass's
 * OnInitItem to fill it.
 */
using UnityEngine;

/// <summary>
/// 三个翻页中的其中一块格子，一界面只有此三个格子，会按照data进行刷新
/// </summary>
public abstract class UIScrollPageItem : MonoBehaviour {

    public abstract void OnInitItem();

    // 数据源索引
    public int index {
        get {
            return mIndex;
        }
        set {
            if (mIndex != value) {
                mOldIndex = mIndex;
                mIndex = value;
                name = mIndex.ToString();
                if (mIndex < 0) {
                    // 一般来说页码小于0的时候，这个翻页是用不到的，此时把UI隐藏
                    if (gameObject.activeSelf) {
                        gameObject.SetActive(false);
                    }
                } else {
                    // 显示UI
                    if (!gameObject.activeSelf) {
                        gameObject.SetActive(true);
                    }
                    // 回调业务接口
                    OnInitItem();
                }
            }
        }
    }
    // 旧数据源索引
    public int oldIndex {
        get {
            return mOldIndex;
        }
    }

    /// <summary>
    /// Starting at int.MaxValue makes the first real assignment count as a change, so OnInitItem
    /// runs.
    /// </summary>
    private int mIndex = int.MaxValue;  // 新
    private int mOldIndex = int.MaxValue;  // 旧
}
