/*
 * Base for a pooled grid cell: UIVaryGrid calls Init once when the cell is created and SetInfo
 * whenever it is rebound, then reads dataIndex to place it, so overrides of SetInfo must call the
 * base.
 */
using UnityEngine;

public class UIVaryGridItem : MonoBehaviour
{
    public int dataIndex;
    float cellWidth;
    float cellHeight;
    UIDragScrollView dragView;

    // 传入item中用到的属性
    public void Init(UIVaryGrid grid)
    {
        cellWidth = grid.cellWidth;
        cellHeight = grid.cellHeight;
        // Ensures a UIDragScrollView so that drags on the cell move the scroll view, and sizes any
        // BoxCollider to one cell while keeping its depth.
        if (dragView == null) {
            dragView = GetComponent<UIDragScrollView>();
        }
        if (dragView == null) {
            dragView = gameObject.AddComponent<UIDragScrollView>();
        }
        BoxCollider collider = gameObject.GetComponent<BoxCollider>();
        if (collider != null) {
            collider.size = new Vector3(cellWidth, cellHeight, collider.size.z);
        }
    }

    // 设置信息(使得item变成infoIndex对应的样子)
    public virtual void SetInfo(int index, object data)
    {
        dataIndex = index;
    }

    public virtual void SetSelectedState(bool tf)
    {
    }
}
