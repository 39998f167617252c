/*
 * Tracks the chapter and level the player is in, and routes level entry, completion and exit to UI
 * panels and server messages. EnterChapterLevel looks up the level template, stores it with the
 * chapter ID, and dispatches by game type to the story or puzzle entry path. The completion
 * handlers ExitStory and FinishSupperzzleGame act only when the incoming IDs match the stored
 * level, so callbacks for any other level do nothing. EnterChapter closes the active level's
 * panel, clears the stored state and reopens the chapter panel on the chapter and level just left.
 */
using Assets.Scripts.Game.Chapter;
using UnityEngine;

/// <summary>
/// 章节关卡控制器
/// </summary>
public class ChapterLevelController : Singleton<ChapterLevelController>
{
    /// <summary>
    /// Template of the level currently entered, or null when no level is active. The methods that
    /// check it return early when it is null.
    /// </summary>
    private VOLevel _CurLevelData;
    /// <summary>
    /// ClearLevelData resets this to 0, and the completion handlers treat any value &lt;= 0 as no
    /// active chapter.
    /// </summary>
    private int _CurChapterID;

	public bool showOverNotice;

    public void EnterChapter(int chapterId)
    {
        _CurChapterID = chapterId;
		// This flag is reset on every call, so it is true only right after the player leaves level
		// 20309.
		showOverNotice = false;

		// This stays 0 when no level was active, so the chapter panel then receives 0 as its level
		// argument.
		int levelId = 0;

		// 退出当前章节
		if (_CurLevelData != null)
        {
            switch (_CurLevelData.gameType)
            {
                case (int)ChapterLevelGameType.Story:
                    SingletonMono<UIManager>.Instance.ClosePanel("UIStory");
                    break;
                case (int)ChapterLevelGameType.Supperzzle:
                    SingletonMono<UIManager>.Instance.ClosePanel("UISupperzzle");
                    break;
                case (int)ChapterLevelGameType.Reward:
                    break;
            }

			// 退出问卷提示
			if (_CurLevelData.ID == 20309)
			{
				showOverNotice = true;
			}

            // The stored level's chapter overrides the argument, so the chapter panel reopens on
            // the chapter the player actually left. These reads must come before ClearLevelData.
            chapterId = _CurLevelData.chapterID;
			levelId = _CurLevelData.ID;
            // This also zeroes the _CurChapterID set at the top, so no chapter counts as active
            // until EnterChapterLevel runs again.
            ClearLevelData();
        }

		SceneRoot.Instance.PlayShadeReverse(0.5f);
		
		// For example, leaving level 20309 of chapter 3 shows UIChapter with (3, 20309), while
		// entering with no active level shows (chapterId, 0).
		SingletonMono<UIManager>.Instance.ShowPanel("UIChapter", chapterId, levelId);
    }

	public void ShowOverNotice()
	{
		// Shows a two-button notice whose confirm action opens a survey page in the in-app web
		// view.
		UITools.ShowNotice("感谢你完成我们的剧情测试版本，欢迎填写调查问卷，帮助我们做到更好，谢谢！", () => 
		{
			WebViewManager.OpenUrl("https://survey.example/s2/feedback");
		}, "求意见", "确定");
	}

    /// <summary>
    /// 进入章节关卡
    /// </summary>
    public void EnterChapterLevel(int chapterID, int levelID)
    {
        VOLevel data = VOLevelDataCenter.GetTemplateVO(levelID, true);
        // An unknown level ID leaves the current chapter and level untouched.
        if (data == null)
        {
            return;
        }
        _CurLevelData = data;
        _CurChapterID = chapterID;
        switch (_CurLevelData.gameType)
        {
            case (int)ChapterLevelGameType.Story:
                EnterStoryLevel();
                break;
            case (int)ChapterLevelGameType.Supperzzle:
                EnterSupperzzleLevel();
                break;
            // Battle and Reward levels are stored but open nothing here.
            case (int)ChapterLevelGameType.Battle:
            case (int)ChapterLevelGameType.Reward:
                break;
        }


    }
    /// <summary>
    /// 主动退出章节
    /// </summary>
    public void ExitLevel(int chapterID, int levelID)
    {
        // A request is forwarded only when it names exactly the stored chapter and level. Local
        // state is left as it is, and only an enter-chapter message is sent.
        if (_CurChapterID != chapterID)
        {
            return;
        }
        if (_CurLevelData == null)
        {
            return;
        }
        if (_CurLevelData.ID != levelID)
        {
            return;
        }
        ChapterMgrHandler.SendEnterChapter(chapterID);
    }

    /// <summary>
    /// 清楚数据
    /// </summary>
    public void ClearLevelData()
    {
        // After this, FinishSupperzzleGame and ExitStory ignore their callbacks until a level is
        // entered again.
        _CurChapterID = 0;
        _CurLevelData = null;
    }

    /// <summary>
    /// 进入谜题关卡
    /// </summary>
    private void EnterSupperzzleLevel()
    {
        if (_CurLevelData == null)
        {
            return;
        }
        if (_CurLevelData.gameType != (int)ChapterLevelGameType.Supperzzle)
        {
            return;
        }
        // With an opening dialogue, the puzzle panel opens with false and the mini story plays
        // over it. ExitStory reopens the puzzle with true when the story group equal to beginDiaID
        // ends. Without an opening dialogue, the puzzle opens with true directly.
        if (_CurLevelData.beginDiaID != 0)
        {
            SingletonMono<UIManager>.Instance.ShowPanel("UISupperzzle", _CurLevelData.gameID, false);
            SingletonMono<UIManager>.Instance.ShowPanel("UIMiniStory", _CurLevelData.beginDiaID);
        }
        else
        {
            SingletonMono<UIManager>.Instance.ShowPanel("UISupperzzle", _CurLevelData.gameID, true);
        }
    }

    /// <summary>
    /// 完成谜题玩法
    /// </summary>
    public void FinishSupperzzleGame(int gameID)
    {
        if (_CurLevelData == null || _CurChapterID <= 0)
        {
            return;
        }
        if (_CurLevelData.gameID != gameID || _CurLevelData.gameType != (int)ChapterLevelGameType.Supperzzle)
        {
            return;
        }
        // A settle dialogue defers closing the result panel until ExitStory sees the story group
        // equal to settleDiaID end. Without one, the result panel closes at once.
        if (_CurLevelData.settleDiaID != 0)
        {
            SingletonMono<UIManager>.Instance.ShowPanel("UIMiniStory", _CurLevelData.settleDiaID);
        }
        else
        {
            UIJigsaw panel = SingletonMono<UIManager>.Instance.GetWindow("UISupperzzle") as UIJigsaw;
            if (panel != null)
            {
                panel.CloseResultPanel();
            }
        }
    }

    /// <summary>
    /// 退出章节时发送最后一次打点
    /// </summary>
    public void ExitSupperzzleGame(float gameTime)
    {
        // Reports the level as passed together with the time spent in the puzzle. It reads the
        // stored chapter and level, so it must run while the puzzle level is still current.
        ChapterMgrHandler.SendPassLevelNode(_CurChapterID, _CurLevelData.ID, (int)ChapterLevelState.Passed, true, ChapterLevelGameType.Supperzzle, gameTime);
    }

    /// <summary>
    /// 进入故事关卡
    /// </summary>
    public void EnterStoryLevel()
    {
        // Requests story progress for the level's gameID. EnterChapterLevel sets _CurLevelData
        // before calling this.
        StoryMgrHandler.SendGetStorySchedule(_CurLevelData.gameID);
    }

    /// <summary>
    /// 退出剧情
    /// </summary>
    /// <param name="storyGroupID"></param>
    public void ExitStory(int storyGroupID)
    {
        UnityEngine.Debug.Log("  退出剧情");
        if (_CurLevelData == null || _CurChapterID <= 0)
        {
            return;
        }
        // For a story level, the end of its own story group passes the level. For a puzzle level,
        // the story group only shows which dialogue ended, opening or settle, and nothing is sent
        // to the server.
        if (_CurLevelData.gameType == (int)ChapterLevelGameType.Story)
        {
            if (_CurLevelData.gameID == storyGroupID)
            {
                ChapterMgrHandler.SendPassLevelNode(_CurChapterID, _CurLevelData.ID, (int)ChapterLevelState.Passed, true, ChapterLevelGameType.Story);
            }
        }
        else if (_CurLevelData.gameType == (int)ChapterLevelGameType.Supperzzle)
        {
            if (storyGroupID == _CurLevelData.beginDiaID)
            {
                SingletonMono<UIManager>.Instance.ClosePanel("UIMiniStory", true);
                SingletonMono<UIManager>.Instance.ShowPanel("UISupperzzle", _CurLevelData.gameID, true);
            }
            else if (storyGroupID == _CurLevelData.settleDiaID)
            {
                SingletonMono<UIManager>.Instance.ClosePanel("UIMiniStory", true);
                UIJigsaw panel = SingletonMono<UIManager>.Instance.GetWindow("UISupperzzle") as UIJigsaw;
                if (panel != null)
                {
                    panel.CloseResultPanel();
                }
            }
        }
    }
}
