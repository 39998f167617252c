/// <summary>
/// Caches, in Awake, the widgets of a login screen laid out as two top-level groups: Login, with
/// user name and password rows and a login button, and SelectServer, with a start button and a
/// server selector. Each field is filled by ClientTools.GetChildComponent from this object's game
/// object and a slash-separated child path. Each field name joins the last two path segments with
/// the component type. Unlike the jigsaw and loading views, no UILocalLabel is looked up here.
/// </summary>
public class UILoginView : UnityEngine.MonoBehaviour {
    public UISprite UILogin_Login_UISprite;
    /// <summary>
    /// The user name row is a Transform grouping a caption label, an input sprite named sprite1 and
    /// a plain sprite, and the password row below repeats the same three children.
    /// </summary>
    public UnityEngine.Transform Login_userName_Transform;
    public UILabel userName_label_UILabel;
    public UISprite userName_sprite1_UISprite;
    /// <summary>
    /// The UIInput and its BoxCollider sit on sprite1, not on sprite, so typed text goes to
    /// sprite1. NGUI selects an input only through a collider, so the field depends on that
    /// collider being on the same object.
    /// </summary>
    public UIInput userName_sprite1_UIInput;
    public UnityEngine.BoxCollider userName_sprite1_BoxCollider;
    public UISprite userName_sprite_UISprite;
    public UISprite Login_loginBtn_UISprite;
    /// <summary>
    /// The login button carries UIButton, BoxCollider and UIButtonScale on one object, with its
    /// text on a label child.
    /// </summary>
    public UIButton Login_loginBtn_UIButton;
    public UnityEngine.BoxCollider Login_loginBtn_BoxCollider;
    public UIButtonScale Login_loginBtn_UIButtonScale;
    public UILabel loginBtn_label_UILabel;
    public UnityEngine.Transform Login_passWord_Transform;
    public UILabel passWord_label_UILabel;
    public UISprite passWord_sprite1_UISprite;
    public UIInput passWord_sprite1_UIInput;
    public UnityEngine.BoxCollider passWord_sprite1_BoxCollider;
    public UISprite passWord_sprite_UISprite;
    /// <summary>
    /// SelectServer is a sibling of Login, not a child of it, so the two groups can be shown or
    /// hidden independently.
    /// </summary>
    public UnityEngine.Transform UILogin_SelectServer_Transform;
    public UISprite SelectServer_startGameBtn_UISprite;
    public UIButton SelectServer_startGameBtn_UIButton;
    public UnityEngine.BoxCollider SelectServer_startGameBtn_BoxCollider;
    public UIButtonScale SelectServer_startGameBtn_UIButtonScale;
    /// <summary>
    /// serverSelect is itself a button with a collider, and it is also the parent of a type sprite
    /// and the name and label texts, so those three are read from paths one level deeper.
    /// </summary>
    public UISprite SelectServer_serverSelect_UISprite;
    public UnityEngine.BoxCollider SelectServer_serverSelect_BoxCollider;
    public UIButton SelectServer_serverSelect_UIButton;
    public UIButtonScale SelectServer_serverSelect_UIButtonScale;
    public UISprite serverSelect_type_UISprite;
    public UILabel serverSelect_name_UILabel;
    public UILabel serverSelect_label_UILabel;
    /// <summary>
    /// Awake replaces any Inspector-assigned values with the results of these lookups. A subclass
    /// overriding this public virtual method must call base.Awake() to keep them.
    /// </summary>
    public virtual void Awake() {
        UILogin_Login_UISprite = ClientTools.GetChildComponent<UISprite>(base.gameObject, "Login");
        Login_userName_Transform = ClientTools.GetChildComponent<UnityEngine.Transform>(base.gameObject, "Login/userName");
        userName_label_UILabel = ClientTools.GetChildComponent<UILabel>(base.gameObject, "Login/userName/label");
        userName_sprite1_UISprite = ClientTools.GetChildComponent<UISprite>(base.gameObject, "Login/userName/sprite1");
        userName_sprite1_UIInput = ClientTools.GetChildComponent<UIInput>(base.gameObject, "Login/userName/sprite1");
        userName_sprite1_BoxCollider = ClientTools.GetChildComponent<UnityEngine.BoxCollider>(base.gameObject, "Login/userName/sprite1");
        userName_sprite_UISprite = ClientTools.GetChildComponent<UISprite>(base.gameObject, "Login/userName/sprite");
        Login_loginBtn_UISprite = ClientTools.GetChildComponent<UISprite>(base.gameObject, "Login/loginBtn");
        Login_loginBtn_UIButton = ClientTools.GetChildComponent<UIButton>(base.gameObject, "Login/loginBtn");
        Login_loginBtn_BoxCollider = ClientTools.GetChildComponent<UnityEngine.BoxCollider>(base.gameObject, "Login/loginBtn");
        Login_loginBtn_UIButtonScale = ClientTools.GetChildComponent<UIButtonScale>(base.gameObject, "Login/loginBtn");
        loginBtn_label_UILabel = ClientTools.GetChildComponent<UILabel>(base.gameObject, "Login/loginBtn/label");
        Login_passWord_Transform = ClientTools.GetChildComponent<UnityEngine.Transform>(base.gameObject, "Login/passWord");
        passWord_label_UILabel = ClientTools.GetChildComponent<UILabel>(base.gameObject, "Login/passWord/label");
        passWord_sprite1_UISprite = ClientTools.GetChildComponent<UISprite>(base.gameObject, "Login/passWord/sprite1");
        passWord_sprite1_UIInput = ClientTools.GetChildComponent<UIInput>(base.gameObject, "Login/passWord/sprite1");
        passWord_sprite1_BoxCollider = ClientTools.GetChildComponent<UnityEngine.BoxCollider>(base.gameObject, "Login/passWord/sprite1");
        passWord_sprite_UISprite = ClientTools.GetChildComponent<UISprite>(base.gameObject, "Login/passWord/sprite");
        UILogin_SelectServer_Transform = ClientTools.GetChildComponent<UnityEngine.Transform>(base.gameObject, "SelectServer");
        SelectServer_startGameBtn_UISprite = ClientTools.GetChildComponent<UISprite>(base.gameObject, "SelectServer/startGameBtn");
        SelectServer_startGameBtn_UIButton = ClientTools.GetChildComponent<UIButton>(base.gameObject, "SelectServer/startGameBtn");
        SelectServer_startGameBtn_BoxCollider = ClientTools.GetChildComponent<UnityEngine.BoxCollider>(base.gameObject, "SelectServer/startGameBtn");
        SelectServer_startGameBtn_UIButtonScale = ClientTools.GetChildComponent<UIButtonScale>(base.gameObject, "SelectServer/startGameBtn");
        SelectServer_serverSelect_UISprite = ClientTools.GetChildComponent<UISprite>(base.gameObject, "SelectServer/serverSelect");
        SelectServer_serverSelect_BoxCollider = ClientTools.GetChildComponent<UnityEngine.BoxCollider>(base.gameObject, "SelectServer/serverSelect");
        SelectServer_serverSelect_UIButton = ClientTools.GetChildComponent<UIButton>(base.gameObject, "SelectServer/serverSelect");
        SelectServer_serverSelect_UIButtonScale = ClientTools.GetChildComponent<UIButtonScale>(base.gameObject, "SelectServer/serverSelect");
        serverSelect_type_UISprite = ClientTools.GetChildComponent<UISprite>(base.gameObject, "SelectServer/serverSelect/type");
        serverSelect_name_UILabel = ClientTools.GetChildComponent<UILabel>(base.gameObject, "SelectServer/serverSelect/name");
        serverSelect_label_UILabel = ClientTools.GetChildComponent<UILabel>(base.gameObject, "SelectServer/serverSelect/label");
    }
}
