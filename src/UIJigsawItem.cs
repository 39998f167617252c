/*
 * One puzzle tile. It shows its slice of the shared picture through the UITexture's uv rect, keeps
 * a fixed index and the slot it currently holds, and forwards taps and press releases to the
 * delegates given in SetData. Dragging moves it by the drag delta.
 */
using UnityEngine;
using Root;
public class UIJigsawItem : MonoBehaviour
{
    int _Index;
    UIJigsawItemData _Data;
    bool isPress;
    UITexture tex;
    UIEventListener lis;
    int _CurPos;

    void Awake()
    {
        tex = gameObject.GetComponent<UITexture>();
        lis = UIEventListener.Get(gameObject);
        lis.onClick = OnClickItem;
        lis.onPress = OnPressItem;
        lis.onDrag = OnDragItem;
    }
    public void SetData(UIJigsawItemData data)
    {
        _Index = data.index;
        tex.uvRect = data.rect;
        tex.width = data.width;
        tex.height = data.height;
        // The index never changes for a tile; pos changes with every swap through SetPos.
        _CurPos = data.pos;
        _Data = data;
        this.gameObject.name = data.index.ToString();
        // Each tile loads the whole picture by name; the uv rect set above selects the slice.
        SingletonMono<ResourceManager>.Instance.LoadAsset<Texture>(_Data.bg, _Data.bg, OnLoadFinish);
    }

    void OnLoadFinish(Object obj)
    {
        Texture tex1 = obj as Texture;
        tex.mainTexture = tex1;
    }

    /// <summary>
    /// Dropping the data also drops the delegates, so a reset tile stops reporting taps; the slot
    /// number is kept.
    /// </summary>
    public void Reset()
    {
        _Index = 0;
        _Data = new UIJigsawItemData();
    }

    public int GetIndex()
    {
        return _Index;
    }

    void OnClickItem(GameObject go)
    {
        if (_Data.clickDel != null)
        {
            _Data.clickDel(this);
        }
    }

    void OnDragItem(GameObject go, Vector2 vec)
    {
        this.transform.localPosition += (Vector3)vec;
    }

    /// <summary>
    /// Only the release is reported, to dragEndDel.
    /// </summary>
    void OnPressItem(GameObject go, bool isPress)
    {
        if (!isPress)
        {
            if (_Data.dragEndDel != null)
            {
                _Data.dragEndDel(this);
            }
        }
    }

    public void SetSelect(bool isSelect)
    {
    }

    public void SetPos(int pos)
    {
        _CurPos = pos;
    }

    public int GetPos()
    {
        return _CurPos;
    }
}
