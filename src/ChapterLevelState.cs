namespace Assets.Scripts.Game.Chapter
{
    /// <summary>
    /// A chapter level's state as reported to the server when the level is passed.
    /// </summary>
    public enum ChapterLevelState
    {
        Passed = 1
    }
}
