/*
 * Caches references to the components of a chapter screen: a page area under UIScrollPage, and a
 * ChapterPanel holding a top-left info block, a scrolling list of chapter tabs, previous and next
 * buttons, a pass effect, a page indicator and a mask. Awake fills every field with
 * ClientTools.GetChildComponent, passing this object and a slash-separated path, and no lookup
 * reads another field. Code that reads these fields depends on Awake having run first, and any
 * Inspector value on a field is replaced when it does.
 */
using UnityEngine;

public class UIChapterView : MonoBehaviour {
  /// <summary>
  /// There are two UIPanel fields: this one on UIScrollPage and another on ChapterPanel, each a
  /// separate NGUI panel.
  /// </summary>
  public UIPanel UIChapter_UIScrollPage_UIPanel;
  /// <summary>
  /// pageRoot is cached only as a Transform, and no other component is requested from it.
  /// </summary>
  public Transform UIScrollPage_pageRoot_Transform;
  public UIPanel UIChapter_ChapterPanel_UIPanel;
  public UIAnchor ChapterPanel_topLeft_UIAnchor;
  public Transform topLeft_chapterInfo_Transform;
  public UISprite chapterInfo_bg_UISprite;
  public UISpriteCtrl chapterInfo_bg_UISpriteCtrl;
  /// <summary>
  /// returnBtn uses UIButtonScale, the NGUI component that scales its target on hover and press,
  /// rather than UIButton. The BoxCollider beside it is what NGUI input hits.
  /// </summary>
  public UISprite chapterInfo_returnBtn_UISprite;
  public BoxCollider chapterInfo_returnBtn_BoxCollider;
  public UIButtonScale chapterInfo_returnBtn_UIButtonScale;
  public UISpriteCtrl chapterInfo_returnBtn_UISpriteCtrl;
  /// <summary>
  /// chapterName gets a BoxCollider in addition to its UILabel and UILocalLabel, so the name itself
  /// can be hit by NGUI input.
  /// </summary>
  public UILabel chapterInfo_chapterName_UILabel;
  public UILocalLabel chapterInfo_chapterName_UILocalLabel;
  public BoxCollider chapterInfo_chapterName_BoxCollider;
  public UISprite chapterInfo_icon_UISprite;
  public UISpriteCtrl chapterInfo_icon_UISpriteCtrl;
  public UISprite chapterInfo_iconUp_UISprite;
  public UISpriteCtrl chapterInfo_iconUp_UISpriteCtrl;
  /// <summary>
  /// chapterTabs has its own UIWidget and BoxCollider, apart from the panel and scroll view nested
  /// inside it at chapterTabs/chapterTabsView.
  /// </summary>
  public UIWidget topLeft_chapterTabs_UIWidget;
  public BoxCollider topLeft_chapterTabs_BoxCollider;
  public UISprite chapterTabs_bgbox_UISprite;
  public UISpriteCtrl chapterTabs_bgbox_UISpriteCtrl;
  public UIPanel chapterTabs_chapterTabsView_UIPanel;
  public UIScrollView chapterTabs_chapterTabsView_UIScrollView;
  /// <summary>
  /// The tab grid is typed UIVaryGrid, not the UIGrid used by the announcement view.
  /// </summary>
  public UIVaryGrid chapterTabsView_grid_UIVaryGrid;
  /// <summary>
  /// Only one chapterTab under the grid is reached. It stacks five components on one object:
  /// BoxCollider, UIWidget, UITab, UIDragScrollView and UIChapterTabItem.
  /// </summary>
  public BoxCollider grid_chapterTab_BoxCollider;
  public UIWidget grid_chapterTab_UIWidget;
  public UITab grid_chapterTab_UITab;
  public UIDragScrollView grid_chapterTab_UIDragScrollView;
  public UIChapterTabItem grid_chapterTab_UIChapterTabItem;
  /// <summary>
  /// normal and pressed are two label children of the tab, and neither gets a UILocalLabel. Only
  /// normal also has a BoxCollider.
  /// </summary>
  public UILabel chapterTab_normal_UILabel;
  public BoxCollider chapterTab_normal_BoxCollider;
  public UILabel chapterTab_pressed_UILabel;
  /// <summary>
  /// Field names keep only the last two path segments, so a child eight names deep becomes
  /// pressed_pressL_UISprite. The string in Awake is the only full record of where the child lives.
  /// </summary>
  public UISprite pressed_pressL_UISprite;
  public UISpriteCtrl pressed_pressL_UISpriteCtrl;
  public UISprite pressed_pressR_UISprite;
  public UISpriteCtrl pressed_pressR_UISpriteCtrl;
  /// <summary>
  /// tabLine is a sibling of normal and pressed, directly under chapterTab, and is cached as a
  /// sprite pair.
  /// </summary>
  public UISprite chapterTab_tabLine_UISprite;
  public UISpriteCtrl chapterTab_tabLine_UISpriteCtrl;
  /// <summary>
  /// preBtn and nextBtn are built alike, with four fields each directly under ChapterPanel:
  /// UISprite, BoxCollider, UIButtonScale and UISpriteCtrl.
  /// </summary>
  public UISprite ChapterPanel_preBtn_UISprite;
  public BoxCollider ChapterPanel_preBtn_BoxCollider;
  public UIButtonScale ChapterPanel_preBtn_UIButtonScale;
  public UISpriteCtrl ChapterPanel_preBtn_UISpriteCtrl;
  public UISprite ChapterPanel_nextBtn_UISprite;
  public BoxCollider ChapterPanel_nextBtn_BoxCollider;
  public UIButtonScale ChapterPanel_nextBtn_UIButtonScale;
  public UISpriteCtrl ChapterPanel_nextBtn_UISpriteCtrl;
  /// <summary>
  /// PassEffect combines a BoxCollider, a UIEffectCtrl and a UIWidget on one object.
  /// </summary>
  public BoxCollider ChapterPanel_PassEffect_BoxCollider;
  public UIEffectCtrl ChapterPanel_PassEffect_UIEffectCtrl;
  public UIWidget ChapterPanel_PassEffect_UIWidget;
  public UISprite ChapterPanel_pageInfo_UISprite;
  public UISpriteCtrl ChapterPanel_pageInfo_UISpriteCtrl;
  /// <summary>
  /// pageNum is a plain UILabel under pageInfo; like the tab labels, it has no UILocalLabel looked
  /// up.
  /// </summary>
  public UILabel pageInfo_pageNum_UILabel;
  /// <summary>
  /// mask pairs a BoxCollider with a UIWidget, and no sprite or label component is requested from
  /// it.
  /// </summary>
  public BoxCollider ChapterPanel_mask_BoxCollider;
  public UIWidget ChapterPanel_mask_UIWidget;

  /// <summary>
  /// Awake is virtual, so a subclass override must call base.Awake() or every field here keeps its
  /// default or Inspector value. Unity runs Awake once per instance, so later hierarchy changes are
  /// not seen.
  /// </summary>
  public virtual void Awake() {
    // The two root children, UIScrollPage and ChapterPanel, are looked up first. Every later path
    // except UIScrollPage/pageRoot starts with ChapterPanel.
    UIChapter_UIScrollPage_UIPanel = ClientTools.GetChildComponent<UIPanel>(this.gameObject, "UIScrollPage");
    UIScrollPage_pageRoot_Transform = ClientTools.GetChildComponent<Transform>(this.gameObject, "UIScrollPage/pageRoot");
    UIChapter_ChapterPanel_UIPanel = ClientTools.GetChildComponent<UIPanel>(this.gameObject, "ChapterPanel");
    ChapterPanel_topLeft_UIAnchor = ClientTools.GetChildComponent<UIAnchor>(this.gameObject, "ChapterPanel/topLeft");
    topLeft_chapterInfo_Transform = ClientTools.GetChildComponent<Transform>(this.gameObject, "ChapterPanel/topLeft/chapterInfo");
    chapterInfo_bg_UISprite = ClientTools.GetChildComponent<UISprite>(this.gameObject, "ChapterPanel/topLeft/chapterInfo/bg");
    chapterInfo_bg_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(this.gameObject, "ChapterPanel/topLeft/chapterInfo/bg");
    chapterInfo_returnBtn_UISprite = ClientTools.GetChildComponent<UISprite>(this.gameObject, "ChapterPanel/topLeft/chapterInfo/returnBtn");
    chapterInfo_returnBtn_BoxCollider = ClientTools.GetChildComponent<BoxCollider>(this.gameObject, "ChapterPanel/topLeft/chapterInfo/returnBtn");
    chapterInfo_returnBtn_UIButtonScale = ClientTools.GetChildComponent<UIButtonScale>(this.gameObject, "ChapterPanel/topLeft/chapterInfo/returnBtn");
    chapterInfo_returnBtn_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(this.gameObject, "ChapterPanel/topLeft/chapterInfo/returnBtn");
    chapterInfo_chapterName_UILabel = ClientTools.GetChildComponent<UILabel>(this.gameObject, "ChapterPanel/topLeft/chapterInfo/chapterName");
    chapterInfo_chapterName_UILocalLabel = ClientTools.GetChildComponent<UILocalLabel>(this.gameObject, "ChapterPanel/topLeft/chapterInfo/chapterName");
    chapterInfo_chapterName_BoxCollider = ClientTools.GetChildComponent<BoxCollider>(this.gameObject, "ChapterPanel/topLeft/chapterInfo/chapterName");
    chapterInfo_icon_UISprite = ClientTools.GetChildComponent<UISprite>(this.gameObject, "ChapterPanel/topLeft/chapterInfo/icon");
    chapterInfo_icon_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(this.gameObject, "ChapterPanel/topLeft/chapterInfo/icon");
    chapterInfo_iconUp_UISprite = ClientTools.GetChildComponent<UISprite>(this.gameObject, "ChapterPanel/topLeft/chapterInfo/iconUp");
    chapterInfo_iconUp_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(this.gameObject, "ChapterPanel/topLeft/chapterInfo/iconUp");
    topLeft_chapterTabs_UIWidget = ClientTools.GetChildComponent<UIWidget>(this.gameObject, "ChapterPanel/topLeft/chapterTabs");
    topLeft_chapterTabs_BoxCollider = ClientTools.GetChildComponent<BoxCollider>(this.gameObject, "ChapterPanel/topLeft/chapterTabs");
    chapterTabs_bgbox_UISprite = ClientTools.GetChildComponent<UISprite>(this.gameObject, "ChapterPanel/topLeft/chapterTabs/bgbox");
    chapterTabs_bgbox_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(this.gameObject, "ChapterPanel/topLeft/chapterTabs/bgbox");
    chapterTabs_chapterTabsView_UIPanel = ClientTools.GetChildComponent<UIPanel>(this.gameObject, "ChapterPanel/topLeft/chapterTabs/chapterTabsView");
    chapterTabs_chapterTabsView_UIScrollView = ClientTools.GetChildComponent<UIScrollView>(this.gameObject, "ChapterPanel/topLeft/chapterTabs/chapterTabsView");
    chapterTabsView_grid_UIVaryGrid = ClientTools.GetChildComponent<UIVaryGrid>(this.gameObject, "ChapterPanel/topLeft/chapterTabs/chapterTabsView/grid");
    // Paths in the tab block run six to eight names deep. Renaming any parent along the way, such
    // as chapterTabsView or grid, means editing every string below it.
    grid_chapterTab_BoxCollider = ClientTools.GetChildComponent<BoxCollider>(this.gameObject, "ChapterPanel/topLeft/chapterTabs/chapterTabsView/grid/chapterTab");
    grid_chapterTab_UIWidget = ClientTools.GetChildComponent<UIWidget>(this.gameObject, "ChapterPanel/topLeft/chapterTabs/chapterTabsView/grid/chapterTab");
    grid_chapterTab_UITab = ClientTools.GetChildComponent<UITab>(this.gameObject, "ChapterPanel/topLeft/chapterTabs/chapterTabsView/grid/chapterTab");
    grid_chapterTab_UIDragScrollView = ClientTools.GetChildComponent<UIDragScrollView>(this.gameObject, "ChapterPanel/topLeft/chapterTabs/chapterTabsView/grid/chapterTab");
    grid_chapterTab_UIChapterTabItem = ClientTools.GetChildComponent<UIChapterTabItem>(this.gameObject, "ChapterPanel/topLeft/chapterTabs/chapterTabsView/grid/chapterTab");
    chapterTab_normal_UILabel = ClientTools.GetChildComponent<UILabel>(this.gameObject, "ChapterPanel/topLeft/chapterTabs/chapterTabsView/grid/chapterTab/normal");
    chapterTab_normal_BoxCollider = ClientTools.GetChildComponent<BoxCollider>(this.gameObject, "ChapterPanel/topLeft/chapterTabs/chapterTabsView/grid/chapterTab/normal");
    chapterTab_pressed_UILabel = ClientTools.GetChildComponent<UILabel>(this.gameObject, "ChapterPanel/topLeft/chapterTabs/chapterTabsView/grid/chapterTab/pressed");
    // pressL and pressR sit under pressed, so both paths share the prefix ending in
    // chapterTab/pressed.
    pressed_pressL_UISprite = ClientTools.GetChildComponent<UISprite>(this.gameObject, "ChapterPanel/topLeft/chapterTabs/chapterTabsView/grid/chapterTab/pressed/pressL");
    pressed_pressL_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(this.gameObject, "ChapterPanel/topLeft/chapterTabs/chapterTabsView/grid/chapterTab/pressed/pressL");
    pressed_pressR_UISprite = ClientTools.GetChildComponent<UISprite>(this.gameObject, "ChapterPanel/topLeft/chapterTabs/chapterTabsView/grid/chapterTab/pressed/pressR");
    pressed_pressR_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(this.gameObject, "ChapterPanel/topLeft/chapterTabs/chapterTabsView/grid/chapterTab/pressed/pressR");
    chapterTab_tabLine_UISprite = ClientTools.GetChildComponent<UISprite>(this.gameObject, "ChapterPanel/topLeft/chapterTabs/chapterTabsView/grid/chapterTab/tabLine");
    chapterTab_tabLine_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(this.gameObject, "ChapterPanel/topLeft/chapterTabs/chapterTabsView/grid/chapterTab/tabLine");
    ChapterPanel_preBtn_UISprite = ClientTools.GetChildComponent<UISprite>(this.gameObject, "ChapterPanel/preBtn");
    ChapterPanel_preBtn_BoxCollider = ClientTools.GetChildComponent<BoxCollider>(this.gameObject, "ChapterPanel/preBtn");
    ChapterPanel_preBtn_UIButtonScale = ClientTools.GetChildComponent<UIButtonScale>(this.gameObject, "ChapterPanel/preBtn");
    ChapterPanel_preBtn_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(this.gameObject, "ChapterPanel/preBtn");
    ChapterPanel_nextBtn_UISprite = ClientTools.GetChildComponent<UISprite>(this.gameObject, "ChapterPanel/nextBtn");
    ChapterPanel_nextBtn_BoxCollider = ClientTools.GetChildComponent<BoxCollider>(this.gameObject, "ChapterPanel/nextBtn");
    ChapterPanel_nextBtn_UIButtonScale = ClientTools.GetChildComponent<UIButtonScale>(this.gameObject, "ChapterPanel/nextBtn");
    ChapterPanel_nextBtn_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(this.gameObject, "ChapterPanel/nextBtn");
    // All three PassEffect fields use the same path string, one call per component type.
    ChapterPanel_PassEffect_BoxCollider = ClientTools.GetChildComponent<BoxCollider>(this.gameObject, "ChapterPanel/PassEffect");
    ChapterPanel_PassEffect_UIEffectCtrl = ClientTools.GetChildComponent<UIEffectCtrl>(this.gameObject, "ChapterPanel/PassEffect");
    ChapterPanel_PassEffect_UIWidget = ClientTools.GetChildComponent<UIWidget>(this.gameObject, "ChapterPanel/PassEffect");
    ChapterPanel_pageInfo_UISprite = ClientTools.GetChildComponent<UISprite>(this.gameObject, "ChapterPanel/pageInfo");
    ChapterPanel_pageInfo_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(this.gameObject, "ChapterPanel/pageInfo");
    pageInfo_pageNum_UILabel = ClientTools.GetChildComponent<UILabel>(this.gameObject, "ChapterPanel/pageInfo/pageNum");
    ChapterPanel_mask_BoxCollider = ClientTools.GetChildComponent<BoxCollider>(this.gameObject, "ChapterPanel/mask");
    // This is the last lookup; the method sets no other state and calls nothing else.
    ChapterPanel_mask_UIWidget = ClientTools.GetChildComponent<UIWidget>(this.gameObject, "ChapterPanel/mask");
  }
}
