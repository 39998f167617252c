/*
 * Main city panel. On show it fades role 1's avatar in while sliding it into place; on resume it
 * shows the coin bar, plays the city music and turns the shared scene object on, and pausing turns
 * that object off again. Its buttons open the activity panel, request chapter entry or open a web
 * page in the web view.
 */
using UnityEngine;
using Root;
using UnityEngine.SceneManagement;

public class UIMainCity : UIPanelBase
{
    UIMainCityView _View;

    void Awake()
    {
        _View = gameObject.AddComponent<UIMainCityView>();
        _View.right_playerPowerBtn_UIButton.onClick.Add(new EventDelegate(OnClickPlayerPowerBtn));
        _View.right_chapterBtn_UIButton.onClick.Add(new EventDelegate(OnClickChapterBtn));
        _View.topLeft_wenjuan_UIButton.onClick.Add(new EventDelegate(OnClickQuestionBtn));
    }

    public override void OnShow(params object[] paramsList)
    {
        SetRole(1);
    }

    public override void OnResume()
    {
        base.OnResume();
        SingletonMono<UIManager>.Instance.ShowPanel("UITopCoin", new object[] { true, false, true });
        SingletonMono<SoundManager>.Instance.PlayMusic("music_main_1");
        SceneManagerBass.Instance.gameObject.SetActive(true);
    }

    public override void OnPause()
    {
        base.OnPause();
        SceneManagerBass.Instance.gameObject.SetActive(false);
    }

    void SetRole(int roleId)
    {
        _View.UIMainCity_role_UIRoleAvatar.SetRole(roleId);

        // The fade acts on the avatar's body child; both tweens last 0.5 s, and the avatar moves
        // from x -400 to -282 at y -24.
        TweenAlpha tween = ClientTools.AddChildComponent<TweenAlpha>(_View.UIMainCity_role_UIRoleAvatar.gameObject, "body");
        tween.from = 0;
        tween.to = 1;
        tween.duration = 0.5f;
        tween.PlayForward();
        _View.UIMainCity_role_UIRoleAvatar.transform.localPosition = new Vector3(-400, -24, 0);
        TweenPosition.Begin(_View.UIMainCity_role_UIRoleAvatar.gameObject, 0.5f, new Vector3(-282, -24, 0));
    }

    void OnClickPlayerPowerBtn()
    {
        SingletonMono<UIManager>.Instance.ShowPanel("UIActivity");
    }

    void OnClickChapterBtn()
    {
        ChapterMgrHandler.SendEnterChapter(-1);
    }

    void OnClickQuestionBtn()
    {
        WebViewManager.OpenUrl("https://wj.qq.com/s2/5184343/7eea");
    }
}
