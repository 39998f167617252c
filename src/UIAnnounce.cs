/*
 * Announcement window that builds one tab per announcement tab from AnnounceManager. Clicking a
 * tab lays out that tab's notices top to bottom as image or text items. Each of the three item
 * lists starts with the view's template item, which is also passed to ClientTools.GetOneCached as
 * the source for further items. Every item returns its height, and ShowTabContent stacks the items
 * by those heights.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using LitJson;

public class UIAnnounce : UIPanelBase
{
    private UIAnnounceView _View;
    private List<UITab> tabList = new List<UITab>();
    private List<UIAnnounceImageItem> imageList = new List<UIAnnounceImageItem>();
    private List<UIAnnounceTextItem> textList = new List<UIAnnounceTextItem>();

    private AnnounceLangData announceData;
    /// <summary>
    /// Vertical gap in pixels added below every item.
    /// </summary>
    private int itemDistance = 30;

    private void Awake()
    {
        _View = gameObject.AddComponent<UIAnnounceView>();
        _View.top_closeBtn_UIButton.onClick.Add(new EventDelegate(CloseWithAni));

        tabList.Add(_View.tabs_aunnounceTab_UITab);
        imageList.Add(_View.content_UIAnnounceImageItem_UIAnnounceImageItem);
        textList.Add(_View.content_UIAnnounceTextItem_UIAnnounceTextItem);
    }

    public override void OnShow(params object[] paramsList)
    {
        base.OnShow(paramsList);

        SetRightBg();

        announceData = Singleton<AnnounceManager>.Instance.GetAnnounce();

        // 无公告数据不刷新
        if (announceData == null || announceData.announceTabs.Length == 0)
        {
            return;
        }

        // 设置tab
        ClientTools.SetCachedItemHide(tabList);

        for (int i = 0; i < announceData.announceTabs.Length; i++)
        {
            UITab tab = ClientTools.GetOneCached(tabList, _View.UIAnnounce_tabs_UIGrid.gameObject, tabList[0]);

            AnnounceTabData tabData = announceData.announceTabs[i];
            ExtendClass.LocalText(tab.GetComponentInChildren<UILabel>(), tabData.tab);
            // tabData is declared inside the loop, so each closure captures its own tab's data.
            tab.onClick.Add(new EventDelegate(delegate { ShowTabContent(tabData); }));
            // A tab taken from the cache is already listed.
            if (!tabList.Contains(tab))
            {
                tabList.Add(tab);
            }
        }

        // 选中第一个并默认content
        if (tabList.Count > 0)
        {
            tabList[0].Set(true);
            tabList[0].SetDefult(true);
        }

        _View.UIAnnounce_tabs_UIGrid.repositionNow = true;
    }

    private void ShowTabContent(AnnounceTabData tabData)
    {
        ClientTools.SetCachedItemHide(imageList);
        ClientTools.SetCachedItemHide(textList);

        int imageCount = 0;
        int textCount = 0;
        // Running y offset: each item is placed at -delay, then delay grows by the item's returned
        // height plus itemDistance. For example, a text item of height 120 followed by an image
        // item puts the text at y 0 and the image at y -150.
        int delay = 0;
        for (int i = 0; i < tabData.announceNotices.Length; i++)
        {
            AnnounceNoticeData noticeData = tabData.announceNotices[i];
            // 类型2：图片类型
            if (noticeData.type == 2)
            {
                UIAnnounceImageItem imageItem = ClientTools.GetOneCached(imageList, _View.UIAnnounce_content_UIPanel.gameObject, imageList[0]);
                imageCount++;

                imageItem.transform.localPosition = new Vector3(0, -delay, 0);
                delay += imageItem.SetItemInfo(noticeData) + itemDistance;
            }

            // 类型1：文本类型
            if (noticeData.type == 1)
            {
                UIAnnounceTextItem textItem = ClientTools.GetOneCached(textList, _View.UIAnnounce_content_UIPanel.gameObject, textList[0]);
                textCount++;

                textItem.transform.localPosition = new Vector3(0, -delay, 0);
                delay += textItem.SetItemInfo(noticeData) + itemDistance;
            }
        }

        // Scrolls back to the top after the content has changed.
        _View.UIAnnounce_content_UIScrollView.ResetPosition();
    }

    #region 设置右侧背光

    private void SetRightBg()
    {
        SingletonMono<ResourceManager>.Instance.LoadAsset<Texture>("Announce", "tex_an_bg", delegate (UnityEngine.Object obj)
        {
            Texture bg = obj as Texture;
            _View.contentbg_rightBg_UITexture.mainTexture = bg;

            ClientTools.GetComponent<AssetWatcher>(gameObject).AddRef("Announce");
        });
    }

    #endregion
}
