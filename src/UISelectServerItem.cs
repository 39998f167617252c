/*
 * One server row: SetData stores the server and callback, and a click passes the stored server to
 * the callback.
 */
using UnityEngine;

public class UISelectServerItem : MonoBehaviour
{
    ServerInfo _Info;
    SelectServerDelegate _Del;

    void Awake()
    {
        UIEventListener.Get(gameObject).onClick = OnClickItem;
    }

    public void SetData(ServerInfo info, SelectServerDelegate del)
    {
        // Null info leaves the previous server and callback in place.
        if (info == null)
        {
            return;
        }
        _Info = info;
        _Del = del;
    }

    void OnClickItem(GameObject go)
    {
        if (_Del != null)
        {
            _Del(_Info);
        }
    }
}
