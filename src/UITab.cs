/*
 * Gives sibling tabs radio-button behaviour. Selecting one first resets every UITab under the same
 * parent to its normal look. It then shows its pressed object, stores itself in the static
 * CurrentTab, and runs OnClickHandler and the onClick delegates. Start applies the serialized
 * default state, and clicks pass a short debounce before selecting.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 这个脚本代表着 Tab 被选中时候 的 所有表现状态（变色，改变按钮背景图等）
/// </summary>
[RequireComponent(typeof(BoxCollider))]
[RequireComponent(typeof(UIWidget))]
public class UITab : MonoBehaviour
{
    [SerializeField]
    private GameObject mNormal;
    [SerializeField]
    private GameObject mPressed;

    [SerializeField]
    private bool mDefault;

    /// <summary>
    /// 选中一次后，会回调这个事件，通常用于界面切换
    /// </summary>
    public List<EventDelegate> onClick = new List<EventDelegate>();
    public VoidDelegate OnClickHandler;
    public bool mState = false;

    // 上次点击时间
    private float mLastClickTime = 0f;


    // 按理说一个窗体同一时间只有一个Tab被选中
    public static UITab CurrentTab;

    public void SetDefult(bool visible)
    {
        mDefault = visible;
    }

    private void Start()
    {
        Set(mDefault);
    }

    void OnTab()
    {
        CurrentTab = this;
        if (mPressed != null)
        {
            mPressed.SetActive(true);
        }
        if (mNormal != null)
        {
            mNormal.SetActive(false);
        }

        if (OnClickHandler != null)
        {
            OnClickHandler();
        }

        mState = true;
        if (onClick.Count > 0)
        {
            EventDelegate.Execute(onClick);
        }
    }

    public void UnTab()
    {
        if (mPressed != null)
        {
            mPressed.SetActive(false);
        }
        if (mNormal != null)
        {
            mNormal.SetActive(true);
        }

        mState = false;
    }

    void OnClick()
    {
        // Clicks within 0.2 s of the last accepted one are dropped; realtimeSinceStartup ignores
        // Time.timeScale, so the window holds while the game is paused.
        if (Time.realtimeSinceStartup - mLastClickTime < 0.2f)
        {
            return;   // 200ms内不能连续点击
        }
        mLastClickTime = Time.realtimeSinceStartup;

        OnclickWithoutMusic();
    }

    // click for tutorial 
    public void OnclickWithoutMusic()
    {
        Set(true);
    }

    public void Set(bool state)
    {
        if (state && transform.parent != null)
        {
            // The search includes inactive tabs, all descendants of the parent and this tab
            // itself, which is reset here and re-selected below.
            UITab[] tabTabs = transform.parent.GetComponentsInChildren<UITab>(true);
            if (tabTabs == null || tabTabs.Length == 0)
            {
                return;
            }

            for (int i = 0; i < tabTabs.Length; i++)
            {
                tabTabs[i].UnTab();
            }
        }

        if (state)
        {
            OnTab();
        }
        else
        {
            UnTab();
        }
    }

    void OnDestroy()
    {
        OnClickHandler = null;
    }
}
