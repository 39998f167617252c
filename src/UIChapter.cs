using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 章节地图: the chapter's levels on pages of PageSize, a level open once the one before it is
/// passed; the chapter tabs switch chapter through the server.
/// </summary>
public class UIChapter : UIPanelBase
{
    public const int PageSize = 5;

    UIChapterView _View;
    UIScrollPage _ScrollPage;
    int _ChapterId;
    List<VOLevel> _Levels = new List<VOLevel>();

    void Awake()
    {
        _View = gameObject.AddComponent<UIChapterView>();
        _ScrollPage = _View.UIChapter_UIScrollPage_UIPanel.GetComponent<UIScrollPage>();
        _ScrollPage.onCenter = OnCenterPage;
        _View.chapterInfo_returnBtn_UIButtonScale.onClick.Add(new EventDelegate(CloseWithAni));
        _View.ChapterPanel_preBtn_UIButtonScale.onClick.Add(new EventDelegate(() => _ScrollPage.Move(false)));
        _View.ChapterPanel_nextBtn_UIButtonScale.onClick.Add(new EventDelegate(() => _ScrollPage.Move(true)));
        _View.grid_chapterTab_UIChapterTabItem.gameObject.SetActive(false);
    }

    /// <summary>
    /// paramsList: chapter id, then the level just left (0 from the main city), whose page shows;
    /// otherwise the page of the last open level.
    /// </summary>
    public override void OnShow(params object[] paramsList)
    {
        DynamicDataHander.Register(DataType.EnterLevel, OnEnterLevel);
        _ChapterId = (int)paramsList[0];
        _Levels.Clear();
        foreach (VOLevel level in VOLevelDataCenter.instance.array)
        {
            if (level.chapterID == _ChapterId)
            {
                _Levels.Add(level);
            }
        }
        int cur = _Levels.FindIndex(level => level.ID == (int)paramsList[1]);
        if (cur < 0)
        {
            cur = 0;
            while (cur + 1 < _Levels.Count && IsOpen(cur + 1))
            {
                cur++;
            }
        }
        _View.chapterInfo_chapterName_UILabel.text = _ChapterId.ToString();
        _ScrollPage.SetPage<UIChapterPage>((_Levels.Count + PageSize - 1) / PageSize, cur / PageSize);

        List<int> chapters = new List<int>();
        for (int i = 1; i <= Singleton<ChapterManager>.Instance.MaxChapter; i++)
        {
            chapters.Add(i);
        }
        UIVaryGrid grid = _View.chapterTabsView_grid_UIVaryGrid;
        grid.SetInfoList(chapters, _View.grid_chapterTab_UIChapterTabItem.gameObject);
        grid.SetItemClickFunc(OnClickTab);
        foreach (UIVaryGridItem item in grid.itemList)
        {
            // The default keeps the tab's own Start from unselecting a new tab.
            item.GetComponent<UITab>().SetDefult(item.dataIndex + 1 == _ChapterId);
            item.GetComponent<UITab>().Set(item.dataIndex + 1 == _ChapterId);
        }

        if (ChapterLevelController.Instance.showOverNotice)
        {
            ChapterLevelController.Instance.ShowOverNotice();
        }
    }

    public override void OnClose()
    {
        DynamicDataHander.UnRegister(DataType.EnterLevel, OnEnterLevel);
    }

    public int LevelCount
    {
        get { return _Levels.Count; }
    }

    public int Star(int n)
    {
        LevelData data = Singleton<ChapterManager>.Instance.GetLevelInfo(_ChapterId, _Levels[n].ID);
        return data == null ? 0 : data.star;
    }

    public bool IsOpen(int n)
    {
        return n == 0 || Star(n - 1) > 0;
    }

    public void OnClickLevel(int n)
    {
        if (IsOpen(n))
        {
            ChapterMgrHandler.SendEnterLevelNode(_ChapterId, _Levels[n].ID);
        }
    }

    void OnCenterPage(GameObject centeredObject)
    {
        _View.pageInfo_pageNum_UILabel.text = (_ScrollPage.centerPageIndex + 1) + "/" + _ScrollPage.pageCount;
    }

    void OnClickTab(GameObject go)
    {
        ChapterMgrHandler.SendEnterChapter(go.GetComponent<UIChapterTabItem>().dataIndex + 1);
    }

    // param: -1, chapter id, level id on success; the error code otherwise.
    void OnEnterLevel(params object[] param)
    {
        int code = (int)param[0];
        if (code != -1)
        {
            UITools.ShowTextTip("进入关卡失败，code = " + code);
            return;
        }
        ChapterLevelController.Instance.EnterChapterLevel((int)param[1], (int)param[2]);
    }
}

/// <summary>
/// One page of the chapter map: slots level0 to level4, each with a lock shown while the level is
/// closed and a star label.
/// </summary>
public class UIChapterPage : UIScrollPageItem
{
    public override void OnInitItem()
    {
        UIChapter panel = NGUITools.FindInParents<UIChapter>(gameObject);
        for (int i = 0; i < UIChapter.PageSize; i++)
        {
            int n = index * UIChapter.PageSize + i;
            GameObject level = ClientTools.GetChild(gameObject, "level" + i);
            level.SetActive(n < panel.LevelCount);
            if (n < panel.LevelCount)
            {
                ClientTools.GetChild(level, "lock").SetActive(!panel.IsOpen(n));
                ClientTools.GetChildComponent<UILabel>(level, "star").text = panel.Star(n).ToString();
                UIEventListener.Get(level).onClick = go => panel.OnClickLevel(n);
            }
        }
    }
}
