/// <summary>
/// One row of the story group table: the story entry a group starts at.
/// </summary>
public class VOStoryGroup
{
    public int groupid;
    public int startid;
}
