/*
 * Shows a role's full-body art and an animated head emote. SetRole stores the ID and looks up its
 * template, and it attaches the body art only when the template exists. SetEmote needs only the
 * stored ID, so emotes still play when the template is missing. Init is virtual so that subclasses
 * can find other children, and Awake calls it.
 */
using UnityEngine;

public class UIRoleAvatar : MonoBehaviour
{
    protected UITexture tex_body;//人物立绘

    protected UISprite spr_head;//人物头像
    protected UISpriteAnimation sprAnim;//人物表情动画

    protected VORole _VORole;
    protected int _RoleID;

    void Awake()
    {
        Init();
    }

    protected virtual void Init()
    {
        tex_body = ClientTools.GetChildComponent<UITexture>(gameObject, "body");
        spr_head = ClientTools.GetChildComponent<UISprite>(gameObject, "head");
        sprAnim = ClientTools.GetChildComponent<UISpriteAnimation>(gameObject, "head");
    }

    public void SetRole(int roleID)
    {
        _RoleID = roleID;
        // The ID is stored before the lookup, so GetRoleID returns it even if no template is
        // found.
        _VORole = VORoleDataCenter.GetTemplateVO(roleID);

        if (_VORole == null)
        {
            return;
        }

        //设置人物立绘
        ClientTools.AttachUITexture(tex_body, "roleart/art_role_" + roleID, _VORole.BodyPic);
    }

    public void ClearRoleID()
    {
        _RoleID = 0;
    }

    public string GetName()
    {
        if (_VORole != null)
        {
            return _VORole.Name;
        }
        return string.Empty;
    }

    public void SetDark(bool isDark)
    {
        ClientTools.DarkUITexture(tex_body, isDark);
    }

    public int GetRoleID()
    {
        return _RoleID;
    }

    //展示人物emote动画
    public void SetEmote(RoleEmote emote)
    {
        // An ID of zero or below means no role; ClearRoleID sets it to 0, which stops later
        // emotes.
        if (_RoleID <= 0)
        {
            return;
        }

        if (emote == RoleEmote.None)
        {
            emote = RoleEmote.Idle;
        }

        string emoteResName = string.Format("Role_{0}_emote", _RoleID);
        // The atlas is loaded only when the current one differs by name, so repeated emotes for
        // the same role reuse it. If the load fails, the old atlas stays.
        if (spr_head.atlas == null || spr_head.atlas.name != emoteResName)
        {
            UIAtlas atlas = Resources.Load<UIAtlas>(string.Format("Prefab/RoleEmote/Role_{0}/{1}", _RoleID, emoteResName));
            if (atlas != null)
            {
                spr_head.atlas = atlas;
            }
        }

        sprAnim.namePrefix = emote.ToString();
        sprAnim.Play();
        if (emote == RoleEmote.Idle)
        {
            // For Idle the sprite is set to its "_1" frame directly, e.g. "Idle_1".
            spr_head.spriteName = emote.ToString() + "_1";
        }

    }
}
