/// <summary>
/// One row of the chapter level table; gameType is a ChapterLevelGameType.
/// </summary>
public class VOLevel
{
    public int ID;
    public int gameType;
    public int chapterID;
    public int gameID;
    public int beginDiaID;
    public int settleDiaID;
}
