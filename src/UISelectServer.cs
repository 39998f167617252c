/*
 * Fills a list with one row per server. OnShow takes a ServerInfo array and a selection delegate,
 * hides the rows made earlier, then takes a row for each non-null server and gives it the info and
 * the delegate.
 */
using Root;
using System.Collections.Generic;
using UnityEngine;

public class UISelectServer : UIPanelBase
{
    UISelectServerView _View;

    List<GameObject> _ItemList = new List<GameObject>();

    void Awake()
    {
        _View = gameObject.AddComponent<UISelectServerView>();
    }

    public override void OnShow(params object[] paramsList)
    {
        // Fewer than two parameters closes the panel; a first parameter that is not an array
        // returns early and leaves the earlier rows visible.
        if (paramsList == null || paramsList.Length < 2)
        {
            CloseWithAni();
            return;
        }
        ServerInfo[] infos = paramsList[0] as ServerInfo[];
        if (infos == null)
        {
            return;
        }
        // A second parameter of the wrong type gives null, so those rows ignore clicks.
        SelectServerDelegate sel = paramsList[1] as SelectServerDelegate;
        ClientTools.SetCachedItemHide(_ItemList);
        for (int i = 0; i < infos.Length; i++)
        {
            ServerInfo info = infos[i];
            if (info != null)
            {
                UISelectServerItem item = ClientTools.ForceGetComponent<UISelectServerItem>(
            ClientTools.GetOneCached(_ItemList, _View.ScrollView_Grid_UIGrid.gameObject, _View.Grid_item_UISprite.gameObject));
                item.SetData(info, sel);
            }
        }
    }

    public override void OnClose() { }

    public override void OnRemove() { }
}
