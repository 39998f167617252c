/// <summary>
/// Looks up and stores, once in Awake, references to the NGUI widgets and project components that
/// make up a jigsaw screen, so other code reads them from public fields instead of searching the
/// hierarchy each time. Every field is filled by ClientTools.GetChildComponent with this object's
/// game object and a slash-separated child path. Each field name joins the last two path segments,
/// or the prefix UIJigsaw and a top-level child name, with the component type. The paths cover a
/// piece grid, a mask, a role texture, a result panel, a CG texture, a start sequence with
/// countdown, and three UIAnchor groups.
/// </summary>
public class UIJigsawView : UnityEngine.MonoBehaviour {
    /// <summary>
    /// The grid_item fields below take four components from one child, grid/item, so that single
    /// GameObject must carry a BoxCollider, ButtonSound, UITexture and UIJigsawItem for all four to
    /// be found; no other child under the grid is looked up here.
    /// </summary>
    public UIGrid UIJigsaw_grid_UIGrid;
    public UnityEngine.BoxCollider grid_item_BoxCollider;
    public ButtonSound grid_item_ButtonSound;
    public UITexture grid_item_UITexture;
    public UIJigsawItem grid_item_UIJigsawItem;
    /// <summary>
    /// The mask child supplies both a UIWidget and a BoxCollider. NGUI routes touches through
    /// colliders, so the collider, not the widget, is the part of the mask that can take input.
    /// </summary>
    public UIWidget UIJigsaw_mask_UIWidget;
    public UnityEngine.BoxCollider UIJigsaw_mask_BoxCollider;
    public UITexture UIJigsaw_role_UITexture;
    /// <summary>
    /// The result child carries its own UIPanel and a TweenScale. Every field prefixed result_,
    /// title_ or confirmBtn_ is looked up beneath result/, so moving or renaming that subtree
    /// breaks all of them at once.
    /// </summary>
    public UIPanel UIJigsaw_result_UIPanel;
    public TweenScale UIJigsaw_result_TweenScale;
    public UISprite result_bg_UISprite;
    public UISpriteCtrl result_bg_UISpriteCtrl;
    public UIEffectCtrl result_bg_UIEffectCtrl;
    /// <summary>
    /// Only the Transform of result/title is kept, as a grouping node. Its four children below are
    /// found by full paths, not through this Transform, so they resolve only while they stay
    /// directly under result/title.
    /// </summary>
    public UnityEngine.Transform result_title_Transform;
    public UISprite title_sprite_UISprite;
    public UISpriteCtrl title_sprite_UISpriteCtrl;
    public UISprite title_sprite1_UISprite;
    public UISpriteCtrl title_sprite1_UISpriteCtrl;
    /// <summary>
    /// Named after a child literally called GameObject under result/title. That node holds a label,
    /// with UILabel and UILocalLabel on the same object.
    /// </summary>
    public UILabel title_GameObject_UILabel;
    public UILocalLabel title_GameObject_UILocalLabel;
    public UISprite title_sprite2_UISprite;
    public UISpriteCtrl title_sprite2_UISpriteCtrl;
    /// <summary>
    /// The result text is split over three children, label, time and bat, and each one pairs a
    /// UILabel with a UILocalLabel.
    /// </summary>
    public UILabel result_label_UILabel;
    public UILocalLabel result_label_UILocalLabel;
    public UILabel result_time_UILabel;
    public UILocalLabel result_time_UILocalLabel;
    public UILabel result_bat_UILabel;
    public UILocalLabel result_bat_UILocalLabel;
    public UISprite result_confirmBtn_UISprite;
    public UIButtonScale result_confirmBtn_UIButtonScale;
    public UnityEngine.BoxCollider result_confirmBtn_BoxCollider;
    public UISpriteCtrl result_confirmBtn_UISpriteCtrl;
    public ButtonSound result_confirmBtn_ButtonSound;
    public UILabel confirmBtn_label_UILabel;
    public UILocalLabel confirmBtn_label_UILocalLabel;
    /// <summary>
    /// The top-level CG child is read as a UITexture and sits outside both the result and start
    /// groups.
    /// </summary>
    public UITexture UIJigsaw_CG_UITexture;
    public UnityEngine.Transform UIJigsaw_start_Transform;
    public UISprite start_startBtn_UISprite;
    public UnityEngine.BoxCollider start_startBtn_BoxCollider;
    public UISpriteCtrl start_startBtn_UISpriteCtrl;
    public ButtonSound start_startBtn_ButtonSound;
    public TweenScale start_startBtn_TweenScale;
    /// <summary>
    /// The countdown holds three digit sprites, each with its own UISpriteCtrl and TweenScale, so
    /// each digit can be scaled separately. The 1, 2 and 3 in the field names come from the child
    /// names timeSpr1 to timeSpr3 and must match them.
    /// </summary>
    public UnityEngine.Transform start_countDown_Transform;
    public UISprite countDown_bg_UISprite;
    public UISpriteCtrl countDown_bg_UISpriteCtrl;
    public UISprite countDown_timeSpr1_UISprite;
    public UISpriteCtrl countDown_timeSpr1_UISpriteCtrl;
    public TweenScale countDown_timeSpr1_TweenScale;
    public UISprite countDown_timeSpr2_UISprite;
    public UISpriteCtrl countDown_timeSpr2_UISpriteCtrl;
    public TweenScale countDown_timeSpr2_TweenScale;
    public UISprite countDown_timeSpr3_UISprite;
    public UISpriteCtrl countDown_timeSpr3_UISpriteCtrl;
    public TweenScale countDown_timeSpr3_TweenScale;
    /// <summary>
    /// The TweenScale is taken from start/gameStart itself, not from its bg child. Scaling a parent
    /// transform scales its children in Unity, so the background scales along with this node.
    /// </summary>
    public UISprite start_gameStart_UISprite;
    public TweenScale start_gameStart_TweenScale;
    public UISpriteCtrl start_gameStart_UISpriteCtrl;
    public UISprite gameStart_bg_UISprite;
    public UISpriteCtrl gameStart_bg_UISpriteCtrl;
    public UISprite start_bg_UISprite;
    public UISpriteCtrl start_bg_UISpriteCtrl;
    /// <summary>
    /// In NGUI a UIAnchor keeps its object pinned to a side or corner of the screen, so the return
    /// button's position follows the screen edge rather than a fixed point.
    /// </summary>
    public UIAnchor UIJigsaw_topLeft_UIAnchor;
    public UISprite topLeft_returnBtn_UISprite;
    public UnityEngine.BoxCollider topLeft_returnBtn_BoxCollider;
    public UIButtonScale topLeft_returnBtn_UIButtonScale;
    /// <summary>
    /// Of all the buttons in this view, the return button is the only one for which a UIButton
    /// component is looked up; the other buttons get scale, collider and sound components only.
    /// </summary>
    public UIButton topLeft_returnBtn_UIButton;
    public UISpriteCtrl topLeft_returnBtn_UISpriteCtrl;
    public ButtonSound topLeft_returnBtn_ButtonSound;
    public UISprite returnBtn_Sprite_UISprite;
    public UISpriteCtrl returnBtn_Sprite_UISpriteCtrl;
    public UILabel returnBtn_gameName_UILabel;
    public UILocalLabel returnBtn_gameName_UILocalLabel;
    /// <summary>
    /// The top group shows two texts, time and Label, over one background sprite, and each text has
    /// a UILocalLabel beside its UILabel.
    /// </summary>
    public UIAnchor UIJigsaw_top_UIAnchor;
    public UISprite top_timeBg_UISprite;
    public UISpriteCtrl top_timeBg_UISpriteCtrl;
    public UILabel timeBg_time_UILabel;
    public UILocalLabel timeBg_time_UILocalLabel;
    public UILabel timeBg_Label_UILabel;
    public UILocalLabel timeBg_Label_UILocalLabel;
    public UIAnchor UIJigsaw_bottomRight_UIAnchor;
    /// <summary>
    /// The share and exit buttons are children of this UIGrid, so NGUI's grid layout, not fixed
    /// offsets, decides where they sit relative to each other.
    /// </summary>
    public UIGrid bottomRight_endBtns_UIGrid;
    public UISprite endBtns_shareBtn_UISprite;
    public UIButtonScale endBtns_shareBtn_UIButtonScale;
    public UnityEngine.BoxCollider endBtns_shareBtn_BoxCollider;
    public UISpriteCtrl endBtns_shareBtn_UISpriteCtrl;
    public ButtonSound endBtns_shareBtn_ButtonSound;
    public UILabel shareBtn_label_UILabel;
    public UILocalLabel shareBtn_label_UILocalLabel;
    public UISprite endBtns_exitBtn_UISprite;
    public UIButtonScale endBtns_exitBtn_UIButtonScale;
    public UnityEngine.BoxCollider endBtns_exitBtn_BoxCollider;
    public UISpriteCtrl endBtns_exitBtn_UISpriteCtrl;
    public ButtonSound endBtns_exitBtn_ButtonSound;
    public UILabel exitBtn_label_UILabel;
    public UILocalLabel exitBtn_label_UILocalLabel;
    /// <summary>
    /// Unity calls Awake once, when the object is first activated and before any Start. These
    /// references are therefore ready for Start and later calls, but not necessarily for another
    /// script's own Awake. Every field is reassigned here, overwriting any value set in the
    /// Inspector. Because the method is public virtual, a subclass override must call base.Awake()
    /// or none of these lookups run.
    /// </summary>
    public virtual void Awake() {
        // Each path is relative to this object and uses '/' between levels, for example grid for a
        // direct child and grid/item for that child's child. A child that is renamed or moved no
        // longer matches its string here.
        UIJigsaw_grid_UIGrid = ClientTools.GetChildComponent<UIGrid>(base.gameObject, "grid");
        grid_item_BoxCollider = ClientTools.GetChildComponent<UnityEngine.BoxCollider>(base.gameObject, "grid/item");
        grid_item_ButtonSound = ClientTools.GetChildComponent<ButtonSound>(base.gameObject, "grid/item");
        grid_item_UITexture = ClientTools.GetChildComponent<UITexture>(base.gameObject, "grid/item");
        grid_item_UIJigsawItem = ClientTools.GetChildComponent<UIJigsawItem>(base.gameObject, "grid/item");
        UIJigsaw_mask_UIWidget = ClientTools.GetChildComponent<UIWidget>(base.gameObject, "mask");
        UIJigsaw_mask_BoxCollider = ClientTools.GetChildComponent<UnityEngine.BoxCollider>(base.gameObject, "mask");
        // The role child is read as a UITexture, like grid/item and CG, making it one of three
        // texture lookups in this view.
        UIJigsaw_role_UITexture = ClientTools.GetChildComponent<UITexture>(base.gameObject, "role");
        // Lookups run in hierarchy order, a parent before its children, though no lookup depends
        // on the result of an earlier one.
        UIJigsaw_result_UIPanel = ClientTools.GetChildComponent<UIPanel>(base.gameObject, "result");
        UIJigsaw_result_TweenScale = ClientTools.GetChildComponent<TweenScale>(base.gameObject, "result");
        result_bg_UISprite = ClientTools.GetChildComponent<UISprite>(base.gameObject, "result/bg");
        result_bg_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(base.gameObject, "result/bg");
        result_bg_UIEffectCtrl = ClientTools.GetChildComponent<UIEffectCtrl>(base.gameObject, "result/bg");
        result_title_Transform = ClientTools.GetChildComponent<UnityEngine.Transform>(base.gameObject, "result/title");
        title_sprite_UISprite = ClientTools.GetChildComponent<UISprite>(base.gameObject, "result/title/sprite");
        title_sprite_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(base.gameObject, "result/title/sprite");
        title_sprite1_UISprite = ClientTools.GetChildComponent<UISprite>(base.gameObject, "result/title/sprite1");
        title_sprite1_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(base.gameObject, "result/title/sprite1");
        title_GameObject_UILabel = ClientTools.GetChildComponent<UILabel>(base.gameObject, "result/title/GameObject");
        title_GameObject_UILocalLabel = ClientTools.GetChildComponent<UILocalLabel>(base.gameObject, "result/title/GameObject");
        title_sprite2_UISprite = ClientTools.GetChildComponent<UISprite>(base.gameObject, "result/title/sprite2");
        title_sprite2_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(base.gameObject, "result/title/sprite2");
        result_label_UILabel = ClientTools.GetChildComponent<UILabel>(base.gameObject, "result/label");
        result_label_UILocalLabel = ClientTools.GetChildComponent<UILocalLabel>(base.gameObject, "result/label");
        result_time_UILabel = ClientTools.GetChildComponent<UILabel>(base.gameObject, "result/time");
        result_time_UILocalLabel = ClientTools.GetChildComponent<UILocalLabel>(base.gameObject, "result/time");
        result_bat_UILabel = ClientTools.GetChildComponent<UILabel>(base.gameObject, "result/bat");
        result_bat_UILocalLabel = ClientTools.GetChildComponent<UILocalLabel>(base.gameObject, "result/bat");
        result_confirmBtn_UISprite = ClientTools.GetChildComponent<UISprite>(base.gameObject, "result/confirmBtn");
        result_confirmBtn_UIButtonScale = ClientTools.GetChildComponent<UIButtonScale>(base.gameObject, "result/confirmBtn");
        result_confirmBtn_BoxCollider = ClientTools.GetChildComponent<UnityEngine.BoxCollider>(base.gameObject, "result/confirmBtn");
        result_confirmBtn_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(base.gameObject, "result/confirmBtn");
        result_confirmBtn_ButtonSound = ClientTools.GetChildComponent<ButtonSound>(base.gameObject, "result/confirmBtn");
        confirmBtn_label_UILabel = ClientTools.GetChildComponent<UILabel>(base.gameObject, "result/confirmBtn/label");
        confirmBtn_label_UILocalLabel = ClientTools.GetChildComponent<UILocalLabel>(base.gameObject, "result/confirmBtn/label");
        UIJigsaw_CG_UITexture = ClientTools.GetChildComponent<UITexture>(base.gameObject, "CG");
        UIJigsaw_start_Transform = ClientTools.GetChildComponent<UnityEngine.Transform>(base.gameObject, "start");
        // The start button carries a TweenScale instead of the UIButtonScale found on the confirm,
        // share and exit buttons.
        start_startBtn_UISprite = ClientTools.GetChildComponent<UISprite>(base.gameObject, "start/startBtn");
        start_startBtn_BoxCollider = ClientTools.GetChildComponent<UnityEngine.BoxCollider>(base.gameObject, "start/startBtn");
        start_startBtn_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(base.gameObject, "start/startBtn");
        start_startBtn_ButtonSound = ClientTools.GetChildComponent<ButtonSound>(base.gameObject, "start/startBtn");
        start_startBtn_TweenScale = ClientTools.GetChildComponent<TweenScale>(base.gameObject, "start/startBtn");
        // start/countDown is stored only as a Transform, and its bg and three digit sprites follow
        // as separate lookups.
        start_countDown_Transform = ClientTools.GetChildComponent<UnityEngine.Transform>(base.gameObject, "start/countDown");
        countDown_bg_UISprite = ClientTools.GetChildComponent<UISprite>(base.gameObject, "start/countDown/bg");
        countDown_bg_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(base.gameObject, "start/countDown/bg");
        countDown_timeSpr1_UISprite = ClientTools.GetChildComponent<UISprite>(base.gameObject, "start/countDown/timeSpr1");
        countDown_timeSpr1_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(base.gameObject, "start/countDown/timeSpr1");
        countDown_timeSpr1_TweenScale = ClientTools.GetChildComponent<TweenScale>(base.gameObject, "start/countDown/timeSpr1");
        countDown_timeSpr2_UISprite = ClientTools.GetChildComponent<UISprite>(base.gameObject, "start/countDown/timeSpr2");
        countDown_timeSpr2_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(base.gameObject, "start/countDown/timeSpr2");
        countDown_timeSpr2_TweenScale = ClientTools.GetChildComponent<TweenScale>(base.gameObject, "start/countDown/timeSpr2");
        countDown_timeSpr3_UISprite = ClientTools.GetChildComponent<UISprite>(base.gameObject, "start/countDown/timeSpr3");
        countDown_timeSpr3_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(base.gameObject, "start/countDown/timeSpr3");
        countDown_timeSpr3_TweenScale = ClientTools.GetChildComponent<TweenScale>(base.gameObject, "start/countDown/timeSpr3");
        start_gameStart_UISprite = ClientTools.GetChildComponent<UISprite>(base.gameObject, "start/gameStart");
        start_gameStart_TweenScale = ClientTools.GetChildComponent<TweenScale>(base.gameObject, "start/gameStart");
        start_gameStart_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(base.gameObject, "start/gameStart");
        gameStart_bg_UISprite = ClientTools.GetChildComponent<UISprite>(base.gameObject, "start/gameStart/bg");
        gameStart_bg_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(base.gameObject, "start/gameStart/bg");
        start_bg_UISprite = ClientTools.GetChildComponent<UISprite>(base.gameObject, "start/bg");
        start_bg_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(base.gameObject, "start/bg");
        UIJigsaw_topLeft_UIAnchor = ClientTools.GetChildComponent<UIAnchor>(base.gameObject, "topLeft");
        topLeft_returnBtn_UISprite = ClientTools.GetChildComponent<UISprite>(base.gameObject, "topLeft/returnBtn");
        topLeft_returnBtn_BoxCollider = ClientTools.GetChildComponent<UnityEngine.BoxCollider>(base.gameObject, "topLeft/returnBtn");
        topLeft_returnBtn_UIButtonScale = ClientTools.GetChildComponent<UIButtonScale>(base.gameObject, "topLeft/returnBtn");
        topLeft_returnBtn_UIButton = ClientTools.GetChildComponent<UIButton>(base.gameObject, "topLeft/returnBtn");
        topLeft_returnBtn_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(base.gameObject, "topLeft/returnBtn");
        topLeft_returnBtn_ButtonSound = ClientTools.GetChildComponent<ButtonSound>(base.gameObject, "topLeft/returnBtn");
        returnBtn_Sprite_UISprite = ClientTools.GetChildComponent<UISprite>(base.gameObject, "topLeft/returnBtn/Sprite");
        returnBtn_Sprite_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(base.gameObject, "topLeft/returnBtn/Sprite");
        returnBtn_gameName_UILabel = ClientTools.GetChildComponent<UILabel>(base.gameObject, "topLeft/returnBtn/gameName");
        returnBtn_gameName_UILocalLabel = ClientTools.GetChildComponent<UILocalLabel>(base.gameObject, "topLeft/returnBtn/gameName");
        UIJigsaw_top_UIAnchor = ClientTools.GetChildComponent<UIAnchor>(base.gameObject, "top");
        top_timeBg_UISprite = ClientTools.GetChildComponent<UISprite>(base.gameObject, "top/timeBg");
        top_timeBg_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(base.gameObject, "top/timeBg");
        timeBg_time_UILabel = ClientTools.GetChildComponent<UILabel>(base.gameObject, "top/timeBg/time");
        timeBg_time_UILocalLabel = ClientTools.GetChildComponent<UILocalLabel>(base.gameObject, "top/timeBg/time");
        timeBg_Label_UILabel = ClientTools.GetChildComponent<UILabel>(base.gameObject, "top/timeBg/Label");
        timeBg_Label_UILocalLabel = ClientTools.GetChildComponent<UILocalLabel>(base.gameObject, "top/timeBg/Label");
        // bottomRight and its grid hold the end buttons. Their label children, four levels deep,
        // are the deepest paths in this view.
        UIJigsaw_bottomRight_UIAnchor = ClientTools.GetChildComponent<UIAnchor>(base.gameObject, "bottomRight");
        bottomRight_endBtns_UIGrid = ClientTools.GetChildComponent<UIGrid>(base.gameObject, "bottomRight/endBtns");
        endBtns_shareBtn_UISprite = ClientTools.GetChildComponent<UISprite>(base.gameObject, "bottomRight/endBtns/shareBtn");
        endBtns_shareBtn_UIButtonScale = ClientTools.GetChildComponent<UIButtonScale>(base.gameObject, "bottomRight/endBtns/shareBtn");
        endBtns_shareBtn_BoxCollider = ClientTools.GetChildComponent<UnityEngine.BoxCollider>(base.gameObject, "bottomRight/endBtns/shareBtn");
        endBtns_shareBtn_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(base.gameObject, "bottomRight/endBtns/shareBtn");
        endBtns_shareBtn_ButtonSound = ClientTools.GetChildComponent<ButtonSound>(base.gameObject, "bottomRight/endBtns/shareBtn");
        shareBtn_label_UILabel = ClientTools.GetChildComponent<UILabel>(base.gameObject, "bottomRight/endBtns/shareBtn/label");
        shareBtn_label_UILocalLabel = ClientTools.GetChildComponent<UILocalLabel>(base.gameObject, "bottomRight/endBtns/shareBtn/label");
        endBtns_exitBtn_UISprite = ClientTools.GetChildComponent<UISprite>(base.gameObject, "bottomRight/endBtns/exitBtn");
        endBtns_exitBtn_UIButtonScale = ClientTools.GetChildComponent<UIButtonScale>(base.gameObject, "bottomRight/endBtns/exitBtn");
        endBtns_exitBtn_BoxCollider = ClientTools.GetChildComponent<UnityEngine.BoxCollider>(base.gameObject, "bottomRight/endBtns/exitBtn");
        endBtns_exitBtn_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(base.gameObject, "bottomRight/endBtns/exitBtn");
        endBtns_exitBtn_ButtonSound = ClientTools.GetChildComponent<ButtonSound>(base.gameObject, "bottomRight/endBtns/exitBtn");
        exitBtn_label_UILabel = ClientTools.GetChildComponent<UILabel>(base.gameObject, "bottomRight/endBtns/exitBtn/label");
        exitBtn_label_UILocalLabel = ClientTools.GetChildComponent<UILocalLabel>(base.gameObject, "bottomRight/endBtns/exitBtn/label");
    }
}
