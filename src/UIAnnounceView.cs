/*
 * Caches references to the NGUI widgets and other components of an announcement window, so other
 * code can use fields instead of searching the hierarchy. Awake fills every field by calling
 * ClientTools.GetChildComponent with this object and a slash-separated path, making one call per
 * field and asking for one component type per call. The fields cover a top bar with a title and
 * close button, a tab grid holding one tab, a content background, and a scrolling content panel
 * with one text item and one image item. No field reads another, so the only order that matters is
 * that Awake runs before anything reads the fields.
 */
using UnityEngine;

/// <summary>
/// The fields are public, so Unity can serialize them, but Awake overwrites any reference set in
/// the Inspector. The lookup paths, not Inspector links, decide what each field ends up holding.
/// </summary>
public class UIAnnounceView : MonoBehaviour {
  /// <summary>
  /// Field names follow parent_child_ComponentType, built from the last two segments of the lookup
  /// path. For a top-level child the view name stands in as the parent, so this field uses the view
  /// name for a path that is just bg.
  /// </summary>
  public UISprite UIAnnounce_bg_UISprite;
  public UISpriteCtrl UIAnnounce_bg_UISpriteCtrl;
  public Transform UIAnnounce_top_Transform;
  public UISprite top_topLeft_UISprite;
  public UISpriteCtrl top_topLeft_UISpriteCtrl;
  public UISprite top_topRight_UISprite;
  public UISpriteCtrl top_topRight_UISpriteCtrl;
  public UISprite top_title_UISprite;
  public UISpriteCtrl top_title_UISpriteCtrl;
  /// <summary>
  /// The title text object is looked up twice, once as UILabel and once as UILocalLabel, so both
  /// fields point at components on the same object, top/title/titleName.
  /// </summary>
  public UILabel title_titleName_UILabel;
  public UILocalLabel title_titleName_UILocalLabel;
  /// <summary>
  /// The close button gives four fields, each a different component type on the one object at
  /// top/closeBtn. NGUI's event system hits widgets through colliders, which is why a BoxCollider
  /// sits alongside the UIButton.
  /// </summary>
  public UISprite top_closeBtn_UISprite;
  public BoxCollider top_closeBtn_BoxCollider;
  public UIButton top_closeBtn_UIButton;
  public UISpriteCtrl top_closeBtn_UISpriteCtrl;
  public UIGrid UIAnnounce_tabs_UIGrid;
  /// <summary>
  /// The name aunnounceTab is written exactly as in the lookup string. The field name and the path
  /// string are kept in step with the child's name in the hierarchy.
  /// </summary>
  public BoxCollider tabs_aunnounceTab_BoxCollider;
  public UIWidget tabs_aunnounceTab_UIWidget;
  public UITab tabs_aunnounceTab_UITab;
  /// <summary>
  /// powerNormal and powerPressed are two separate sprite children of the tab, and each is cached
  /// with both its UISprite and its UISpriteCtrl.
  /// </summary>
  public UISprite aunnounceTab_powerNormal_UISprite;
  public UISpriteCtrl aunnounceTab_powerNormal_UISpriteCtrl;
  public UISprite aunnounceTab_powerPressed_UISprite;
  public UISpriteCtrl aunnounceTab_powerPressed_UISpriteCtrl;
  public UILabel aunnounceTab_name_UILabel;
  public UILocalLabel aunnounceTab_name_UILocalLabel;
  public Transform UIAnnounce_contentbg_Transform;
  public UISprite contentbg_leftBg_UISprite;
  public UISpriteCtrl contentbg_leftBg_UISpriteCtrl;
  public UISprite contentbg_midle_UISprite;
  public UISpriteCtrl contentbg_midle_UISpriteCtrl;
  public UITexture contentbg_rightBg_UITexture;
  public UISprite contentbg_bottom_UISprite;
  public UISpriteCtrl contentbg_bottom_UISpriteCtrl;
  /// <summary>
  /// The content object carries both the UIPanel and the UIScrollView, so these two fields resolve
  /// to components on the same child.
  /// </summary>
  public UIPanel UIAnnounce_content_UIPanel;
  public UIScrollView UIAnnounce_content_UIScrollView;
  /// <summary>
  /// Only the one child named UIAnnounceTextItem under content is reached here. Each lookup names a
  /// single child, so any further items would not be reached through these fields.
  /// </summary>
  public BoxCollider content_UIAnnounceTextItem_BoxCollider;
  public UIWidget content_UIAnnounceTextItem_UIWidget;
  public UIAnnounceTextItem content_UIAnnounceTextItem_UIAnnounceTextItem;
  /// <summary>
  /// Each item carries a UIDragScrollView, the NGUI component that passes drags on a child through
  /// to a scroll view, here the one found on content.
  /// </summary>
  public UIDragScrollView content_UIAnnounceTextItem_UIDragScrollView;
  public UISprite UIAnnounceTextItem_textTitle_UISprite;
  public UISpriteCtrl UIAnnounceTextItem_textTitle_UISpriteCtrl;
  public UILabel textTitle_label_UILabel;
  public UILocalLabel textTitle_label_UILocalLabel;
  /// <summary>
  /// Two different objects are named content: one at the root and one inside each item. The full
  /// path, not the field name, tells them apart. For example, content_contentLabel_UILabel lives at
  /// content/UIAnnounceTextItem/content/contentLabel.
  /// </summary>
  public UISprite UIAnnounceTextItem_content_UISprite;
  public UISpriteCtrl UIAnnounceTextItem_content_UISpriteCtrl;
  public UILabel content_contentLabel_UILabel;
  public UILocalLabel content_contentLabel_UILocalLabel;
  /// <summary>
  /// The image item mirrors the text item but ends in a UITexture rather than a label, and it
  /// declares its UIWidget before its BoxCollider.
  /// </summary>
  public UIWidget content_UIAnnounceImageItem_UIWidget;
  public BoxCollider content_UIAnnounceImageItem_BoxCollider;
  public UIAnnounceImageItem content_UIAnnounceImageItem_UIAnnounceImageItem;
  public UIDragScrollView content_UIAnnounceImageItem_UIDragScrollView;
  public UISprite UIAnnounceImageItem_imageTitle_UISprite;
  public UISpriteCtrl UIAnnounceImageItem_imageTitle_UISpriteCtrl;
  public UILabel imageTitle_label_UILabel;
  public UILocalLabel imageTitle_label_UILocalLabel;
  public UISprite UIAnnounceImageItem_content_UISprite;
  public UISpriteCtrl UIAnnounceImageItem_content_UISpriteCtrl;
  /// <summary>
  /// This is the deepest field of the view, four names below the root at
  /// content/UIAnnounceImageItem/content/tex.
  /// </summary>
  public UITexture content_tex_UITexture;

  /// <summary>
  /// Awake is virtual so a subclass can extend the lookup. An override that skips base.Awake()
  /// leaves every field here at its default or Inspector value. Unity calls Awake once per
  /// instance, so these lookups run a single time and later changes to the hierarchy are not picked
  /// up.
  /// </summary>
  public virtual void Awake() {
    // Every call passes this.gameObject together with a path. The same path string repeats once
    // for each component type wanted from that child.
    UIAnnounce_bg_UISprite = ClientTools.GetChildComponent<UISprite>(this.gameObject, "bg");
    UIAnnounce_bg_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(this.gameObject, "bg");
    UIAnnounce_top_Transform = ClientTools.GetChildComponent<Transform>(this.gameObject, "top");
    top_topLeft_UISprite = ClientTools.GetChildComponent<UISprite>(this.gameObject, "top/topLeft");
    top_topLeft_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(this.gameObject, "top/topLeft");
    top_topRight_UISprite = ClientTools.GetChildComponent<UISprite>(this.gameObject, "top/topRight");
    top_topRight_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(this.gameObject, "top/topRight");
    top_title_UISprite = ClientTools.GetChildComponent<UISprite>(this.gameObject, "top/title");
    top_title_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(this.gameObject, "top/title");
    title_titleName_UILabel = ClientTools.GetChildComponent<UILabel>(this.gameObject, "top/title/titleName");
    title_titleName_UILocalLabel = ClientTools.GetChildComponent<UILocalLabel>(this.gameObject, "top/title/titleName");
    top_closeBtn_UISprite = ClientTools.GetChildComponent<UISprite>(this.gameObject, "top/closeBtn");
    top_closeBtn_BoxCollider = ClientTools.GetChildComponent<BoxCollider>(this.gameObject, "top/closeBtn");
    top_closeBtn_UIButton = ClientTools.GetChildComponent<UIButton>(this.gameObject, "top/closeBtn");
    top_closeBtn_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(this.gameObject, "top/closeBtn");
    UIAnnounce_tabs_UIGrid = ClientTools.GetChildComponent<UIGrid>(this.gameObject, "tabs");
    tabs_aunnounceTab_BoxCollider = ClientTools.GetChildComponent<BoxCollider>(this.gameObject, "tabs/aunnounceTab");
    tabs_aunnounceTab_UIWidget = ClientTools.GetChildComponent<UIWidget>(this.gameObject, "tabs/aunnounceTab");
    tabs_aunnounceTab_UITab = ClientTools.GetChildComponent<UITab>(this.gameObject, "tabs/aunnounceTab");
    aunnounceTab_powerNormal_UISprite = ClientTools.GetChildComponent<UISprite>(this.gameObject, "tabs/aunnounceTab/powerNormal");
    aunnounceTab_powerNormal_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(this.gameObject, "tabs/aunnounceTab/powerNormal");
    aunnounceTab_powerPressed_UISprite = ClientTools.GetChildComponent<UISprite>(this.gameObject, "tabs/aunnounceTab/powerPressed");
    aunnounceTab_powerPressed_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(this.gameObject, "tabs/aunnounceTab/powerPressed");
    aunnounceTab_name_UILabel = ClientTools.GetChildComponent<UILabel>(this.gameObject, "tabs/aunnounceTab/name");
    aunnounceTab_name_UILocalLabel = ClientTools.GetChildComponent<UILocalLabel>(this.gameObject, "tabs/aunnounceTab/name");
    UIAnnounce_contentbg_Transform = ClientTools.GetChildComponent<Transform>(this.gameObject, "contentbg");
    contentbg_leftBg_UISprite = ClientTools.GetChildComponent<UISprite>(this.gameObject, "contentbg/leftBg");
    contentbg_leftBg_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(this.gameObject, "contentbg/leftBg");
    contentbg_midle_UISprite = ClientTools.GetChildComponent<UISprite>(this.gameObject, "contentbg/midle");
    contentbg_midle_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(this.gameObject, "contentbg/midle");
    contentbg_rightBg_UITexture = ClientTools.GetChildComponent<UITexture>(this.gameObject, "contentbg/rightBg");
    contentbg_bottom_UISprite = ClientTools.GetChildComponent<UISprite>(this.gameObject, "contentbg/bottom");
    contentbg_bottom_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(this.gameObject, "contentbg/bottom");
    UIAnnounce_content_UIPanel = ClientTools.GetChildComponent<UIPanel>(this.gameObject, "content");
    UIAnnounce_content_UIScrollView = ClientTools.GetChildComponent<UIScrollView>(this.gameObject, "content");
    // Lookups go through the hierarchy depth first, parent before children, in the same order as
    // the field declarations. Comparing the two lists makes a renamed or moved child easy to spot.
    content_UIAnnounceTextItem_BoxCollider = ClientTools.GetChildComponent<BoxCollider>(this.gameObject, "content/UIAnnounceTextItem");
    content_UIAnnounceTextItem_UIWidget = ClientTools.GetChildComponent<UIWidget>(this.gameObject, "content/UIAnnounceTextItem");
    content_UIAnnounceTextItem_UIAnnounceTextItem = ClientTools.GetChildComponent<UIAnnounceTextItem>(this.gameObject, "content/UIAnnounceTextItem");
    content_UIAnnounceTextItem_UIDragScrollView = ClientTools.GetChildComponent<UIDragScrollView>(this.gameObject, "content/UIAnnounceTextItem");
    UIAnnounceTextItem_textTitle_UISprite = ClientTools.GetChildComponent<UISprite>(this.gameObject, "content/UIAnnounceTextItem/textTitle");
    UIAnnounceTextItem_textTitle_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(this.gameObject, "content/UIAnnounceTextItem/textTitle");
    textTitle_label_UILabel = ClientTools.GetChildComponent<UILabel>(this.gameObject, "content/UIAnnounceTextItem/textTitle/label");
    textTitle_label_UILocalLabel = ClientTools.GetChildComponent<UILocalLabel>(this.gameObject, "content/UIAnnounceTextItem/textTitle/label");
    UIAnnounceTextItem_content_UISprite = ClientTools.GetChildComponent<UISprite>(this.gameObject, "content/UIAnnounceTextItem/content");
    UIAnnounceTextItem_content_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(this.gameObject, "content/UIAnnounceTextItem/content");
    content_contentLabel_UILabel = ClientTools.GetChildComponent<UILabel>(this.gameObject, "content/UIAnnounceTextItem/content/contentLabel");
    content_contentLabel_UILocalLabel = ClientTools.GetChildComponent<UILocalLabel>(this.gameObject, "content/UIAnnounceTextItem/content/contentLabel");
    content_UIAnnounceImageItem_UIWidget = ClientTools.GetChildComponent<UIWidget>(this.gameObject, "content/UIAnnounceImageItem");
    content_UIAnnounceImageItem_BoxCollider = ClientTools.GetChildComponent<BoxCollider>(this.gameObject, "content/UIAnnounceImageItem");
    content_UIAnnounceImageItem_UIAnnounceImageItem = ClientTools.GetChildComponent<UIAnnounceImageItem>(this.gameObject, "content/UIAnnounceImageItem");
    content_UIAnnounceImageItem_UIDragScrollView = ClientTools.GetChildComponent<UIDragScrollView>(this.gameObject, "content/UIAnnounceImageItem");
    UIAnnounceImageItem_imageTitle_UISprite = ClientTools.GetChildComponent<UISprite>(this.gameObject, "content/UIAnnounceImageItem/imageTitle");
    UIAnnounceImageItem_imageTitle_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(this.gameObject, "content/UIAnnounceImageItem/imageTitle");
    imageTitle_label_UILabel = ClientTools.GetChildComponent<UILabel>(this.gameObject, "content/UIAnnounceImageItem/imageTitle/label");
    imageTitle_label_UILocalLabel = ClientTools.GetChildComponent<UILocalLabel>(this.gameObject, "content/UIAnnounceImageItem/imageTitle/label");
    UIAnnounceImageItem_content_UISprite = ClientTools.GetChildComponent<UISprite>(this.gameObject, "content/UIAnnounceImageItem/content");
    UIAnnounceImageItem_content_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(this.gameObject, "content/UIAnnounceImageItem/content");
    // The method ends with the assignments alone; it sets no other state and calls nothing else.
    content_tex_UITexture = ClientTools.GetChildComponent<UITexture>(this.gameObject, "content/UIAnnounceImageItem/content/tex");
  }
}
