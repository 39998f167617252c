/// <summary>
/// One row of the panel table: the panel's prefab name, depth, script and flags (1 counts as set).
/// </summary>
public class VOPanel
{
    public int ID;
    public string Name;
    public int Depth;
    public string Component;
    public int FullScreen;
    public string bg;
    public int Music;
    public int AttachPanel;
    public int UnAutoUnLoad;
    public int UnEscape;
}
