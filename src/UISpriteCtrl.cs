/*
 * Puts an atlas loaded through ResourceManager onto the UISprite on the same object, once in
 * Awake. With localSprite set, the atlas name is first replaced by LocalLanguage.LocalAtlas, and
 * nothing happens unless multi-language is on; otherwise the serialized atlasName is used as it
 * is. A load that yields a GameObject is recorded on an AssetWatcher, and other outcomes hand the
 * bundle reference back.
 */
using UnityEngine;
using System;

/// <summary>
/// 通用的图集图片切换，挂在sprite上
/// </summary>
[ExecuteInEditMode]
public class UISpriteCtrl : MonoBehaviour {
    // 为true时，本地化图集为Bundle/Atlas-zh-cn,Bundle/Atlas-zh-tw,Bundle/Atlas-en的其中一个，false时则设置成传入的atlasName
    [Tooltip("使用本地化图集")]
    public bool localSprite = false;

    // 对应图集名字
    public string atlasName;

    // 对应图片名字
    public string spriteName;

    private bool mStarted = false;

    private void Awake() {
        mStarted = true;
        if (localSprite) {
            OnLocalize();
        } else {
            SetSprite();
        }
    }

    /// <summary>
    /// 适配多语言切换
    /// </summary>
    void OnLocalize() {
        if (!LocalLanguage.useMultiLanguage) {
            return;
        }
        UISprite mLabel = GetComponent<UISprite>();
        if (mLabel == null) {
            return;
        }
        string info = LocalLanguage.LocalAtlas;
        if (string.IsNullOrEmpty(info)) {
            Debug.LogError("not find local atlas");
            return;
        }
        atlasName = info;
        SetSprite();
    }

    // 设置图集
    private void SetSprite() {
        UISprite sprite = GetComponent<UISprite>();
        if (sprite == null) {
            return;
        }
        object assetObj = SingletonMono<ResourceManager>.Instance.LoadSync("atlas/" + atlasName, atlasName, null, false);
        // Unity's overloaded equality makes a destroyed component compare equal to null, so a
        // component destroyed during the synchronous load gives back the bundle it just took.
        if (this == null) {
            SingletonMono<ResourceManager>.Instance.UnloadAssetBundle("atlas/" + atlasName, 1);
            return;
        }

        try {
            GameObject go = assetObj as GameObject;
            if (go == null) {
                SingletonMono<ResourceManager>.Instance.UnloadAssetBundle("atlas/" + atlasName, 1);
                return;
            }

            UIAtlas tUIAtlas = go.GetComponent<UIAtlas>();
            sprite.atlas = tUIAtlas;
            // The bundle reference is recorded on this object's AssetWatcher, which is added if
            // missing.
            AssetWatcher tAssetWatcher = gameObject.GetComponent<AssetWatcher>();
            if (tAssetWatcher == null) {
                tAssetWatcher = gameObject.AddComponent<AssetWatcher>();
            }
            tAssetWatcher.AddRef("atlas/" + atlasName);
        }
        catch (Exception tException) {
            Debug.LogError("load atlas failed : " + atlasName + " with error: " + tException);
            SingletonMono<ResourceManager>.Instance.UnloadAssetBundle("atlas/" + atlasName, 1);
        }
    }
}
