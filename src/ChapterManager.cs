/*
 * Keeps the player's chapter and level progress in a lazily created ChapterData, which server
 * replies fill in. UpdateChapterInfo replaces a chapter's whole level list when a chapter is
 * entered. OnPassLevel merges a single passed level into that list and raises MaxChapter. The
 * getters read the same cache, and Clear drops it, so the next access starts from an empty
 * ChapterData with maxChapter 0.
 */
using System.Collections.Generic;
using UnityEngine;
using PBMessage;

public class ChapterManager:Singleton<ChapterManager>
{
    private ChapterData _chapterData;
    /// <summary>
    /// Created on first access, so every member can use it without a null check, including after
    /// Clear.
    /// </summary>
    ChapterData chapterData
    {
        get
        {
            if(_chapterData == null)
            {
                _chapterData = new ChapterData();
            }
            return _chapterData;
        }
    }

    public void UpdateChapterInfo(NetGCEnterChapter info)
    {
        if(info == null || info.LevelNode == null)
        {
            return;
        }
        List<LevelData> level = new List<LevelData>();
        foreach(var node in info.LevelNode)
        {
            LevelData ld = new LevelData();
            ld.levelId = node.Nodeid;
            ld.star = node.Star;
            level.Add(ld);
        }

        // Entering the same chapter again overwrites the old list rather than merging with it.
        if (!chapterData.ChapterInfos.ContainsKey(info.Chapterid))
        {
            chapterData.ChapterInfos.Add(info.Chapterid, level);
        }
        else
        {
            chapterData.ChapterInfos[info.Chapterid] = level; 
        }
    }

    public void OnEnterLevel(NetGCEnterLevelNode info)
    {
    }

    public void OnPassLevel(NetGCPassLevelNode info)
    {
        if(info == null)
        {
            return;
        }

        //退出关卡 且不通过
        if (!info.Pass)
        {
            return;
        }

        //通过关卡
        LevelData ld = new LevelData();
        ld.levelId = info.Nodeid;
        ld.star = info.Star;

        int chapterId = info.Chapterid;

        // Only raises the value: with MaxChapter 3, passing chapter 2 keeps 3 and passing chapter
        // 5 sets 5.
        if (MaxChapter < chapterId)
        {
            MaxChapter = chapterId;
        }

        if (chapterData.ChapterInfos.ContainsKey(chapterId))
        {
            List<LevelData> list = chapterData.ChapterInfos[chapterId];
            // Set to false once an entry with the same level id is replaced in place; the level is
            // appended only when it stays true.
            bool found = true;
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].levelId == ld.levelId)
                {
                    found = false;
                    list[i] = ld;
                    break;
                }
            }
            if(found)
            {
                chapterData.ChapterInfos[chapterId].Add(ld);
            }
        }
        else
        {
            List<LevelData> list = new List<LevelData>();
            list.Add(ld);
            chapterData.ChapterInfos.Add(chapterId, list);
        }

    }

    public List<LevelData> GetChapterLevelInfo(int chapterId)
    {
        if (chapterData.ChapterInfos.ContainsKey(chapterId))
        {
            // Returns the stored list itself, so changes made by the caller show up in the cache;
            // null means the chapter was never entered or passed.
            return chapterData.ChapterInfos[chapterId];
        }
        return null;
    }

    public LevelData GetLevelInfo(int chapterId,int levelId)
    {
        if (!chapterData.ChapterInfos.ContainsKey(chapterId))
        {
            return null;
        }
        foreach(LevelData level in chapterData.ChapterInfos[chapterId])
        {
            if (level.levelId == levelId) return level;
        }
        return null;
    }

	public int MaxChapter{
		get{
            return chapterData.maxChapter;
        }
        set
        {
            chapterData.maxChapter = value;
        }
	}
    
    /// <summary>
    /// 关闭流程
    /// </summary>
    public void Clear()
    {
        _chapterData = null;
    }

}
