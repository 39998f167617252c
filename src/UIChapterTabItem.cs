/// <summary>
/// One chapter tab in the chapter view's tab grid.
/// </summary>
public class UIChapterTabItem : UIVaryGridItem
{
}
