/*
 * Announcement item that shows a localized title and body text and returns its height for the
 * window's vertical stacking.
 */
using UnityEngine;

public class UIAnnounceTextItem : MonoBehaviour
{
    private UILabel title;
    private UILabel contentLbl;
    private UISprite contentBg;

    private int toTopHeight = 68;
    private int toBgTopHeight = 30;
    private int toBottomHeight = 30;

    private void Awake()
    {
        title = ClientTools.GetChildComponent<UILabel>(gameObject, "textTitle/label");
        contentBg = ClientTools.GetChildComponent<UISprite>(gameObject, "content");
        contentLbl = ClientTools.GetChildComponent<UILabel>(gameObject, "content/contentLabel");
    }

    public int SetItemInfo(AnnounceNoticeData data)
    {
        ExtendClass.LocalText(title, data.title);
        ExtendClass.LocalText(contentLbl, data.content);

        int contentBgHeight = SetHeight();

        return contentBgHeight;
    }

    // 文本高度 = 文本顶部高度 + 文本高度(可变) + 文本尾部高度，
    // item高度 = item顶部高度 + 文本高度 
    private int SetHeight()
    {
        // For example, printed text 100 px high gives a background of 30+100+30 = 160 and an item
        // of 160+68 = 228.
        int cLHeight = (int)contentLbl.printedSize.y;
        int contentBgHeight = toBgTopHeight + cLHeight + toBottomHeight;
        contentBg.height = contentBgHeight;

        int itemHeight = contentBgHeight + toTopHeight;
        GetComponent<UIWidget>().height = itemHeight;

        // Includes the 68 title band, as the image item's height does.
        return itemHeight;
    }
}
