/*
 * Drives the chapter map by feeding server replies straight into ChapterMgrHandler and checking
 * what the UI then shows. OpenChapter starts from the login state and builds a successful chapter
 * 1 EnterChapter reply in which each given level id is passed with one star. Tests then read lock
 * icons by slot, the star label, the page counter, what an EnterLevelNode reply opens and the tip
 * that an error code brings. Close goes through the map's return button. One test builds a
 * UIVaryGrid on its own, with no chapter.
 */
using System.Collections.Generic;
using System.Linq;
using Google.Protobuf;
using NetTool;
using PBMessage;
using UnityEngine;
using Xunit;

public class ChapterTests
{
    static GameObject Find(string path) => World.Find("UIChapter/" + path);
    /// <summary>
    /// Builds a new successful result on every read, so no reply shares one instance with another.
    /// </summary>
    static TFResult Ok => new TFResult { Result = true };

    /// <summary>Shows chapter 1 as the server's EnterChapter reply does, with the given levels passed.</summary>
    static void OpenChapter(params int[] passed)
    {
        World.ToLogin();
        var reply = new NetGCEnterChapter { Result = Ok, Chapterid = 1 };
        foreach (int level in passed) reply.LevelNode.Add(new LevelNode { Nodeid = level, Star = 1 });
        ChapterMgrHandler.OnEnterChapter(World.Reply(reply));
        Assert.True(EngineHost.RunUntil(() => World.Shown(UIName.UIChapter), 5));
    }

    static void Close()
    {
        UICamera.Click(Find("ChapterPanel/topLeft/chapterInfo/returnBtn"));
        Assert.False(World.Shown(UIName.UIChapter));
    }

    /// <summary>
    /// A slot counts as locked only while its lock child exists under page 0, so slot 0 is level0
    /// of the first page.
    /// </summary>
    static bool Locked(int slot) => Find("UIScrollPage/0/level" + slot + "/lock") != null;

    [Fact]
    public void EachLevelOpensOnceTheOneBeforeIsPassed()
    {
        OpenChapter();
        Assert.False(Locked(0));
        Assert.True(Locked(1));

        // With 10101 passed, level0 shows its single star and level1 unlocks, but the slot after
        // it stays locked.
        OpenChapter(10101);
        Assert.Equal("1", Find("UIScrollPage/0/level0/star").GetComponent<UILabel>().text);
        Assert.False(Locked(1));
        Assert.True(Locked(2));
        Assert.Equal("1/1", Find("ChapterPanel/pageInfo/pageNum").GetComponent<UILabel>().text);
        Close();
    }

    [Fact]
    public void TheEnterLevelReplyOpensTheLevel()
    {
        OpenChapter(10101);
        // The reply names level 10102 of chapter 1, the level after the one passed.
        ChapterMgrHandler.OnEnterLevelNode(World.Reply(new NetGCEnterLevelNode { Result = Ok, Chapterid = 1, Nodeid = 10102 }));
        // The jigsaw level opens its puzzle under its opening dialogue.
        Assert.True(EngineHost.RunUntil(() => World.Shown(UIName.UISupperzzle) && World.Shown(UIName.UIMiniStory), 5));
        Assert.False(World.Shown(UIName.UIChapter));

        // Reopening the map afterwards must not bring the level's puzzle back with it.
        OpenChapter(10101);
        Assert.False(World.Shown(UIName.UISupperzzle));
        Close();
    }

    [Fact]
    public void ATabGridLowerThanItsCellsStillShowsOneRow()
    {
        var view = new GameObject("view");
        view.AddComponent<UIScrollView>();
        UIVaryGrid grid = new GameObject("grid").AddComponent<UIVaryGrid>();
        grid.transform.parent = view.transform;
        grid.direction = Arrangement.Horizontal;
        // One pixel taller than the screen: the three items still go into one horizontal row, the
        // third at x = 2 × cellWidth.
        grid.cellHeight = Screen.height + 1;
        GameObject tab = new GameObject("tab").AddComponent<UIVaryGridItem>().gameObject;
        grid.SetInfoList(new List<int> { 1, 2, 3 }, tab);
        Assert.Equal(new[] { 0, 1, 2 }, grid.itemList.Select(i => i.dataIndex));
        Assert.Equal(new Vector3(2 * grid.cellWidth, 0, 0), grid.itemList[2].transform.localPosition);
        Object.Destroy(view);
        Object.Destroy(tab);
    }

    [Fact]
    public void AnErrorReplyShowsATipAndStaysOnTheMap()
    {
        OpenChapter();
        // Code 3 with no Result set: the tip's text carries the code, and the map stays up.
        ChapterMgrHandler.OnEnterLevelNode(World.Reply(new NetGCEnterLevelNode { Result = new TFResult { Code = 3 }, Chapterid = 1, Nodeid = 10102 }));
        Assert.Contains(GameObject.Find("UI Root/Camera/UITemplate/UITip").GetComponentsInChildren<TextTipItem>(), t => t.label.text == "进入关卡失败，code = 3");
        // Half a second of frames lets any late panel change show before the checks.
        EngineHost.Run(0.5f);
        Assert.True(World.Shown(UIName.UIChapter));
        Assert.False(World.Shown(UIName.UISupperzzle));
        Close();
    }
}
