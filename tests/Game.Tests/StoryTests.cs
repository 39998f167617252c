using Assets.Scripts.Game.Chapter;
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class StoryTests
{
    static Transform Panel(string name = "UIStory") => SingletonMono<UIManager>.Instance.GetWindow(name).transform;
    static string Text => Panel().Find("story/talk/content").GetComponent<UILabel>().text;
    static bool Until(Func<bool> done) => EngineHost.RunUntil(done, 10);
    static bool Masked(string name) => Panel(name).Find("mask").gameObject.activeSelf;
    static GameObject[] Choices => Panel().Find("story/EventRoot").GetComponentsInChildren<UIStoryEventItem>().Select(c => c.gameObject).ToArray();

    /// <summary>Enters the level as the chapter map's EnterLevel reply does; runs until its dialogue panel shows.</summary>
    static void Enter(int level, string panel = "UIStory")
    {
        World.ToMainCity();
        ChapterLevelController.Instance.EnterChapterLevel(1, level);
        Assert.True(Until(() => World.Shown(panel)));
    }

    static void Click(string path, string panel = "UIStory") => UICamera.Click(Panel(panel).Find(path).gameObject);

    /// <summary>Clicks through the dialogue as a player reads it, the first choice where one is asked, until the panel closes.</summary>
    static void PlayToEnd(string panel = "UIStory")
    {
        for (int i = 0; i < 100 && World.Shown(panel); i++)
        {
            if (!Masked(panel)) UICamera.Click(panel == "UIStory" && Choices.Length > 0 ? Choices[0] : Panel(panel).Find("bg").gameObject);
            EngineHost.RunUntil(() => !World.Shown(panel), 0.6f);
        }
        Assert.False(World.Shown(panel));
        // A story level goes back to the chapter map, which loads before the next level opens.
        if (panel == "UIStory") Assert.True(Until(() => World.Shown(UIName.UIChapter)));
    }

    [Fact]
    public void EntriesAdvanceOnAClickAndAtTheTypewritersEnd()
    {
        Enter(10101);
        Assert.True(Until(() => Panel().Find("caption/content").GetComponent<UILabel>().text == "第一章 初遇" && !Masked("UIStory")));
        Click("bg");
        // A click while the line types shows it whole; the next one moves on.
        const string line = "春日的午后，樱花在风中飘落。";
        Assert.True(Until(() => Text.Length > 0 && Text != line));
        Click("bg");
        Assert.Equal(line, Text);
        Click("bg");
        Assert.Equal("", Text);
        // With auto-play on, the end of the next line's typing moves on by itself.
        Click("story/Btns/speedBtn");
        Assert.True(Until(() => Text == "啊，你好！放学后要一起走走吗？"));
        Assert.True(Until(() => Choices.Length == 2));
        for (int i = 0; i < 3; i++) Click("story/Btns/speedBtn");
        Assert.Equal("", Panel().Find("story/Btns/speedBtn/label").GetComponent<UILabel>().text);
        PlayToEnd();
    }

    [Fact]
    public void AChoiceJumpsToItsEventsStory()
    {
        Enter(10101);
        for (int i = 0; i < 100 && Choices.Length == 0; i++)
        {
            if (!Masked("UIStory")) Click("bg");
            EngineHost.Run(0.6f);
        }
        Assert.Equal(new[] { "一起去图书馆", "一起去天台" }, Choices.Select(c => c.GetComponentInChildren<UILabel>().text));
        // Auto-play turned on now leaves the choices waiting; three more clicks turn it off.
        Click("story/Btns/speedBtn");
        EngineHost.Run(1.5f);
        Assert.Equal(2, Choices.Length);
        for (int i = 0; i < 3; i++) Click("story/Btns/speedBtn");
        UICamera.Click(Choices[1]);
        // Event 2 leads to the rooftop entry (100106), whose CG replaces the background.
        Assert.True(Until(() => Text == "天台的风好舒服，看得见整座城市。"));
        Assert.Equal("tex_cg_story_1", SceneRoot.Instance.curBg);
        PlayToEnd();
    }

    [Fact]
    public void TheEndPassesTheLevelAndThenSkipShows()
    {
        Enter(10103);
        PlayToEnd();
        Assert.True(Until(() => World.Shown(UIName.UIChapter)));
        Assert.Equal((int)ChapterLevelState.Passed, ChapterManager.Instance.GetLevelInfo(1, 10103).star);

        Enter(10103);
        Assert.True(Panel().Find("story/Btns/skipBtn").gameObject.activeSelf);
        // Left at 1.5x: the game and the voice go back to their own speed.
        Click("story/Btns/speedBtn");
        Click("story/Btns/speedBtn");
        Click("story/Btns/skipBtn");
        Assert.True(Until(() => World.Shown(UIName.UIChapter) && !World.Shown(UIName.UIStory)));
        Assert.Equal(1f, Time.timeScale);
        Assert.Equal(1f, SingletonMono<SoundManager>.Instance.GetComponents<AudioSource>()[2].pitch);
        EpicPrefs.SetBool("PlayerStoryIsAutoPlayKey", false, false);
        EpicPrefs.SetFloat("PlayerStoryAutoPlaySpeed", 1f, false);
    }

    [Fact]
    public void AnEntrysLineWaitsForItsRolesAndShowsNoBubblesWithoutTheirArt()
    {
        // Role 1 steps to the middle at once while role 2 walks in; two bubble places, one bubble.
        World.ToMainCity();
        VOStory entry = VOStoryDataCenter.GetTemplateVO(100103);
        int pos = entry.role1Pos, move = entry.role1MoveType;
        string bubbles = entry.bubblePos;
        entry.role1Pos = (int)StoryRolePos.Middle;
        entry.role1MoveType = (int)StoryRoleMoveType.Insitu;
        entry.bubblePos = "200,150;300,150";
        try
        {
            Enter(10101);
            Assert.True(Until(() => Panel().Find("caption/content").GetComponent<UILabel>().text == "第一章 初遇" && !Masked("UIStory")));
            Click("bg");
            Assert.True(Until(() => Text.Length > 0 && Text != "春日的午后，樱花在风中飘落。"));
            Click("bg");
            Click("bg");
            EngineHost.Run(0.3f);
            Assert.Equal("", Text);
            const string line = "你就是新来的转学生吧？欢迎！";
            Assert.True(Until(() => Text.Length > 0 && Text != line));
            Click("bg");
            Assert.Equal(line, Text);
            Assert.Empty(Panel().Find("story/bubbleRoot").GetComponentsInChildren<UISprite>().Where(b => b.gameObject.activeInHierarchy));
            Click("bg");
            Assert.True(Until(() => Text == "啊，你好！放学后要一起走走吗？"));
        }
        finally
        {
            entry.role1Pos = pos;
            entry.role1MoveType = move;
            entry.bubblePos = bubbles;
        }
        PlayToEnd();
    }

    [Fact]
    public void TheJigsawsOpeningDialogueClosesWhenItEnds()
    {
        Enter(10102, UIName.UIMiniStory);
        PlayToEnd(UIName.UIMiniStory);
        Assert.True(World.Shown(UIName.UISupperzzle));
        // Leaving the puzzle brings back what was under it, not the finished dialogue.
        UICamera.Click(Panel(UIName.UISupperzzle).Find("topLeft/returnBtn").gameObject);
        Assert.False(World.Shown(UIName.UISupperzzle));
        Assert.False(World.Shown(UIName.UIMiniStory));
    }
}
