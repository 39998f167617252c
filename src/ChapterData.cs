/*
 * Client-side cache of chapter progress: the highest unlocked chapter plus star records for each
 * chapter's levels.
 */
using System.Collections.Generic;

public class ChapterData
{
    public int maxChapter = 0; //当前最大解锁章节
    //key:Chapterid value:关卡数据
    public Dictionary<int, List<LevelData>> ChapterInfos = new Dictionary<int, List<LevelData>>();
}

public class LevelData
{
    public int levelId = 0;
    public int star = 0;//当前星级
}
