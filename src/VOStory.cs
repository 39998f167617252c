/// <summary>
/// One row of the story table: one step of a story with its scene, roles, dialogue and choices.
/// </summary>
public class VOStory
{
    public int ID;
    public string caption;
    public string bg;
    public string cg;
    public string BgEffect;
    public string music;
    public string voice;
    public int speakerID;
    public int role1ID;
    public int role1Emote;
    public int role1Pos;
    public int role1MoveType;
    public int role2ID;
    public int role2Emote;
    public int role2Pos;
    public int role2MoveType;
    public int role3ID;
    public int role3Emote;
    public int role3Pos;
    public int role3MoveType;
    public string dialogueBGType;
    public string text;
    public string Events;
    public int nextID;
    public string bubblePos;
    public string bubbleRes;
}
