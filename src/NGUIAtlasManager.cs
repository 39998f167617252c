/*
 * Binds NGUI sprites and textures to assets loaded synchronously through ResourceManager. The
 * sprite overloads ask AtlasConfigManager for the sprite's bundle. If the sprite already uses that
 * atlas, they only set the name and size. Otherwise they load the atlas prefab from "atlas/" plus
 * the bundle name and take its UIAtlas. The gray and extended variants add a suffix to the bundle
 * name. Overloads that take a callback call it on every return path, after any load has finished,
 * because the load is synchronous.
 */
using UnityEngine;
using System;

public class NGUIAtlasManager : SingletonMono<NGUIAtlasManager>
{

    /// <summary>
    /// Loads a texture from bundle abname, with obj passed to the loader as the owner, and makes it
    /// the material's main texture.
    /// </summary>
    public void Attach(GameObject obj, Material mat, string abname, string spriteName, bool pefectsize = false)
    {
        if (mat == null || obj == null)
        {
            Debug.LogError("mat Attach failed! Name;" + mat);
            return;
        }

        Texture tmp = SingletonMono<ResourceManager>.Instance.LoadSync(abname, spriteName, obj) as Texture;
        mat.mainTexture = tmp;

    }
    
    /// <summary>
    /// forcereload skips the same-atlas shortcut, so the atlas prefab is loaded again even when it
    /// is already assigned.
    /// </summary>
    public void Attach(UISprite sprite, string spriteName, bool pefectsize = false, bool forcereload = false, float scale = 1.0f, System.Action del = null)
    {
        if (sprite == null)
        {
            Debug.LogError("Sprite Attach failed! Name;" + spriteName);
            if (del != null)
            {
                del();
            }

            return;
        }

        // This is null when the sprite name is missing from the atlas config.
        string assetbundlename = AtlasConfigManager.GetInstance().GetAssetBundleName(spriteName);

        // The shortcut compares the atlas object's name with the bundle name. When they match,
        // only spriteName changes and no load happens.
        if (!forcereload && sprite.atlas != null && sprite.atlas.name == assetbundlename)
        {
            sprite.spriteName = spriteName;
            if (pefectsize)
            {
                sprite.MakePixelPerfect();
            }

            // Scale multiplies the current size and truncates to int: for example, width 100 at
            // scale 0.5 becomes 50. Repeated calls therefore compound.
            sprite.width = (int)(sprite.width * scale);
            sprite.height = (int)(sprite.height * scale);

            if (del != null)
            {
                del();
            }

            return;
        }

        if (string.IsNullOrEmpty(assetbundlename))
        {
            Debug.LogError("Cannot fine assetbundle. spriteName:" + spriteName);
            if (del != null)
            {
                del();
            }
            return;
        }

        // The bundle path is "atlas/" plus the bundle name, and the asset has the bundle's own
        // name. For example, a sprite mapped to "common" loads asset "common" from "atlas/common".
        AttachIEnumrator(sprite, "atlas/" + assetbundlename, assetbundlename, spriteName, pefectsize, scale);
        if (del != null)
        {
            del();
        }
    }

    /// <summary>
    /// 附加 灰色图
    /// </summary>
    public void AttachGray(UISprite sprite, string spriteName, bool pefectsize = false, float scale = 1.0f, System.Action del = null)
    {
        if (sprite == null)
        {
            Debug.LogError("Sprite Attach failed! Name;" + spriteName);
            if (del != null)
            {
                del();
            }

            return;
        }

        string assetbundlename = AtlasConfigManager.GetInstance().GetAssetBundleName(spriteName);

        // Unlike Attach, this shortcut also requires the same sprite name. A different sprite in
        // the grey atlas therefore goes through the loader again.
        if (sprite.atlas != null && sprite.atlas.name == assetbundlename + "_grey" && sprite.spriteName == spriteName)
        {
            if (pefectsize)
            {
                sprite.MakePixelPerfect();
            }

            sprite.width = (int)(sprite.width * scale);
            sprite.height = (int)(sprite.height * scale);

            if (del != null)
            {
                del();
            }

            return;
        }

        if (string.IsNullOrEmpty(assetbundlename))
        {
            Debug.LogError("Cannot fine assetbundle. spriteName:" + spriteName);
            if (del != null)
            {
                del();
            }
            return;
        }

        // The suffix is added only after the empty check. For example, "common" becomes
        // "common_grey", loaded from "atlas/common_grey".
        assetbundlename = assetbundlename + "_grey";
        AttachIEnumrator(sprite, "atlas/" + assetbundlename, assetbundlename, spriteName, pefectsize, scale);

        if (del != null)
        {
            del();
        }
    }
    
    public void AttachExtend(UISprite sprite, string spriteName, string extend, bool pefectsize = false, float scale = 1.0f, System.Action del = null)
    {
        if (sprite == null)
        {
            Debug.LogError("Sprite Attach failed! Name;" + spriteName);
            if (del != null)
            {
                del();
            }

            return;
        }

        // The suffix is added before the empty check. A sprite missing from the config therefore
        // yields extend alone, because null plus a string gives that string. The check below then
        // catches only the case where both parts are empty.
        string assetbundlename = AtlasConfigManager.GetInstance().GetAssetBundleName(spriteName) + extend;

        if (sprite.atlas != null && sprite.atlas.name == assetbundlename && sprite.spriteName == spriteName)
        {
            if (pefectsize)
            {
                sprite.MakePixelPerfect();
            }

            sprite.width = (int)(sprite.width * scale);
            sprite.height = (int)(sprite.height * scale);

            if (del != null)
            {
                del();
            }

            return;
        }

        if (string.IsNullOrEmpty(assetbundlename))
        {
            Debug.LogError("Cannot fine assetbundle. spriteName:" + spriteName);
            if (del != null)
            {
                del();
            }
            return;
        }

        AttachIEnumrator(sprite, "atlas/" + assetbundlename, assetbundlename, spriteName, pefectsize, scale);

        if (del != null)
        {
            del();
        }
    }


    /// <summary>
    /// Loads the atlas prefab with the sprite's GameObject as owner, then assigns its UIAtlas and
    /// the sprite name, and applies perfect size and scale in that order.
    /// </summary>
    void AttachIEnumrator(UISprite sprite, string assetbundleName, string assetName, string spriteName, bool pefectsize, float scale)
    {
        if (sprite == null)
        {
            return;
        }
        GameObject atlasGo = SingletonMono<ResourceManager>.Instance.LoadSync(assetbundleName, assetName, sprite.gameObject) as GameObject;

        //可能返回确实 因为unity destroy后 需要下一帧才置为空
        if (sprite == null || atlasGo == null)
        {
            return;
        }

        // If the prefab has no UIAtlas component, GetComponent gives null and the sprite ends up
        // with no atlas.
        sprite.atlas = atlasGo.GetComponent<UIAtlas>();
        sprite.spriteName = spriteName;

        if (pefectsize)
        {
            sprite.MakePixelPerfect();
        }

        sprite.width = (int)(sprite.width * scale);
        sprite.height = (int)(sprite.height * scale);
    }

    /// <summary>
    /// Loads from a bundle named like the texture. The load is skipped when the current main
    /// texture already has that name.
    /// </summary>
    public void Attach(UITexture texture, string textureName, bool resetSize = false)
    {
        if (texture == null || string.IsNullOrEmpty(textureName))
        {
            return;
        }

        if (texture.mainTexture != null && texture.mainTexture.name == textureName)
        {
            if (resetSize)
            {
                texture.MakePixelPerfect();
            }

            return;
        }


        // The old texture is cleared first. The load then assigns whatever it returns, null
        // included.
        texture.mainTexture = null;
        AttachIEnumrator(texture, textureName, textureName);

        // Runs after the load, so the widget is sized to the new texture.
        if (resetSize)
        {
            texture.MakePixelPerfect();
        }
    }

    public void Attach(UITexture texture, string textureName, System.Action del)
    {
        if (texture == null || string.IsNullOrEmpty(textureName))
        {
            if (del != null)
            {
                del();
            }
            return;
        }

        if (texture.mainTexture != null && texture.mainTexture.name == textureName)
        {
            if (del != null)
            {
                del();
            }
            return;
        }


        texture.mainTexture = null;
        AttachIEnumrator(texture, textureName, textureName);

        if (del != null)
        {
            del();
        }
    }

    /// <summary>
    /// Takes an explicit bundle name and always loads, with no same-name check.
    /// </summary>
    public void Attach(UITexture texture, string abname, string textureName)
    {
        if (texture == null)
        {
            Debug.LogError("Sprite Attach failed! Name;" + textureName);
            return;
        }
        AttachIEnumrator(texture, abname, textureName);
    }

    /// <summary>
    /// Because of the as-cast, a missing asset or a non-Texture asset is assigned as null.
    /// </summary>
    void AttachIEnumrator(UITexture texture, string assetbundleName, string assetName)
    {
        if (texture == null)
        {
            return;
        }
        Texture tmp = SingletonMono<ResourceManager>.Instance.LoadSync(assetbundleName, assetName, texture.gameObject) as Texture;

        //可能返回确实 因为unity destroy后 需要下一帧才置为空
        if (texture == null)
        {
            return;
        }

        texture.mainTexture = tmp;
    }
}
