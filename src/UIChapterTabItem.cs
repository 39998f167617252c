/// <summary>
/// One chapter tab in the chapter view's tab grid.
/// </summary>
public class UIChapterTabItem : UIVaryGridItem
{
    // data: the chapter id, shown on the tab's normal and pressed labels.
    public override void SetInfo(int index, object data)
    {
        base.SetInfo(index, data);
        ClientTools.GetChildComponent<UILabel>(gameObject, "normal").text = data.ToString();
        ClientTools.GetChildComponent<UILabel>(gameObject, "pressed").text = data.ToString();
    }
}
