/*
 * Binds the named child objects of a story screen to typed fields once, in Awake. The screen has
 * an effect layer, a full-size mask, tween holders for shake and move, a fading caption, a talk
 * box with left and right speaker panels, speed and skip buttons, a role avatar, a bubble, an
 * event list, and a background that receives input. Every field is public, and Awake overwrites
 * all of them with lookup results. Other scripts can therefore read them directly, but only after
 * this Awake has run.
 */
using UnityEngine;

/// <summary>
/// Field names follow parent_child_ComponentType. A UIStory_ prefix marks a direct child of this
/// object. Several fields share one child and differ only in the component type fetched from it.
/// </summary>
public class UIStoryView : MonoBehaviour {
		/// <summary>
		/// Particle layer control found on the EffectRoot child, a direct child of this object.
		/// </summary>
		public ParticleLayerControl UIStory_EffectRoot_ParticleLayerControl;
		/// <summary>
		/// The mask child carries both a collider and a widget, so it is fetched twice with
		/// different component types.
		/// </summary>
		public BoxCollider UIStory_mask_BoxCollider;
		public UIWidget UIStory_mask_UIWidget;
		/// <summary>
		/// TweenAnimCurve groups two TweenPosition children, shake and move. They are stored
		/// separately from the role and talk objects.
		/// </summary>
		public Transform UIStory_TweenAnimCurve_Transform;
		public TweenPosition TweenAnimCurve_shake_TweenPosition;
		public TweenPosition TweenAnimCurve_move_TweenPosition;
		/// <summary>
		/// The caption is a separate UIPanel with its own text label, localized label and alpha
		/// tween, all on the same content child.
		/// </summary>
		public UIPanel UIStory_caption_UIPanel;
		public UILabel caption_content_UILabel;
		public UILocalLabel caption_content_UILocalLabel;
		public TweenAlpha caption_content_TweenAlpha;
		/// <summary>
		/// Root of the dialogue area. The talk, Btns, RoleRoot, bubbleRoot and EventRoot groups all
		/// sit beneath it.
		/// </summary>
		public Transform UIStory_story_Transform;
		public Transform story_talk_Transform;
		public UISprite talk_bg_UISprite;
		public ParticleLayerControl talk_bg_ParticleLayerControl;
		public UISpriteCtrl talk_bg_UISpriteCtrl;
		/// <summary>
		/// The talk content object holds the plain label, the localized label and a
		/// TypewriterEffect together, so all three refer to the same text.
		/// </summary>
		public UILabel talk_content_UILabel;
		public UILocalLabel talk_content_UILocalLabel;
		public TypewriterEffect talk_content_TypewriterEffect;
		/// <summary>
		/// Skip indicator inside the talk box, with a scale tween. It is a different object from
		/// the skipBtn button below.
		/// </summary>
		public UISprite talk_skip_UISprite;
		public TweenScale talk_skip_TweenScale;
		public UISpriteCtrl talk_skip_UISpriteCtrl;
		/// <summary>
		/// Left speaker panel: background, name label, a Sprite child and a thirdRoleL sprite that
		/// has its own photo child.
		/// </summary>
		public UISprite talk_LeftBg_UISprite;
		public UISpriteCtrl talk_LeftBg_UISpriteCtrl;
		public UILabel LeftBg_name_UILabel;
		public UILocalLabel LeftBg_name_UILocalLabel;
		public UISprite LeftBg_Sprite_UISprite;
		public UISpriteCtrl LeftBg_Sprite_UISpriteCtrl;
		public UISprite LeftBg_thirdRoleL_UISprite;
		public UISpriteCtrl LeftBg_thirdRoleL_UISpriteCtrl;
		public UISprite thirdRoleL_photo_UISprite;
		/// <summary>
		/// Right speaker panel, built like the left one under rightBg, with thirdRoleR and its
		/// photo child.
		/// </summary>
		public UISprite talk_rightBg_UISprite;
		public UISpriteCtrl talk_rightBg_UISpriteCtrl;
		public UILabel rightBg_name_UILabel;
		public UILocalLabel rightBg_name_UILocalLabel;
		public UISprite rightBg_Sprite_UISprite;
		public UISpriteCtrl rightBg_Sprite_UISpriteCtrl;
		public UISprite rightBg_thirdRoleR_UISprite;
		public UISpriteCtrl rightBg_thirdRoleR_UISpriteCtrl;
		public UISprite thirdRoleR_photo_UISprite;
		/// <summary>
		/// The Btns container has both a UIAnchor and a UIGrid, so the speed and skip buttons
		/// beneath it are anchored as a group and laid out by the grid.
		/// </summary>
		public UIAnchor story_Btns_UIAnchor;
		public UIGrid story_Btns_UIGrid;
		/// <summary>
		/// The speed button's root object holds sprite, collider, scale, button, sprite control and
		/// sound components. Its icon, speed and label children are looked up separately.
		/// </summary>
		public UISprite Btns_speedBtn_UISprite;
		public BoxCollider Btns_speedBtn_BoxCollider;
		public UIButtonScale Btns_speedBtn_UIButtonScale;
		public UIButton Btns_speedBtn_UIButton;
		public UISpriteCtrl Btns_speedBtn_UISpriteCtrl;
		public ButtonSound Btns_speedBtn_ButtonSound;
		public UISprite speedBtn_icon_UISprite;
		public UISpriteCtrl speedBtn_icon_UISpriteCtrl;
		public UILabel speedBtn_speed_UILabel;
		public UILocalLabel speedBtn_speed_UILocalLabel;
		public UILabel speedBtn_label_UILabel;
		public UILocalLabel speedBtn_label_UILocalLabel;
		/// <summary>
		/// The skip button mirrors the speed button's components, with icon and label children but
		/// no speed child.
		/// </summary>
		public UISprite Btns_skipBtn_UISprite;
		public BoxCollider Btns_skipBtn_BoxCollider;
		public UIButtonScale Btns_skipBtn_UIButtonScale;
		public UIButton Btns_skipBtn_UIButton;
		public UISpriteCtrl Btns_skipBtn_UISpriteCtrl;
		public ButtonSound Btns_skipBtn_ButtonSound;
		public UISprite skipBtn_icon_UISprite;
		public UISpriteCtrl skipBtn_icon_UISpriteCtrl;
		public UILabel skipBtn_label_UILabel;
		public UILocalLabel skipBtn_label_UILocalLabel;
		/// <summary>
		/// Role display: roleItem carries position and alpha tweens, a UIStoryRoleAvatar and a
		/// widget. Its body child is a UITexture, and its head child is an animated sprite.
		/// </summary>
		public Transform story_RoleRoot_Transform;
		public TweenPosition RoleRoot_roleItem_TweenPosition;
		public TweenAlpha RoleRoot_roleItem_TweenAlpha;
		public UIStoryRoleAvatar RoleRoot_roleItem_UIStoryRoleAvatar;
		public UIWidget RoleRoot_roleItem_UIWidget;
		public UITexture roleItem_body_UITexture;
		public UISprite roleItem_head_UISprite;
		public UISpriteAnimation roleItem_head_UISpriteAnimation;
		public UISpriteCtrl roleItem_head_UISpriteCtrl;
		/// <summary>
		/// Bubble sprite under bubbleRoot; only the root transform and the one bubble child are
		/// bound.
		/// </summary>
		public Transform story_bubbleRoot_Transform;
		public UISprite bubbleRoot_bubble_UISprite;
		public UISpriteCtrl bubbleRoot_bubble_UISpriteCtrl;
		/// <summary>
		/// EventRoot is a UIGrid. Its single eventItem is bound here as a button with an event
		/// listener and a label child.
		/// </summary>
		public UIGrid story_EventRoot_UIGrid;
		public UISprite EventRoot_eventItem_UISprite;
		public BoxCollider EventRoot_eventItem_BoxCollider;
		public UIButton EventRoot_eventItem_UIButton;
		public UIButtonScale EventRoot_eventItem_UIButtonScale;
		public UIEventListener EventRoot_eventItem_UIEventListener;
		public UISpriteCtrl EventRoot_eventItem_UISpriteCtrl;
		public UILabel eventItem_label_UILabel;
		public UILocalLabel eventItem_label_UILocalLabel;
		/// <summary>
		/// The background child carries a collider, an event listener and a widget, so it can
		/// receive input across the screen.
		/// </summary>
		public BoxCollider UIStory_bg_BoxCollider;
		public UIEventListener UIStory_bg_UIEventListener;
		public UIWidget UIStory_bg_UIWidget;
	/// <summary>
	/// Virtual so a subclass can extend the binding. An override that does not call base.Awake
	/// leaves every field with whatever value it had before, such as an inspector value or null.
	/// Unity calls Awake once per instance, so the lookups do not repeat.
	/// </summary>
	public virtual void Awake(){
		// Each lookup passes this object and a slash-separated path of child names. A path with no
		// slash names a direct child, and each extra segment goes one level deeper.
		UIStory_EffectRoot_ParticleLayerControl = ClientTools.GetChildComponent<ParticleLayerControl>(this.gameObject , "EffectRoot");
		UIStory_mask_BoxCollider = ClientTools.GetChildComponent<BoxCollider>(this.gameObject , "mask");
		UIStory_mask_UIWidget = ClientTools.GetChildComponent<UIWidget>(this.gameObject , "mask");
		// Fetching Transform for TweenAnimCurve gives the container itself. The next two calls
		// fetch the TweenPosition on each of its children.
		UIStory_TweenAnimCurve_Transform = ClientTools.GetChildComponent<Transform>(this.gameObject , "TweenAnimCurve");
		TweenAnimCurve_shake_TweenPosition = ClientTools.GetChildComponent<TweenPosition>(this.gameObject , "TweenAnimCurve/shake");
		TweenAnimCurve_move_TweenPosition = ClientTools.GetChildComponent<TweenPosition>(this.gameObject , "TweenAnimCurve/move");
		// The caption and its content are looked up by fixed names. If a child is renamed or
		// moved, the string here must change with it; the field names do not affect the lookup.
		UIStory_caption_UIPanel = ClientTools.GetChildComponent<UIPanel>(this.gameObject , "caption");
		caption_content_UILabel = ClientTools.GetChildComponent<UILabel>(this.gameObject , "caption/content");
		caption_content_UILocalLabel = ClientTools.GetChildComponent<UILocalLabel>(this.gameObject , "caption/content");
		caption_content_TweenAlpha = ClientTools.GetChildComponent<TweenAlpha>(this.gameObject , "caption/content");
		// Every path from here through the bubble and event lookups starts with story/, so the
		// layout assumes those groups stay under the story child.
		UIStory_story_Transform = ClientTools.GetChildComponent<Transform>(this.gameObject , "story");
		story_talk_Transform = ClientTools.GetChildComponent<Transform>(this.gameObject , "story/talk");
		talk_bg_UISprite = ClientTools.GetChildComponent<UISprite>(this.gameObject , "story/talk/bg");
		talk_bg_ParticleLayerControl = ClientTools.GetChildComponent<ParticleLayerControl>(this.gameObject , "story/talk/bg");
		talk_bg_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(this.gameObject , "story/talk/bg");
		talk_content_UILabel = ClientTools.GetChildComponent<UILabel>(this.gameObject , "story/talk/content");
		talk_content_UILocalLabel = ClientTools.GetChildComponent<UILocalLabel>(this.gameObject , "story/talk/content");
		// The typewriter is taken from the same object as the two labels above, so it acts on the
		// text they hold.
		talk_content_TypewriterEffect = ClientTools.GetChildComponent<TypewriterEffect>(this.gameObject , "story/talk/content");
		talk_skip_UISprite = ClientTools.GetChildComponent<UISprite>(this.gameObject , "story/talk/skip");
		talk_skip_TweenScale = ClientTools.GetChildComponent<TweenScale>(this.gameObject , "story/talk/skip");
		talk_skip_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(this.gameObject , "story/talk/skip");
		talk_LeftBg_UISprite = ClientTools.GetChildComponent<UISprite>(this.gameObject , "story/talk/LeftBg");
		talk_LeftBg_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(this.gameObject , "story/talk/LeftBg");
		// Name and Sprite lookups for the left panel use LeftBg with a capital L. The right
		// panel's paths use rightBg in lower case, and each string must match its object's name
		// exactly.
		LeftBg_name_UILabel = ClientTools.GetChildComponent<UILabel>(this.gameObject , "story/talk/LeftBg/name");
		LeftBg_name_UILocalLabel = ClientTools.GetChildComponent<UILocalLabel>(this.gameObject , "story/talk/LeftBg/name");
		LeftBg_Sprite_UISprite = ClientTools.GetChildComponent<UISprite>(this.gameObject , "story/talk/LeftBg/Sprite");
		LeftBg_Sprite_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(this.gameObject , "story/talk/LeftBg/Sprite");
		LeftBg_thirdRoleL_UISprite = ClientTools.GetChildComponent<UISprite>(this.gameObject , "story/talk/LeftBg/thirdRoleL");
		LeftBg_thirdRoleL_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(this.gameObject , "story/talk/LeftBg/thirdRoleL");
		// The photo path goes three levels under talk. Both thirdRoleL and its photo child must
		// exist where the path says.
		thirdRoleL_photo_UISprite = ClientTools.GetChildComponent<UISprite>(this.gameObject , "story/talk/LeftBg/thirdRoleL/photo");
		talk_rightBg_UISprite = ClientTools.GetChildComponent<UISprite>(this.gameObject , "story/talk/rightBg");
		talk_rightBg_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(this.gameObject , "story/talk/rightBg");
		rightBg_name_UILabel = ClientTools.GetChildComponent<UILabel>(this.gameObject , "story/talk/rightBg/name");
		rightBg_name_UILocalLabel = ClientTools.GetChildComponent<UILocalLabel>(this.gameObject , "story/talk/rightBg/name");
		rightBg_Sprite_UISprite = ClientTools.GetChildComponent<UISprite>(this.gameObject , "story/talk/rightBg/Sprite");
		rightBg_Sprite_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(this.gameObject , "story/talk/rightBg/Sprite");
		rightBg_thirdRoleR_UISprite = ClientTools.GetChildComponent<UISprite>(this.gameObject , "story/talk/rightBg/thirdRoleR");
		rightBg_thirdRoleR_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(this.gameObject , "story/talk/rightBg/thirdRoleR");
		thirdRoleR_photo_UISprite = ClientTools.GetChildComponent<UISprite>(this.gameObject , "story/talk/rightBg/thirdRoleR/photo");
		// Anchor and grid are fetched from the same Btns object, so moving the buttons out of Btns
		// would take them out of the grid's layout.
		story_Btns_UIAnchor = ClientTools.GetChildComponent<UIAnchor>(this.gameObject , "story/Btns");
		story_Btns_UIGrid = ClientTools.GetChildComponent<UIGrid>(this.gameObject , "story/Btns");
		Btns_speedBtn_UISprite = ClientTools.GetChildComponent<UISprite>(this.gameObject , "story/Btns/speedBtn");
		Btns_speedBtn_BoxCollider = ClientTools.GetChildComponent<BoxCollider>(this.gameObject , "story/Btns/speedBtn");
		Btns_speedBtn_UIButtonScale = ClientTools.GetChildComponent<UIButtonScale>(this.gameObject , "story/Btns/speedBtn");
		Btns_speedBtn_UIButton = ClientTools.GetChildComponent<UIButton>(this.gameObject , "story/Btns/speedBtn");
		Btns_speedBtn_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(this.gameObject , "story/Btns/speedBtn");
		Btns_speedBtn_ButtonSound = ClientTools.GetChildComponent<ButtonSound>(this.gameObject , "story/Btns/speedBtn");
		speedBtn_icon_UISprite = ClientTools.GetChildComponent<UISprite>(this.gameObject , "story/Btns/speedBtn/icon");
		speedBtn_icon_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(this.gameObject , "story/Btns/speedBtn/icon");
		// The speed button has two separate label children, speed and label, each bound as both a
		// plain and a localized label.
		speedBtn_speed_UILabel = ClientTools.GetChildComponent<UILabel>(this.gameObject , "story/Btns/speedBtn/speed");
		speedBtn_speed_UILocalLabel = ClientTools.GetChildComponent<UILocalLabel>(this.gameObject , "story/Btns/speedBtn/speed");
		speedBtn_label_UILabel = ClientTools.GetChildComponent<UILabel>(this.gameObject , "story/Btns/speedBtn/label");
		speedBtn_label_UILocalLabel = ClientTools.GetChildComponent<UILocalLabel>(this.gameObject , "story/Btns/speedBtn/label");
		Btns_skipBtn_UISprite = ClientTools.GetChildComponent<UISprite>(this.gameObject , "story/Btns/skipBtn");
		Btns_skipBtn_BoxCollider = ClientTools.GetChildComponent<BoxCollider>(this.gameObject , "story/Btns/skipBtn");
		Btns_skipBtn_UIButtonScale = ClientTools.GetChildComponent<UIButtonScale>(this.gameObject , "story/Btns/skipBtn");
		Btns_skipBtn_UIButton = ClientTools.GetChildComponent<UIButton>(this.gameObject , "story/Btns/skipBtn");
		Btns_skipBtn_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(this.gameObject , "story/Btns/skipBtn");
		Btns_skipBtn_ButtonSound = ClientTools.GetChildComponent<ButtonSound>(this.gameObject , "story/Btns/skipBtn");
		skipBtn_icon_UISprite = ClientTools.GetChildComponent<UISprite>(this.gameObject , "story/Btns/skipBtn/icon");
		skipBtn_icon_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(this.gameObject , "story/Btns/skipBtn/icon");
		skipBtn_label_UILabel = ClientTools.GetChildComponent<UILabel>(this.gameObject , "story/Btns/skipBtn/label");
		skipBtn_label_UILocalLabel = ClientTools.GetChildComponent<UILocalLabel>(this.gameObject , "story/Btns/skipBtn/label");
		// Role lookups bind one roleItem object by path. Additional role objects under RoleRoot
		// are not covered by these fields.
		story_RoleRoot_Transform = ClientTools.GetChildComponent<Transform>(this.gameObject , "story/RoleRoot");
		RoleRoot_roleItem_TweenPosition = ClientTools.GetChildComponent<TweenPosition>(this.gameObject , "story/RoleRoot/roleItem");
		RoleRoot_roleItem_TweenAlpha = ClientTools.GetChildComponent<TweenAlpha>(this.gameObject , "story/RoleRoot/roleItem");
		RoleRoot_roleItem_UIStoryRoleAvatar = ClientTools.GetChildComponent<UIStoryRoleAvatar>(this.gameObject , "story/RoleRoot/roleItem");
		RoleRoot_roleItem_UIWidget = ClientTools.GetChildComponent<UIWidget>(this.gameObject , "story/RoleRoot/roleItem");
		roleItem_body_UITexture = ClientTools.GetChildComponent<UITexture>(this.gameObject , "story/RoleRoot/roleItem/body");
		roleItem_head_UISprite = ClientTools.GetChildComponent<UISprite>(this.gameObject , "story/RoleRoot/roleItem/head");
		// The head child holds both a sprite animation and a sprite control on one object, beside
		// the sprite itself.
		roleItem_head_UISpriteAnimation = ClientTools.GetChildComponent<UISpriteAnimation>(this.gameObject , "story/RoleRoot/roleItem/head");
		roleItem_head_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(this.gameObject , "story/RoleRoot/roleItem/head");
		story_bubbleRoot_Transform = ClientTools.GetChildComponent<Transform>(this.gameObject , "story/bubbleRoot");
		bubbleRoot_bubble_UISprite = ClientTools.GetChildComponent<UISprite>(this.gameObject , "story/bubbleRoot/bubble");
		bubbleRoot_bubble_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(this.gameObject , "story/bubbleRoot/bubble");
		// The event grid and its eventItem child are bound from the same EventRoot path prefix.
		story_EventRoot_UIGrid = ClientTools.GetChildComponent<UIGrid>(this.gameObject , "story/EventRoot");
		EventRoot_eventItem_UISprite = ClientTools.GetChildComponent<UISprite>(this.gameObject , "story/EventRoot/eventItem");
		EventRoot_eventItem_BoxCollider = ClientTools.GetChildComponent<BoxCollider>(this.gameObject , "story/EventRoot/eventItem");
		EventRoot_eventItem_UIButton = ClientTools.GetChildComponent<UIButton>(this.gameObject , "story/EventRoot/eventItem");
		EventRoot_eventItem_UIButtonScale = ClientTools.GetChildComponent<UIButtonScale>(this.gameObject , "story/EventRoot/eventItem");
		EventRoot_eventItem_UIEventListener = ClientTools.GetChildComponent<UIEventListener>(this.gameObject , "story/EventRoot/eventItem");
		EventRoot_eventItem_UISpriteCtrl = ClientTools.GetChildComponent<UISpriteCtrl>(this.gameObject , "story/EventRoot/eventItem");
		eventItem_label_UILabel = ClientTools.GetChildComponent<UILabel>(this.gameObject , "story/EventRoot/eventItem/label");
		eventItem_label_UILocalLabel = ClientTools.GetChildComponent<UILocalLabel>(this.gameObject , "story/EventRoot/eventItem/label");
		// The background is looked up last. Its path has no story/ prefix because it is a direct
		// child of this object, like mask and caption.
		UIStory_bg_BoxCollider = ClientTools.GetChildComponent<BoxCollider>(this.gameObject , "bg");
		UIStory_bg_UIEventListener = ClientTools.GetChildComponent<UIEventListener>(this.gameObject , "bg");
		UIStory_bg_UIWidget = ClientTools.GetChildComponent<UIWidget>(this.gameObject , "bg");
	}
}
