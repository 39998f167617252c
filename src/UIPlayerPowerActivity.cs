/*
 * Lists three timed power entries read from constant templates and shows a state for each, taken
 * from a bitmask. The bitmask arrives as the open parameter or is pushed through DynamicDataHander
 * while the panel is shown.
 */
using UnityEngine;
using System.Collections.Generic;

public class UIPlayerPowerActivity : UIPanelBase
{
    UIPlayerPowerActivityView _View;

    List<GameObject> _ItemList = new List<GameObject>();
    List<PlayerPowerActivityData> _Datas = new List<PlayerPowerActivityData>();

    void Awake()
    {
        // Each entry takes its start time, end time and power value from three consecutive
        // template ids: 7–9, 10–12 and 13–15.
        VOConstant vo = VOConstantDataCenter.GetTemplateVO(7);
        PlayerPowerActivityData data = new PlayerPowerActivityData();
        data.index = 0;
        data.startTime = vo.ConstantValueInt;
        vo = VOConstantDataCenter.GetTemplateVO(8);
        data.endTime = vo.ConstantValueInt;
        vo = VOConstantDataCenter.GetTemplateVO(9);
        data.powerNum = vo.ConstantValueInt;
        _Datas.Add(data);

        data = new PlayerPowerActivityData();
        data.index = 1;
        vo = VOConstantDataCenter.GetTemplateVO(10);
        data.startTime = vo.ConstantValueInt;
        vo = VOConstantDataCenter.GetTemplateVO(11);
        data.endTime = vo.ConstantValueInt;
        vo = VOConstantDataCenter.GetTemplateVO(12);
        data.powerNum = vo.ConstantValueInt;
        _Datas.Add(data);

        data = new PlayerPowerActivityData();
        data.index = 2;
        vo = VOConstantDataCenter.GetTemplateVO(13);
        data.startTime = vo.ConstantValueInt;
        vo = VOConstantDataCenter.GetTemplateVO(14);
        data.endTime = vo.ConstantValueInt;
        vo = VOConstantDataCenter.GetTemplateVO(15);
        data.powerNum = vo.ConstantValueInt;
        _Datas.Add(data);

        _View = gameObject.AddComponent<UIPlayerPowerActivityView>();


        // The first grid child serves as the template for the cached rows, so it is hidden itself.
        _View.grid_item0_Transform.gameObject.SetActive(false);

    }

    public override void OnShow(params object[] paramsList)
    {
        // The panel needs an int bitmask in slot 0 and closes at once without one. The handler is
        // registered on each show and removed in OnClose.
        if(paramsList==null||paramsList.Length<1)
        {
            CloseWithAni();
            return;
        }
        DynamicDataHander.Register(DataType.OnGetPowerActivity, OnGetPowerSucc);
        int state = (int)paramsList[0];
        RefreshUI(state);
    }

    public override void OnClose()
    {
        DynamicDataHander.UnRegister(DataType.OnGetPowerActivity, OnGetPowerSucc);
    }

    public override void OnRemove()
    {
    }

    void RefreshUI(int state)
    {
        // Each entry keeps its masked bit rather than 0 or 1. Example: state 5 gives states 1, 0
        // and 4.
        _Datas[0].state = 1 & state;
        _Datas[1].state = 2 & state;
        _Datas[2].state = 4 & state;
        // All cached rows are hidden, and then one row per entry is taken from the cache or the
        // template, in list order.
        ClientTools.SetCachedItemHide(_ItemList);
        for (int i = 0; i < _Datas.Count; i++)
        {
            UIPlayerPowerActiItem pai = ClientTools.ForceGetComponent<UIPlayerPowerActiItem>(ClientTools.GetOneCached(_ItemList, _View.UIPlayerPowerActivity_grid_UIGrid.gameObject, _View.grid_item0_Transform.gameObject));
            pai.SetData(_Datas[i]);
        }
        // Lays the rows out again after their active states changed.
        _View.UIPlayerPowerActivity_grid_UIGrid.Reposition();
    }

    /// <summary>
    /// Pushed updates carry the same bitmask in slot 0; anything else is ignored.
    /// </summary>
    void OnGetPowerSucc(params object[] param)
    {
        if(param ==null||param.Length<1)
        {
            return;
        }
        int state = (int)param[0];
        RefreshUI(state);
    }
}
