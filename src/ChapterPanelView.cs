/*
 * Caches references to the components that make up a chapter-selection panel, so other code can
 * reach them through fields instead of searching the hierarchy each time. Awake fills every field
 * with a lookup along a slash-separated path below this object, and each field name mirrors that
 * path as parent_child_Type. The groups cover a top-left chapter header with a return button,
 * previous and next buttons, a page number label, and a scrolling strip of chapter tabs laid out
 * by a UIVaryGrid. The fields stay unset until Awake has run, which for an inactive object happens
 * only on its first activation.
 */
using UnityEngine;

/// <summary>
/// The fields are public, so Unity serializes them and other scripts can read them; Awake reassigns
/// every one, so anything wired in the Inspector is replaced at startup.
/// </summary>
public class ChapterPanelView : MonoBehaviour
{
    /// <summary>
    /// Header area: topLeft holds chapterInfo, whose children are a background, a return button,
    /// the chapter name and an icon.
    /// </summary>
    public Transform ChapterPanel_topLeft_Transform;
    public Transform topLeft_chapterInfo_Transform;
    public UISprite chapterInfo_bg_UISprite;
    public UISpriteCtrl chapterInfo_bg_UISpriteCtrl;
    /// <summary>
    /// The return button has four components on one node (sprite, hit collider, UIButtonScale and
    /// UISpriteCtrl), and each gets its own field from the same path.
    /// </summary>
    public UISprite chapterInfo_returnBtn_UISprite;
    public BoxCollider chapterInfo_returnBtn_BoxCollider;
    public UIButtonScale chapterInfo_returnBtn_UIButtonScale;
    public UISpriteCtrl chapterInfo_returnBtn_UISpriteCtrl;
    /// <summary>
    /// The chapter name node carries both a UILabel and a UILocalLabel, and both are fetched from
    /// the same path.
    /// </summary>
    public UILabel chapterInfo_chapterName_UILabel;
    public UILocalLabel chapterInfo_chapterName_UILocalLabel;
    public UISprite chapterInfo_icon_UISprite;
    public UISpriteCtrl chapterInfo_icon_UISpriteCtrl;
    public Transform ChapterPanel_topRight_Transform;
    /// <summary>
    /// The previous and next buttons sit directly under the root, each with the same four
    /// components as the return button.
    /// </summary>
    public UISprite ChapterPanel_preBtn_UISprite;
    public BoxCollider ChapterPanel_preBtn_BoxCollider;
    public UIButtonScale ChapterPanel_preBtn_UIButtonScale;
    public UISpriteCtrl ChapterPanel_preBtn_UISpriteCtrl;
    public UISprite ChapterPanel_nextBtn_UISprite;
    public BoxCollider ChapterPanel_nextBtn_BoxCollider;
    public UIButtonScale ChapterPanel_nextBtn_UIButtonScale;
    public UISpriteCtrl ChapterPanel_nextBtn_UISpriteCtrl;
    public UISprite ChapterPanel_pageInfo_UISprite;
    public UISpriteCtrl ChapterPanel_pageInfo_UISpriteCtrl;
    /// <summary>
    /// Page readout: the pageInfo background sprite and its pageNum child label.
    /// </summary>
    public UILabel pageInfo_pageNum_UILabel;
    public UISprite ChapterPanel_chapterTabs_UISprite;
    /// <summary>
    /// chapterView carries the UIPanel, UIScrollView and UIScrollPage on one node;
    /// UIVaryGrid.scrollview searches upward from the grid below it, so unless a closer node
    /// carries one, this scroll view and its panel's clip region size and drive the grid.
    /// </summary>
    public UIPanel chapterTabs_chapterView_UIPanel;
    public UIScrollView chapterTabs_chapterView_UIScrollView;
    public UIScrollPage chapterTabs_chapterView_UIScrollPage;
    public UIVaryGrid chapterView_grid_UIVaryGrid;
    /// <summary>
    /// The chapterTab fields point at the node named chapterTab under grid when Awake runs; it has
    /// a normal label with its own collider, a pressed label with a background sprite, and a tab
    /// line.
    /// </summary>
    public BoxCollider grid_chapterTab_BoxCollider;
    public UIWidget grid_chapterTab_UIWidget;
    public UITab grid_chapterTab_UITab;
    public UIDragScrollView grid_chapterTab_UIDragScrollView;
    public UILabel chapterTab_normal_UILabel;
    public BoxCollider chapterTab_normal_BoxCollider;
    public UILabel chapterTab_pressed_UILabel;
    public UISprite pressed_pressBg_UISprite;
    public UISprite chapterTab_tabLine_UISprite;

    /// <summary>
    /// Virtual so a derived view can extend it; an override must call base.Awake or none of these
    /// fields are assigned.
    /// </summary>
    public virtual void Awake()
    {
        // Every path is relative to this object, not to the parent field just assigned, so moving
        // or renaming a node means updating each path that passes through it.
        ChapterPanel_topLeft_Transform = ClientTools.GetChildComponent<Transform>(this.gameObject, "topLeft");
        topLeft_chapterInfo_Transform = ClientTools.GetChildComponent<Transform>(this.gameObject, "topLeft/chapterInfo");
        chapterInfo_bg_UISprite = ClientTools.GetChildComponent<UISprite>(this.gameObject, "topLeft/chapterInfo/bg");
        chapterInfo_bg_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(this.gameObject, "topLeft/chapterInfo/bg");
        chapterInfo_returnBtn_UISprite = ClientTools.GetChildComponent<UISprite>(this.gameObject, "topLeft/chapterInfo/returnBtn");
        chapterInfo_returnBtn_BoxCollider = ClientTools.GetChildComponent<BoxCollider>(this.gameObject, "topLeft/chapterInfo/returnBtn");
        chapterInfo_returnBtn_UIButtonScale = ClientTools.GetChildComponent<UIButtonScale>(this.gameObject, "topLeft/chapterInfo/returnBtn");
        chapterInfo_returnBtn_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(this.gameObject, "topLeft/chapterInfo/returnBtn");
        chapterInfo_chapterName_UILabel = ClientTools.GetChildComponent<UILabel>(this.gameObject, "topLeft/chapterInfo/chapterName");
        chapterInfo_chapterName_UILocalLabel = ClientTools.GetChildComponent<UILocalLabel>(this.gameObject, "topLeft/chapterInfo/chapterName");
        chapterInfo_icon_UISprite = ClientTools.GetChildComponent<UISprite>(this.gameObject, "topLeft/chapterInfo/icon");
        chapterInfo_icon_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(this.gameObject, "topLeft/chapterInfo/icon");
        ChapterPanel_topRight_Transform = ClientTools.GetChildComponent<Transform>(this.gameObject, "topRight");
        ChapterPanel_preBtn_UISprite = ClientTools.GetChildComponent<UISprite>(this.gameObject, "preBtn");
        ChapterPanel_preBtn_BoxCollider = ClientTools.GetChildComponent<BoxCollider>(this.gameObject, "preBtn");
        ChapterPanel_preBtn_UIButtonScale = ClientTools.GetChildComponent<UIButtonScale>(this.gameObject, "preBtn");
        ChapterPanel_preBtn_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(this.gameObject, "preBtn");
        ChapterPanel_nextBtn_UISprite = ClientTools.GetChildComponent<UISprite>(this.gameObject, "nextBtn");
        ChapterPanel_nextBtn_BoxCollider = ClientTools.GetChildComponent<BoxCollider>(this.gameObject, "nextBtn");
        ChapterPanel_nextBtn_UIButtonScale = ClientTools.GetChildComponent<UIButtonScale>(this.gameObject, "nextBtn");
        ChapterPanel_nextBtn_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(this.gameObject, "nextBtn");
        ChapterPanel_pageInfo_UISprite = ClientTools.GetChildComponent<UISprite>(this.gameObject, "pageInfo");
        ChapterPanel_pageInfo_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(this.gameObject, "pageInfo");
        pageInfo_pageNum_UILabel = ClientTools.GetChildComponent<UILabel>(this.gameObject, "pageInfo/pageNum");
        ChapterPanel_chapterTabs_UISprite = ClientTools.GetChildComponent<UISprite>(this.gameObject, "chapterTabs");
        chapterTabs_chapterView_UIPanel = ClientTools.GetChildComponent<UIPanel>(this.gameObject, "chapterTabs/chapterView");
        chapterTabs_chapterView_UIScrollView = ClientTools.GetChildComponent<UIScrollView>(this.gameObject, "chapterTabs/chapterView");
        chapterTabs_chapterView_UIScrollPage = ClientTools.GetChildComponent<UIScrollPage>(this.gameObject, "chapterTabs/chapterView");
        chapterView_grid_UIVaryGrid = ClientTools.GetChildComponent<UIVaryGrid>(this.gameObject, "chapterTabs/chapterView/grid");
        // Several lookups share one path because a node carries several components, e.g. the tab
        // node's collider, widget, UITab and UIDragScrollView.
        grid_chapterTab_BoxCollider = ClientTools.GetChildComponent<BoxCollider>(this.gameObject, "chapterTabs/chapterView/grid/chapterTab");
        grid_chapterTab_UIWidget = ClientTools.GetChildComponent<UIWidget>(this.gameObject, "chapterTabs/chapterView/grid/chapterTab");
        grid_chapterTab_UITab = ClientTools.GetChildComponent<UITab>(this.gameObject, "chapterTabs/chapterView/grid/chapterTab");
        grid_chapterTab_UIDragScrollView = ClientTools.GetChildComponent<UIDragScrollView>(this.gameObject, "chapterTabs/chapterView/grid/chapterTab");
        chapterTab_normal_UILabel = ClientTools.GetChildComponent<UILabel>(this.gameObject, "chapterTabs/chapterView/grid/chapterTab/normal");
        chapterTab_normal_BoxCollider = ClientTools.GetChildComponent<BoxCollider>(this.gameObject, "chapterTabs/chapterView/grid/chapterTab/normal");
        chapterTab_pressed_UILabel = ClientTools.GetChildComponent<UILabel>(this.gameObject, "chapterTabs/chapterView/grid/chapterTab/pressed");
        pressed_pressBg_UISprite = ClientTools.GetChildComponent<UISprite>(this.gameObject, "chapterTabs/chapterView/grid/chapterTab/pressed/pressBg");
        chapterTab_tabLine_UISprite = ClientTools.GetChildComponent<UISprite>(this.gameObject, "chapterTabs/chapterView/grid/chapterTab/tabLine");
        
    }
}
