/*
 * Announcement item that shows a title and a grid of images, three per row, loading each image by
 * name from the Announce bundle. SetItemInfo splits the notice content on ';' into image names,
 * places the textures, sizes the background to fit, and returns the item's total height for the
 * window's vertical layout.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class UIAnnounceImageItem : MonoBehaviour
{
    private UILabel title;
    private UISprite contentBg;
    private int toTopHeight = 68;

    // 大图尺寸：595 * 279   小图尺寸：306 * 192 
    private int imageWeight = 306;
    private int imageHigth = 192;
    private int distance = 30;
    private List<UITexture> texList = new List<UITexture>();

    private void Awake()
    {
        title = ClientTools.GetChildComponent<UILabel>(gameObject, "imageTitle/label");
        contentBg = ClientTools.GetChildComponent<UISprite>(gameObject, "content");
        texList.Add(ClientTools.GetChildComponent<UITexture>(gameObject, "content/tex"));
    }

    public int SetItemInfo(AnnounceNoticeData data)
    {
        ExtendClass.LocalText(title, data.title);

        // 切割图片名称
        List<string> images = new List<string>();
        string[] imageNames = data.content.Split(';');
        foreach (var item in imageNames)
        {
            // For example, "a; b;;c" yields a, b and c, because blank names are dropped.
            string name = item.Trim();

            if (!string.IsNullOrEmpty(name))
            {
                images.Add(name);
            }
        }

        SetImage(images);

        // 设置背景avoid顶部文本2行高度68
       int height = Mathf.CeilToInt(images.Count / 3f) * (imageHigth + distance) + distance;
        contentBg.height = height;

        int contentBgWight = images.Count >= 3 ? imageWeight * 3 + distance * 4 : images.Count * imageWeight + distance * (images.Count + 1);
        contentBg.width = contentBgWight;
        GetComponent<UIWidget>().height = height + toTopHeight;
        GetComponent<UIWidget>().width = imageWeight * 3 + distance * 4;

        // Returns the outer widget's height, with the 68 title band, as the text item does.
        return height + toTopHeight;
    }

    // 行数，图片数：row=Mathf.CeilToInt(num/3f)
    private void SetImage(List<string> images)
    {
        ClientTools.SetCachedItemHide(texList);

        for (int i = 0; i < images.Count; i++)
        {
            UITexture texture = ClientTools.GetOneCached(texList, contentBg.gameObject, texList[0]);

            // 先设置图片宽高，再定位
            texture.height = imageHigth;
            texture.width = imageWeight ;

            // Positions are cell centres measured from the background's top-left. For example, i=4
            // is row 1, column 1, giving x = 336+30+153 = 519 and y = 222+30+96 = 348.
            int positionX = (i % 3) * (imageWeight + distance)+distance+(int)(0.5f*imageWeight);
            int positionY = (i / 3) * (imageHigth + distance) + distance+(int)(0.5f*imageHigth);
            texture.transform.localPosition = new Vector3(positionX,-positionY,0);
            texture.depth = 5;

            SetTexture(texture, images[i]);
        }
    }

    private void SetTexture(UITexture texture, string image)
    {
        SingletonMono<ResourceManager>.Instance.LoadAsset<UnityEngine.Object>("Announce", image, delegate (UnityEngine.Object obj)
        {
            Texture bg = obj as Texture;
            texture.mainTexture = bg;

            // The AssetWatcher is looked up on the parent UIAnnounce, so the item must sit under
            // that window when the load finishes.
            ClientTools.GetComponent<AssetWatcher>((GetComponentInParent<UIAnnounce>()).gameObject).AddRef("Announce");
        });
    }
}
