/*
 * Runs a story dialogue panel. OnShow takes a story group id from paramsList[0], restores the
 * saved auto-play and speed settings, and EnterStory then moves each entry through a chain of
 * states: start (music and background effect), caption, CG or background, role entrance, and talk.
 * Each step hands off to the next through shade, tween or typewriter callbacks, and _MoveRoleCount
 * holds back talk until every role tween has finished. After the text is done, a background click
 * or the auto-play coroutine moves on through PlayNextStory. Entries with events show choice items
 * instead, and the choice goes out through StoryMgrHandler; the OnGetTouchStoryEvent result picks
 * the next entry through _JumpStory. OnClose saves the settings, unregisters the handlers and
 * destroys the avatars.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using FengBao;

public class UIStory : UIPanelBase
{
    /// <summary>
    /// Talk label position used when a head portrait is shown beside the text for a speaker with no
    /// avatar on stage; _RightTalkPos is used in every other case, including narration with
    /// speakerID 0.
    /// </summary>
    [SerializeField]
    private Vector2 _LeftTalkPos = new Vector2(-550f, -190f);
    [SerializeField]
    private Vector2 _RightTalkPos = new Vector2(-730f, -190f);
    /// <summary>
    /// Avatar slots as local positions under the role root. The Out slots at x ±1400 lie beyond the
    /// Left and Right slots at ±500, and they serve as exit targets and as start points for Move
    /// tweens.
    /// </summary>
    [SerializeField]
    private Vector2 _LeftOutVec = new Vector2(-1400f , -30f);
    [SerializeField]
    private Vector2 _LeftVec = new Vector2(-500f, -30f);
    [SerializeField]
    private Vector2 _MiddleVec = new Vector2(0f, -30f);
    [SerializeField]
    private Vector2 _RightVec = new Vector2(500f , -30f);
    [SerializeField]
    private Vector2 _RightOutVec = new Vector2(1400f , -30f);

    private UIStoryView _View;
    private VOStoryGroup _VOStoryGroup;
    private VOStory _VOStory;
    /// <summary>
    /// Avatar pool. An avatar whose role id is 0 is free: SetRoleEmote hides it, and SetRole looks
    /// for the avatar already bound to a role id before getting another through GetOneCached.
    /// </summary>
    private List<UIStoryRoleAvatar> _RoleList = new List<UIStoryRoleAvatar>();
    private List<UISprite> _BubbleList = new List<UISprite>();
    [SerializeField]
    private float _RoleMoveSpeed = 0.5f;
    /// <summary>
    /// Base typewriter speed, read from the view in Awake. The applied speed is CeilToInt(base ×
    /// _PlaySpeed), so 25 at 1.5x gives 37.5, rounded up to 38.
    /// </summary>
    private int _ContentCharsPerSec = 25;

    [SerializeField]
    private float _AutoPlayWaitTime = 1f;
    private bool _IsAutoPlay = false;
    /// <summary>
    /// Role tweens still pending for the current entry. SetRole increments it; OnRoleMoveFinished
    /// decrements it, or SetRoleMove does so at once when no tween is made. EnterTalkState runs
    /// when it reaches zero.
    /// </summary>
    private int _MoveRoleCount = 0;
    /// <summary>
    /// One delegate instance, reused as the finish callback of every role tween.
    /// </summary>
    private EventDelegate _RoleMoveFinishDel;

    //剧情人物移动自定义动画曲线
    public static AnimationCurve MoveAnimCurve;
    /// <summary>
    /// Both curves are copied from template tweens in Awake, and only MoveAnimCurve is used here.
    /// Being public static, they hold the values from the last panel that ran Awake.
    /// </summary>
    public static AnimationCurve ShakeAnimCurve;

    /// 保存玩家是否设置过，剧情开启自动
    private readonly string PlayerStoryIsAutoPlayKey = "PlayerStoryIsAutoPlayKey";
    /// 保存玩家是否设置过，剧情开启自动，播放速度
    private readonly string PlayerStoryAutoPlaySpeedKey = "PlayerStoryAutoPlaySpeed";

    /// <summary>
    /// Event choice items shown under EventRoot for the current entry.
    /// </summary>
    private List<GameObject> _EventItemList = new List<GameObject>();

    /// <summary>
    /// True once the current text or caption is fully shown. It decides whether a background click
    /// advances or only completes the typewriter, and whether turning on auto-play starts the wait
    /// at once.
    /// </summary>
    private bool _IsContentFinished = false;
    /// <summary>
    /// WaitForSeconds counts scaled time, so with Time.timeScale at 2 the one-second wait passes in
    /// half a second of real time.
    /// </summary>
    private WaitForSeconds _AutoPlayWait;

    /// <summary>
    /// Story id picked by an event result; 0 means none. PlayNextStory prefers it over nextID and
    /// then resets it.
    /// </summary>
    private int _JumpStory = 0;

    /// <summary>
    /// Cycles 1 → 1.5 → 2 → 1 through the speed button, and drives the typewriter speed, voice
    /// speed and Time.timeScale together.
    /// </summary>
    private float _PlaySpeed = 1f;

    private void Awake()
    {
    // Builds the view, wires the clicks, and hides the template objects that are later passed to
    // GetOneCached as item sources.
    _View = gameObject.AddComponent<UIStoryView>();

    _View.UIStory_bg_UIEventListener.onClick = OnClickBg;
    _View.Btns_skipBtn_UIButton.onClick.Add(new EventDelegate(OnClickSkipBtn));
    _View.Btns_speedBtn_UIButton.onClick.Add(new EventDelegate(OnClickSpeedBtn));

    _View.bubbleRoot_bubble_UISprite.gameObject.SetActive(false);
    _View.RoleRoot_roleItem_UIWidget.gameObject.SetActive(false);
    _View.UIStory_mask_UIWidget.gameObject.SetActive(false);
    _View.EventRoot_eventItem_UISprite.gameObject.SetActive(false);

    MoveAnimCurve = _View.TweenAnimCurve_move_TweenPosition.animationCurve;
    ShakeAnimCurve = _View.TweenAnimCurve_shake_TweenPosition.animationCurve;
    _ContentCharsPerSec = _View.talk_content_TypewriterEffect.charsPerSecond;
    // Built once here, so the auto-play wait keeps the _AutoPlayWaitTime value present at Awake.
    _AutoPlayWait = new WaitForSeconds(_AutoPlayWaitTime);

    _RoleMoveFinishDel = new EventDelegate(OnRoleMoveFinished);
}

    public override void OnPause()
    {
        base.OnPause();
        // OnShow and the speed button set Time.timeScale to the play speed, so it is put back to 1
        // while the panel is paused.
        Time.timeScale = 1f;
    }

    public override void OnClose()
    {
        // Saved here and read back in OnShow, so the player's auto-play and speed choices carry
        // over to the next story.
        EpicPrefs.SetBool(PlayerStoryIsAutoPlayKey, _IsAutoPlay, false);
        EpicPrefs.SetFloat(PlayerStoryAutoPlaySpeedKey, _PlaySpeed, false);

        //设置回真实播放速度
        SingletonMono<SoundManager>.Instance.SetVoiceSpeed(1f);

        DynamicDataHander.UnRegister(DataType.ClickStoryEvent, OnClickStoryEvent);
        DynamicDataHander.UnRegister(DataType.OnGetTouchStoryEvent, OnGetStoryEventResult);

        // Stops a pending AutoPlayNextStory so it cannot advance after the panel has closed.
        StopAllCoroutines();

        // Destroys every avatar so the next show starts with an empty stage and a zero move count.
        for (int i = _RoleList.Count - 1; i >= 0 ; i--)
        {
            Destroy(_RoleList[i].gameObject);
        }
        _RoleList.Clear();
        _MoveRoleCount = 0;

        _VOStory = null;
        _VOStoryGroup = null;
    }

    public override void OnShow(params object[] paramsList)
    {
        if (paramsList == null || paramsList.Length < 1)
        {
            CloseWithAni();
            return;
        }
        // The cast expects a boxed int; any other type throws here.
        int mVisualId = (int)paramsList[0];

        _VOStoryGroup = VOStoryGroupDataCenter.GetTemplateVO(mVisualId);
        if (_VOStoryGroup ==null)
        {
            CloseWithAni();
            return;
        }

        _VOStory = VOStoryDataCenter.GetTemplateVO(_VOStoryGroup.startid);
        if (_VOStory == null)
        {
            CloseWithAni();
            return;
        }

        // Registered only after the group and its start entry are found; OnClose removes both
        // handlers.
        DynamicDataHander.Register(DataType.ClickStoryEvent, OnClickStoryEvent);
        DynamicDataHander.Register(DataType.OnGetTouchStoryEvent , OnGetStoryEventResult);

        // When no setting was saved yet, auto-play defaults to off and speed to 1x.
        if (EpicPrefs.HasKey(PlayerStoryIsAutoPlayKey, false, EpicPrefs.Types.Bool))
        {
            _IsAutoPlay = EpicPrefs.GetBool(PlayerStoryIsAutoPlayKey);
        }
        else
        {
            _IsAutoPlay = false;
        }

        if (EpicPrefs.HasKey(PlayerStoryAutoPlaySpeedKey, false, EpicPrefs.Types.Float))
        {
            _PlaySpeed = EpicPrefs.GetFloat(PlayerStoryAutoPlaySpeedKey);
        }
        else
        {
            _PlaySpeed = 1f;
        }

        _View.talk_content_TypewriterEffect.charsPerSecond = Mathf.CeilToInt(_ContentCharsPerSec * _PlaySpeed);
        Time.timeScale = _PlaySpeed;
        SingletonMono<SoundManager>.Instance.SetVoiceSpeed(_PlaySpeed);

        // Both roots are hidden so EnterCaptionState takes its fresh-start branches: an empty
        // caption goes straight on, and a caption fades in behind the shade.
        _View.UIStory_caption_UIPanel.gameObject.SetActive(false);
        _View.UIStory_story_Transform.gameObject.SetActive(false);

        StopAllCoroutines();

        SetSpeedBtn();

        // The skip button appears only for groups that StoryManager reports as already played; the
        // grid is repositioned afterwards to close the gap.
        if (Singleton<StoryManager>.Instance.isPlayedStory(_VOStoryGroup.groupid))
        {
            _View.Btns_skipBtn_UIButton.gameObject.SetActive(true);
        }
        else
        {
            _View.Btns_skipBtn_UIButton.gameObject.SetActive(false);
        }
        _View.story_Btns_UIGrid.Reposition();

        EnterStory(_VOStory.ID);
    }

    private void EnterStory(int storyID)
    {
        // Called for the start entry, for each nextID, and for _JumpStory targets; a missing entry
        // closes the panel.
        _VOStory = VOStoryDataCenter.GetTemplateVO(storyID);

        if (_VOStory == null)
        {
            CloseWithAni();
            return;
        }

        // Reports arrival at the entry with event id -1; OnGetStoryEventResult ignores a result
        // carrying a negative id.
        StoryMgrHandler.SendTouchStoryEvent(_VOStoryGroup.groupid, _VOStory.ID, -1);

        // Cleared so that background clicks during the transitions go to the typewriter's Finish
        // instead of advancing.
        _IsContentFinished = false;
        EnterStoryStartState();
    }

    /// <summary>
    /// 进入剧情开始状态
    /// </summary>
    private void EnterStoryStartState()
    {
        PlayMusic();
        SetBGEffect();
        EnterCaptionState();
    }

    /// <summary>
    /// 进入章节标题状态
    /// </summary>
    private void EnterCaptionState()
    {
        // The mask blocks clicks during the transition. An empty caption leads on to the CG state,
        // shading through only when a caption panel is up. A non-empty caption keeps the caption
        // panel on screen; when its fade-in ends, the mask is lifted and _IsContentFinished is
        // set, so the next background click advances past this entry.
        ShowMask(true);

        if (string.IsNullOrEmpty(_VOStory.caption))
        {
            if (_View.UIStory_caption_UIPanel.gameObject.activeSelf)
            {
                SceneRoot.Instance.PlayShadeForward(1f, () =>
                {
                    _View.UIStory_caption_UIPanel.gameObject.SetActive(false);
                    _View.UIStory_story_Transform.gameObject.SetActive(true);
                    SceneRoot.Instance.ShowBg(_VOStory.bg);
                    SceneRoot.Instance.PlayShadeReverse(1f, () =>
                    {
                        EnterCGState();
                    });
                });
            }
            else
            {
                _View.UIStory_caption_UIPanel.gameObject.SetActive(false);
                _View.UIStory_story_Transform.gameObject.SetActive(true);
                SceneRoot.Instance.ShowBg(_VOStory.bg);
                EnterCGState();
            }
        }
        else
        {
            // The background is set under the caption panel, so it is already in place when the
            // story root comes back.
            SceneRoot.Instance.ShowBg(_VOStory.bg);

            if (_View.UIStory_caption_UIPanel.gameObject.activeSelf)
            {
                // The caption panel is already showing: the old text fades out, the text is
                // swapped, then it fades back in.
                _View.caption_content_TweenAlpha.PlayReverse();
                _View.caption_content_TweenAlpha.SetOnFinished(new EventDelegate(delegate
                {
                    // A caption of "#" keeps the caption panel up with empty text.
                    if (_VOStory.caption == "#")
                    {
                        _View.caption_content_UILabel.text = "";
                    }
                    else
                    {
                        _View.caption_content_UILabel.LocalText(ReplaceString (_VOStory.caption));
                    }

                    if (_View.caption_content_TweenAlpha.value < 1f)
                    {
                        _View.caption_content_TweenAlpha.PlayForward();
                        _View.caption_content_TweenAlpha.SetOnFinished(new EventDelegate(delegate
                        {
                            ShowMask(false);
                            _IsContentFinished = true;
                        }));
                    }
                    else
                    {
                        _View.caption_content_TweenAlpha.onFinished.Clear();
                    }
                }));
            }
            else
            {
                // The caption panel is hidden: shade in, switch to the caption panel, then fade
                // the caption in while the shade reverses.
                SceneRoot.Instance.PlayShadeForward(1f, () =>
                {
                    _View.UIStory_caption_UIPanel.gameObject.SetActive(true);
                    _View.UIStory_story_Transform.gameObject.SetActive(false);

                    if (_VOStory.caption == "#")
                    {
                        _View.caption_content_UILabel.text = "";
                    }
                    else
                    {
                        _View.caption_content_UILabel.LocalText(ReplaceString(_VOStory.caption));
                    }

                    _View.caption_content_TweenAlpha.SetOnFinished(new EventDelegate(delegate
                    {
                        ShowMask(false);
                        _IsContentFinished = true;
                        // Cleared so this callback does not fire again on later plays of the same
                        // tween.
                        _View.caption_content_TweenAlpha.onFinished.Clear();
                    }));

                    _View.caption_content_TweenAlpha.ResetToBeginning();
                    _View.caption_content_TweenAlpha.PlayForward();
                    SceneRoot.Instance.PlayShadeReverse(1f, null);
                });
            }
        }
    }

    /// <summary>
    /// 屏蔽ui点击
    /// </summary>
    private void ShowMask(bool isShow)
    {
        _View.UIStory_mask_UIWidget.gameObject.SetActive(isShow);
    }

    /// <summary>
    /// 进入CG
    /// </summary>
    private void EnterCGState()
    {
        // An empty cg keeps the background and goes on to role moves. "#" shades through to the
        // entry's bg, then moves roles. A cg already on screen skips shading and role moves and
        // goes straight to talk. Any other cg shades in, clears the stage and then talks.
        ShowMask(true);

        if (_VOStory == null)
            return;

        if (string.IsNullOrEmpty(_VOStory.cg))
        {
            ShowMask(false);
            EnterRoleMoveState();
            return;
        }

        if (_VOStory.cg.Equals("#"))
        {
            SceneRoot.Instance.PlayShadeForward(1f, () =>
             {
                 SceneRoot.Instance.ShowBg(_VOStory.bg);
                 SceneRoot.Instance.PlayShadeReverse(1f, () =>
                  {
                      ShowMask(false);
                      EnterRoleMoveState();
                  });
             });
            return;
        }

        if (SceneRoot.Instance.curBg.Equals(_VOStory.cg))
        {
            ShowMask(false);
            EnterTalkState();
            return;
        }

        SceneRoot.Instance.PlayShadeForward(1f, () =>
        {
            SceneRoot.Instance.ShowBg(_VOStory.cg);

            // Clearing the role id makes SetRoleEmote hide these avatars and lets SetRole bind
            // them again.
            for (int i = 0; i < _RoleList.Count; i++)
            {
                _RoleList[i].ClearRoleID();
                _RoleList[i].gameObject.SetActive(false);
            }

            SceneRoot.Instance.PlayShadeReverse(1f, () =>
             {
                 ShowMask(false);
                 EnterTalkState();
             });
        });
    }

    private void OnClickCaption(GameObject go)
    {
        EnterExitStoryState();
    }

    /// <summary>
    /// 进入人物出场移动状态
    /// </summary>
    private void EnterRoleMoveState()
    {
        // Slots 1 to 3 are filled in order. Talk starts here only if no tween is still pending;
        // otherwise the last OnRoleMoveFinished starts it. For example, two roles with Move tweens
        // leave the count at 2, and talk begins when the second tween finishes.
        _MoveRoleCount = 0;

        for (int i = 1; i <= 3; i++)
        {
            SetRole(i);
        }

        if (_MoveRoleCount == 0)
        {
            //过渡到说话状态
            EnterTalkState();
        }
    }

    /// <summary>
    /// 进入说话状态
    /// </summary>
    private void EnterTalkState()
    {
        // SetTalk runs first because it resets _IsContentFinished and restarts the typewriter
        // before voice, bubbles and emotes follow.
        SetTalk();
        PlayVoice();

        SetBubble();
        SetRoleEmote();
    }

    /// <summary>
    /// 根据情绪飘出相应emote
    /// </summary>
    private void SetRoleEmote()
    {
        // The speaker is lit and gets Speak. Every other bound avatar is darkened, gets the emote
        // configured for it, and shakes on Amaze.
        for (int i = 0; i < _RoleList.Count; i++)
        {
            UIStoryRoleAvatar roleAvatar = _RoleList[i];
            if (roleAvatar.GetRoleID() == 0) //缓存中未使用时
            {
                roleAvatar.gameObject.SetActive(false);
            }
            else if (roleAvatar.GetRoleID() == _VOStory.speakerID)
            {
                roleAvatar.SetDark(false);
                roleAvatar.SetEmote(RoleEmote.Speak); //默认为speak
            }
            else
            {
                RoleEmote emote = GetRoleEmote(roleAvatar.GetRoleID());
                roleAvatar.SetDark(true);
                roleAvatar.SetEmote(emote);

                if (emote == RoleEmote.Amaze)
                {
                    roleAvatar.RoleShake();
                }
            }

        }
    }

    private RoleEmote GetRoleEmote(int roleID)
    {
        if (roleID == 0)
        {
            return RoleEmote.None;
        }

        // Matches roleID against the entry's three slots in order. A role still on stage but not
        // listed in this entry gets Idle.
        if (_VOStory.role1ID == roleID)
        {
            return (RoleEmote)_VOStory.role1Emote;
        }
        else if (_VOStory.role2ID == roleID)
        {
            return (RoleEmote)_VOStory.role2Emote;

        }
        else if (_VOStory.role3ID == roleID)
        {
            return (RoleEmote)_VOStory.role3Emote;

        }
        return RoleEmote.Idle;
    }

    /// <summary>
    /// 进入选项状态
    /// </summary>
    private void EnterEventState()
    {
        // Also called on every background click after the content is done, so the previous items
        // go through SetCachedItemHide before the list is refilled.
        ClientTools.SetCachedItemHide(_EventItemList);
        List<string> eventArray = ClientTools.SwithToString(_VOStory.Events, ',');

        for (int i = 0; i < eventArray.Count; i++)
        {
            int eventId;
            // Ids that are not numbers, or have no template, are skipped. For example, "3,x,5"
            // gives items for 3 and 5 only if both templates exist.
            if (int.TryParse(eventArray[i], out eventId))
            {
                VOEvent voEvent = VOEventDataCenter.GetTemplateVO(eventId);
                if (voEvent != null)
                {
                    _EventItemList.GetOneCached(
                        _View.story_EventRoot_UIGrid.gameObject, _View.EventRoot_eventItem_UISprite.gameObject).ForceGetComponent<UIStoryEventItem>().SetData(voEvent);
                }
            }
        }

        _View.story_EventRoot_UIGrid.Reposition();
    }

    /// <summary>
    /// 点击退出剧情
    /// </summary>
    private void EnterExitStoryState()
    {
        // Clears the talk box and the choice items before leaving the entry, so none of them carry
        // over to the next one.
        _View.talk_content_UILabel.text = string.Empty;
        _View.talk_LeftBg_UISprite.gameObject.SetActive(false);
        _View.talk_rightBg_UISprite.gameObject.SetActive(false);

        ClientTools.SetCachedItemHide(_EventItemList);
       
        PlayNextStory();
    }

    /// <summary>
    /// 当说话结束后
    /// </summary>
    private void OnFinishedContent()
    {
        // Typewriter finish callback, added once in SetTalk. It puts the speaker back to Idle
        // before choosing what comes next.
        if (_VOStory == null)
            return;

        _IsContentFinished = true;

        for (int i = 0; i < _RoleList.Count; i++)
        {
            if (_RoleList[i].GetRoleID() != 0 && _RoleList[i].GetRoleID() == _VOStory.speakerID)
            {
                _RoleList[i].SetEmote(RoleEmote.Idle);
                break;
            }
        }

        // An entry with events shows its choices and never auto-advances; the choice result moves
        // the story on.
        if (!string.IsNullOrEmpty(_VOStory.Events))
        {
            EnterEventState();
            return;
        }

        if (_IsAutoPlay)
        {
            // Stops any earlier wait so only one auto advance is pending.
            StopAllCoroutines();
            StartCoroutine(AutoPlayNextStory());
        }
    }

    private IEnumerator AutoPlayNextStory()
    {
        yield return _AutoPlayWait;

        // A last entry (nextID not above 0) stays on screen under auto-play until the player
        // clicks.
        if (_VOStory.nextID > 0)
        {
            EnterExitStoryState();
        }
        else
        {
            yield break;
        }
    }

    /// <summary>
    /// 播放下一段剧情
    /// </summary>
    private void PlayNextStory()
    {
        if (_JumpStory != 0)
        {
            // _JumpStory wins over nextID and is reset after use, so the jump applies only once.
            EnterStory(_JumpStory);
            _JumpStory = 0;
            return;
        }
        // With nextID 0 the group is finished and control goes to
        // ChapterLevelController.ExitStory.
        if (_VOStory != null && _VOStory.nextID != 0)
        {
            EnterStory(_VOStory.nextID);
        }
        else
        {
            if (_VOStoryGroup == null)
                return;
            //退出整个剧情
            Singleton<ChapterLevelController>.Instance.ExitStory(_VOStoryGroup.groupid);
        }
    }

    /// <summary>
    /// 设置背景特效
    /// </summary>
    private void SetBGEffect()
    {
        if (_VOStory == null)
            return;

        // An empty BgEffect keeps whatever effect is already showing.
        if (string.IsNullOrEmpty(_VOStory.BgEffect))
        {
            return;
        }

        // "#" hides the effect root. Any other name replaces its children with the asset, loaded
        // asynchronously from the "effect" bundle.
        if (_VOStory.BgEffect.Equals("#"))
        {
            _View.UIStory_EffectRoot_ParticleLayerControl.gameObject.SetActive(false);
        }
        else
        {
            _View.UIStory_EffectRoot_ParticleLayerControl.gameObject.SetActive(true);
            _View.UIStory_EffectRoot_ParticleLayerControl.transform.DestroyChildren();

            SingletonMono<ResourceManager>.Instance.LoadAsset<GameObject>("effect", _VOStory.BgEffect, (obj) =>
            {
                GameObject go = obj as GameObject;
                if (go != null)
                {
                    NGUITools.AddChild(_View.UIStory_EffectRoot_ParticleLayerControl.gameObject, go);
                }
            });
        }
    }

    /// <summary>
    /// 显示说话动态示意图片
    /// </summary>
    private void SetBubble()
    {
        // Bubbles from the previous entry are hidden before the null check, so they go away even
        // when there is no entry.
        _BubbleList.SetCachedItemHide();

        if (_VOStory == null)
            return;

        // Positions are pairs split by ';' then ','. For example, bubblePos "100,50;-200,0" with
        // bubbleRes "a;b" gives two bubbles.
        List<Vector2> posList = ClientTools.SwithToVector2list(_VOStory.bubblePos, ';', ',');
        List<string> resList = ClientTools.SwithToString(_VOStory.bubbleRes, ';');

        // This entry needs as many positions as resources. Otherwise no bubbles are shown at all.
        if (posList.Count != resList.Count)
        {
            Debug.LogError("剧情泡泡位置数量和资源数量不符");
            return;
        }

        for (int i = 0; i < posList.Count; i++)
        {
            UISprite item = _BubbleList.GetOneCached<UISprite>(_View.story_bubbleRoot_Transform.gameObject, _View.bubbleRoot_bubble_UISprite);
            item.transform.localPosition = (Vector2)posList[i];
            item.spriteName = resList[i];
        }
    }

    /// <summary>
    /// 设置人物信息
    /// </summary>
    /// <param name="roleIndex"></param>
    private void SetRole(int roleIndex)
    {
        // Reads the id, position and move type of slot 1 to 3. Any other index, or an id not above
        // 0, does nothing.
        int roleID;
        StoryRolePos pos;
        StoryRoleMoveType moveType;

        if (roleIndex == 1)
        {
            roleID = _VOStory.role1ID;
            pos = (StoryRolePos)_VOStory.role1Pos;
            moveType = (StoryRoleMoveType)_VOStory.role1MoveType;
        }
        else if (roleIndex == 2)
        {
            roleID = _VOStory.role2ID;
            pos = (StoryRolePos)_VOStory.role2Pos;
            moveType = (StoryRoleMoveType)_VOStory.role2MoveType;

        }
        else if (roleIndex == 3)
        {
            roleID = _VOStory.role3ID;
            pos = (StoryRolePos)_VOStory.role3Pos;
            moveType = (StoryRoleMoveType)_VOStory.role3MoveType;
        }
        else
        {
            return;
        }

        if (roleID <= 0)
        {
            return;
        }

        // An avatar already showing this role is reused, so a role that stays across entries keeps
        // its position.
        UIStoryRoleAvatar roleAvatar = _RoleList.Find(a => a.GetRoleID() == roleID);
        if (roleAvatar == null)
        {
            roleAvatar = _RoleList.GetOneCached(
                   _View.story_RoleRoot_Transform.gameObject, _View.RoleRoot_roleItem_UIStoryRoleAvatar);
        }

        roleAvatar.SetRole(roleID);

        // A move is counted only when the target differs from the avatar's current position and is
        // not NoShow. The count goes up before SetRoleMove, so its immediate decrement for Insitu
        // balances it.
        if (roleAvatar.GetPos() != pos && pos != StoryRolePos.NoShow)
        {
            _MoveRoleCount++;
            SetRoleMove(roleAvatar, pos, moveType);
            // Set after SetRoleMove, because SetRoleMove reads the old position to decide where a
            // Move tween starts.
            roleAvatar.SetPos(pos);
        }
    }

    /// <summary>
    /// 设置人物初始位置、和移动、淡入淡出动画
    /// </summary>
    private void SetRoleMove(UIStoryRoleAvatar role, StoryRolePos pos, StoryRoleMoveType moveType)
    {
        // Move and MoveFade start from the Out slot on the target's side when the avatar was at
        // NoShow, and from its current spot otherwise.
        UITweener t = null;
        // Insitu has no tween, so its count is taken back at once; EnterRoleMoveState starts the
        // dialogue once every role is set.
        if (moveType == StoryRoleMoveType.Insitu)
        {
            role.transform.localPosition = GetRolePosVec(pos);
        }
        else if (moveType == StoryRoleMoveType.InsituFade)
        {
            role.transform.localPosition = GetRolePosVec(pos);
            TweenAlpha ta = role.gameObject.ForceGetComponent<TweenAlpha>();
            // Exiting to an Out slot fades from 1 to 0; any other target fades in from 0 to 1.
            bool isOut = (pos == StoryRolePos.LeftOut || pos == StoryRolePos.RightOut);
            ta.enabled = true;
            ta.@from = isOut ? 1 : 0;
            ta.to = isOut ? 0 : 1;
            ta.value = ta.@from;
            ta.duration = _RoleMoveSpeed;
            ta.ResetToBeginning();
            t = ta;
        }
        else if (moveType == StoryRoleMoveType.Move)
        {
            TweenPosition tp = role.gameObject.ForceGetComponent<TweenPosition>();
            tp.enabled = true;
            tp.from = role.GetPos() == StoryRolePos.NoShow ? GetRoleMoveStartPosVec(pos) : role.transform.localPosition;
            tp.to = GetRolePosVec(pos);
            tp.value = tp.from;
            tp.duration = _RoleMoveSpeed;
            tp.animationCurve = MoveAnimCurve;
            tp.ResetToBeginning();
            t = tp;
        }
        else if (moveType == StoryRoleMoveType.MoveFade)
        {
            TweenPosition tp = role.gameObject.ForceGetComponent<TweenPosition>();
            tp.enabled = true;
            tp.from = role.GetPos() == StoryRolePos.NoShow ? GetRoleMoveStartPosVec(pos) : role.transform.localPosition;
            tp.to = GetRolePosVec(pos);
            tp.value = tp.from;
            tp.duration = _RoleMoveSpeed;
            tp.animationCurve = MoveAnimCurve;
            tp.ResetToBeginning();

            TweenAlpha ta = role.gameObject.ForceGetComponent<TweenAlpha>();
            bool isOut = (pos == StoryRolePos.LeftOut || pos == StoryRolePos.RightOut);
            ta.enabled = true;
            ta.@from = isOut ? 1 : 0;
            ta.to = isOut ? 0 : 1;
            ta.value = ta.@from;
            ta.duration = _RoleMoveSpeed;

            //fix bug: to get a right curve we should clear onfinish.
            //but persistent call will cause a residual overwritable problem,which is very hard to find.
            ta.onFinished.Clear();
            ta.ResetToBeginning();

            // For MoveFade, only the position tween reports completion; the alpha tween runs for
            // the same duration.
            t = tp;
        }

        // An exiting avatar loses its role id at once, so SetRole no longer matches it and
        // SetRoleEmote hides it when talk begins.
        if (pos == StoryRolePos.LeftOut || pos == StoryRolePos.RightOut)
        {
            role.ClearRoleID();
        }

        if (t != null)
        {
            // A tween's finish triggers OnRoleMoveFinished. Without a tween, the move is taken
            // back from the count here.
            t.SetOnFinished(_RoleMoveFinishDel);
        }
        else
        {
            _MoveRoleCount--;
        }
    }

    /// <summary>
    /// 人物移动动画播放结束
    /// </summary>
    private void OnRoleMoveFinished()
    {
        // For example, with 2 pending moves the first finish leaves 1, and the second reaches 0
        // and starts talk.
        _MoveRoleCount--;
        if (_MoveRoleCount == 0)
        {
            EnterTalkState();
        }
    }

    /// <summary>
    /// 设置话语信息
    /// </summary>
    private void SetTalk()
    {
        _IsContentFinished = false;

        // The dialogue background sprite changes only when the entry names one that differs from
        // the current sprite.
        if (!string .IsNullOrEmpty (_VOStory .dialogueBGType)  && (_View.talk_bg_UISprite.spriteName != _VOStory.dialogueBGType))
        {
            _View.talk_bg_UISprite.spriteName = _VOStory.dialogueBGType;
        }

       // Literal backslash-n sequences in the text become real line breaks.
       _View.talk_content_UILabel.LocalText(_VOStory.text.Replace("\\n", "\n"));

        _View.talk_content_TypewriterEffect.ResetToBeginning();

        // The count check adds OnFinishedContent only once, although SetTalk runs for every entry.
        if (_View.talk_content_TypewriterEffect.onFinished.Count <= 0)
        {
            _View.talk_content_TypewriterEffect.onFinished.Add(new EventDelegate(OnFinishedContent));
        }

        // Speaker 0 is narration: both name plates are hidden and the text goes to _RightTalkPos.
        if (_VOStory.speakerID == 0)
        {
            _View.talk_LeftBg_UISprite.gameObject.SetActive(false);
            _View.talk_rightBg_UISprite.gameObject.SetActive(false);
            _View.talk_content_UILabel.transform.localPosition = _RightTalkPos;
            return;
        }

        UIStoryRoleAvatar speakerBg = _RoleList.Find(a => a.GetRoleID() == _VOStory.speakerID);
        // The box sits on the left when the speaker has no avatar on stage or stands at a
        // StoryRolePos ordered at or before Right.
        bool onLeft = speakerBg == null || speakerBg.GetPos() <= StoryRolePos.Right;

        _View.talk_LeftBg_UISprite.gameObject.SetActive(onLeft);
        _View.talk_rightBg_UISprite.gameObject.SetActive(!onLeft);

        VORole voRole = VORoleDataCenter.GetTemplateVO(_VOStory.speakerID);
        // A speaker without an avatar on stage shows their StoryHead portrait on their side, when
        // set, and the text moves to _LeftTalkPos.
        if (speakerBg == null)
        {
            if (voRole != null)
            {
                if (string.IsNullOrEmpty(voRole.StoryHead))
                {
                    if (onLeft)
                    {
                        _View.LeftBg_thirdRoleL_UISprite.gameObject.SetActive(false);
                    }
                    else
                    {
                        _View.rightBg_thirdRoleR_UISprite.gameObject.SetActive(false);
                    }

                    _View.talk_content_UILabel.transform.localPosition = _RightTalkPos;
                }
                else
                {
                    if (onLeft)
                    {
                        _View.thirdRoleL_photo_UISprite.spriteName = voRole.StoryHead;
                        _View.LeftBg_thirdRoleL_UISprite.gameObject.SetActive(true);

                    }
                    else
                    {
                        _View.thirdRoleR_photo_UISprite.spriteName = voRole.StoryHead;
                        _View.rightBg_thirdRoleR_UISprite.gameObject.SetActive(true);
                    }
                    _View.talk_content_UILabel.transform.localPosition = _LeftTalkPos;
                }
            }
            else
            {
                Debug.LogError("说话的人数据未找到，storyid =" + _VOStory.ID + "speakerID = " + _VOStory.speakerID);
            }
        }
        else
        {
            if (onLeft)
            {
                _View.LeftBg_thirdRoleL_UISprite.gameObject.SetActive(false);
            }
            else
            {
                _View.rightBg_thirdRoleR_UISprite.gameObject.SetActive(false);
            }
            _View.talk_content_UILabel.transform.localPosition = _RightTalkPos;
        }

        // Without role data no name is written, so the plate keeps its previous text.
        if (voRole == null)
        {
            return;
        }

        if (onLeft)
        {
            _View.LeftBg_name_UILabel.text = voRole.Name;
        }
        else
        {
            _View.rightBg_name_UILabel.text = voRole.Name;
        }
    }

    /// <summary>
    /// 播放背景音乐
    /// </summary>
    private void PlayMusic()
    {
        if (_VOStory == null)
            return;

        // An empty music field leaves the current music playing.
        if (!string.IsNullOrEmpty(_VOStory.music))
        {
            SingletonMono<SoundManager>.Instance.PlayMusic(_VOStory.music);
        }
    }

    /// <summary>
    /// 播放配音
    /// </summary>
    private void PlayVoice()
    {
        if (_VOStory == null)
            return;

        if (!string.IsNullOrEmpty(_VOStory.voice))
        {
            SingletonMono<SoundManager>.Instance.PlayVoice(_VOStory.voice);
        }
    }

    private void OnClickSkipBtn()
    {
        // Exits the whole group at once, without going through the remaining entries.
        Singleton<ChapterLevelController>.Instance.ExitStory(_VOStoryGroup.groupid);
    }

    private void OnClickSpeedBtn()
    {
        // The first click turns on auto-play at the current speed. Later clicks cycle 1x → 1.5x →
        // 2x, and the click at 2x returns to 1x with auto-play off, for example off → auto x1 →
        // x1.5 → x2 → off.
        if (!_IsAutoPlay)
        {
            _IsAutoPlay = true;
            // An entry with events keeps waiting for the player's choice.
            if (_IsContentFinished && string.IsNullOrEmpty(_VOStory.Events))
            {
                StopAllCoroutines();
                StartCoroutine(AutoPlayNextStory());
            }
        }
        else
        {
            if (_PlaySpeed == 1f)
            {
                _PlaySpeed = 1.5f;
            }
            else if (_PlaySpeed == 1.5f)
            {
                _PlaySpeed = 2f;
            }
            else if (_PlaySpeed == 2f)
            {
                _PlaySpeed = 1f;
                _IsAutoPlay = false;
                // Cancels a pending auto advance when auto-play is turned off.
                StopAllCoroutines();
            }

            _View.talk_content_TypewriterEffect.charsPerSecond = Mathf.CeilToInt(_ContentCharsPerSec * _PlaySpeed);

            //设置声音速度，播放速度等同于游戏内部播放速度
            SingletonMono<SoundManager>.Instance.SetVoiceSpeed(_PlaySpeed);

            Time.timeScale = _PlaySpeed;
        }
        SetSpeedBtn();
    }

    private void SetSpeedBtn()
    {
        // Both labels are blank when auto-play is off; when it is on, the speed label shows "x"
        // plus the speed, such as "x1.5".
        if (!_IsAutoPlay)
        {
            _View.speedBtn_label_UILabel.text = string.Empty;
            _View.speedBtn_speed_UILabel.text = string.Empty;
        }
        else
        {
            _View.speedBtn_label_UILabel.text = "自动";
            _View.speedBtn_speed_UILabel.text = "x" + _PlaySpeed;
        }
    }

    private void OnClickBg(GameObject go)
    {
        // Once the content is done, a click advances, after stopping any auto wait so the entry is
        // not left twice, or shows the choices again when there are events. Before that, the click
        // completes the typewriter.
        if (_IsContentFinished)
        {
            if (string.IsNullOrEmpty(_VOStory.Events))
            {
                StopAllCoroutines();
                EnterExitStoryState();
            }
            else
            {
                EnterEventState();
            }
        }
        else
        {
            _View.talk_content_TypewriterEffect.Finish();
        }
    }

    /// <summary>
    /// 获取人物移动初始位置
    /// </summary>
    /// <returns></returns>
    private Vector3 GetRoleMoveStartPosVec(StoryRolePos targetPos)
    {
        // Left and Middle enter from the left Out slot and Right from the right. Any other target
        // logs and returns zero.
        switch (targetPos)
        {
            case StoryRolePos.Left:
                return _LeftOutVec;
            case StoryRolePos.Middle:
                return _LeftOutVec;
            case StoryRolePos.Right:
                return _RightOutVec;
        }

        Debug.Log("获取人物移动初始位置错误");
        return Vector3.zero;
    }

    /// <summary>
    /// 获取人物位置
    /// </summary>
    /// <returns></returns>
    private Vector3 GetRolePosVec(StoryRolePos pos)
    {
        // Maps each stage position to its serialized slot. Any other value, such as NoShow, logs
        // and returns zero.
        switch (pos)
        {
            case StoryRolePos.LeftOut:
                return _LeftOutVec;
            case StoryRolePos.Left:
                return _LeftVec;
            case StoryRolePos.Middle:
                return _MiddleVec;
            case StoryRolePos.Right:
                return _RightVec;
            case StoryRolePos.RightOut:
                return _RightOutVec;
        }

        Debug.Log("获取人物位置错误");
        return Vector3.zero;
    }

    #region 剧情互动事件

    private void OnClickStoryEvent(params object[] param)
    {
        if (param == null || param.Length < 1)
            return;

        int eventID = (int)param[0];

        // Forwards the chosen event with the current group and entry. The story advances only when
        // the OnGetTouchStoryEvent result comes back.
        StoryMgrHandler.SendTouchStoryEvent(_VOStoryGroup.groupid, _VOStory.ID, eventID);
    }

    private void OnGetStoryEventResult(params object[] param)
    {
        if (param == null || param.Length < 1)
            return;

        int eventID = (int)param[0];
        if (eventID < 0)
            return;
        VOEvent voEvent = VOEventDataCenter.GetTemplateVO(eventID);

        if (voEvent != null)
        {
            // An unknown event id leaves _JumpStory at 0, so the story still advances, through
            // nextID.
            _JumpStory = voEvent.param;
        }

        EnterExitStoryState();
    }

    #endregion

    /// <summary>
    /// 对编辑器填写的句子中\n字眼进行处理
    /// </summary>
    string ReplaceString(string src)
    {
        // Turns the literal "\n" and "\r" sequences typed in the editor into real control
        // characters.
        return src.Replace("\\n", "\n").Replace("\\r", "\r");
    }
}
