/// <summary>
/// One row of the role table.
/// </summary>
public class VORole
{
    public int ID;
    public string Name;
    public string StoryHead;
    public string BodyPic;
}
