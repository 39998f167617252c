/*
 * Static helpers for a Unity/NGUI client. They cover recursive layer assignment, parsing delimited
 * config strings into int, string and Vector2 lists, pooling UI items, get-or-add component and
 * child lookups, scroll-view centring, MD5 hex hashing and loading ETC textures with a separate
 * alpha texture. The pooling pair works in rounds: SetCachedItemHide deactivates every pooled
 * item, then each GetOneCached call reactivates the first inactive one or clones a new one when
 * none is left. GetChildComponent and AddChildComponent both find the child through GetChild, and
 * AddChild<T> builds on AddChild and GetTypeName. Many helpers return null or an empty result on
 * null input instead of throwing.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Security.Cryptography;
using System;
using System.Text;

/// <summary>
/// 客户端辅助方法，包含安全转换等
/// </summary>
public static class ClientTools
{
    /// <summary>
    /// 设置物体所在层级
    /// </summary>
    /// <param name="trans"></param>
    /// <param name="layerName"></param>
    public static void SetLayer(Transform trans, string layerName)
    {
        // The root is set here because the int overload only walks children. NameToLayer yields -1
        // for an unknown layer name.
        int layerIndex = LayerMask.NameToLayer(layerName);
        trans.gameObject.layer = layerIndex;
        SetLayer(trans, layerIndex);
    }

    /// <summary>
    /// 设置子物体所在层级
    /// </summary>
    /// <param name="parent"></param>
    /// <param name="layer"></param>
    private static void SetLayer(Transform parent, int layer)
    {
        // This walks depth-first: each child is assigned, then its own subtree, so every
        // descendant ends on the same layer.
        int count = parent.childCount;
        for (int i = 0; i < count; i++)
        {
            parent.GetChild(i).gameObject.layer = layer;
            SetLayer(parent.GetChild(i), layer);
        }
    }

    /// <summary>
    /// Splits on split and keeps only entries that parse as int. Each failure is logged and
    /// skipped, so "1|x|3" gives [1, 3], and an empty segment as in "1||3" also logs. Null or empty
    /// input gives an empty list.
    /// </summary>
    public static List<int> SwithToInt(string str, char split = '|')
    {
        var result = new List<int>();
        if (string.IsNullOrEmpty(str))
        {
            return result;
        }
        var strList = str.Split(split);
        foreach (var item in strList)
        {
            int temp = 0;
            if (int.TryParse(item, out temp))
            {
                result.Add(temp);
            }
            else
            {
                Debug.LogError("SwithToInt失败，类型错误");
            }
        }
        return result;
    }

    /// <summary>
    /// Every segment is kept, empty ones included: "a||b" gives ["a", "", "b"].
    /// </summary>
    public static List<string> SwithToString(string str, char split = '|')
    {
        var result = new List<string>();
        if (string.IsNullOrEmpty(str))
        {
            return result;
        }
        var strList = str.Split(split);
        foreach (var item in strList)
        {
            result.Add(item);
        }
        return result;
    }

    /// <summary>
    /// Parses pairs such as "1,2;3,4" into [(1,2),(3,4)], ignoring components past the second. At
    /// the first entry with fewer than two parts or a non-integer part, it logs and returns the
    /// pairs parsed so far. A trailing ';' therefore logs on its empty entry.
    /// </summary>
    public static List<Vector2> SwithToVector2list(string str, char firstLevel = ';', char secLevel = ',')
    {
        var result = new List<Vector2>();
        if (string.IsNullOrEmpty(str))
        {
            return result;
        }
        var strList = str.Split(firstLevel);
        foreach (var item in strList)
        {
            var vecStr = item.Split(secLevel);
            if (vecStr.Length < 2)
            {
                Debug.LogError("SwithToIntlist失败,长度错误");
                return result;
            }
            var xValue = 0;
            var yValue = 0;
            if (!int.TryParse(vecStr[0],out xValue) || !int.TryParse(vecStr[1],out yValue))
            {
                Debug.LogError("SwithToIntlist失败,类型错误");
                return result;
            }
            var vec = new Vector2(xValue, yValue);
            result.Add(vec);
        }
        return result;
    }

    /// <summary>
    /// 获取一个缓存物体
    /// </summary>
    /// <param name="cachedItems"></param>
    /// <param name="parent"></param>
    /// <param name="item"></param>
    /// <returns></returns>
    public static GameObject GetOneCached(this List<GameObject> cachedItems, GameObject parent, GameObject item)
    {
        if (cachedItems == null)
        {
            cachedItems = new List<GameObject>();
        }
        // The first non-null item that is inactive is reused; null slots are skipped, not removed.
        for (int i = 0; i < cachedItems.Count; i++)
        {
            if (cachedItems[i] != null)
            {
                if (cachedItems[i].activeSelf == false)
                {
                    cachedItems[i].SetActive(true);
                    return cachedItems[i];
                }
            }
        }
        // With no free item, a clone of item is made under parent with NGUITools.AddChild,
        // activated and appended. If parent or item is null, nothing is made and null is returned.
        if (parent != null && item != null)
        {
            var obj = NGUITools.AddChild(parent, item);
            obj.SetActive(true);
            cachedItems.Add(obj);
            return obj;
        }
        return null;
    }

    /// <summary>
    /// Same pooling as the GameObject overload, using each component's GameObject active state. The
    /// clone's T is fetched, or added if the clone lacks it, so the list holds T references.
    /// </summary>
    public static T GetOneCached<T>(this List<T> cachedItems, GameObject parent, T item) where T : MonoBehaviour
    {
        if (cachedItems == null)
        {
            cachedItems = new List<T>();
        }
        for (int i = 0; i < cachedItems.Count; i++)
        {
            if (cachedItems[i] != null)
            {
                if (cachedItems[i].gameObject.activeSelf == false)
                {
                    cachedItems[i].gameObject.SetActive(true);
                    return cachedItems[i];
                }
            }
        }
        if (parent != null && item != null)
        {
            var obj = NGUITools.AddChild(parent, item.gameObject);
            obj.SetActive(true);
            var component = obj.GetComponent<T>();
            if (component == null)
            {
                component = obj.AddComponent<T>();
            }
            cachedItems.Add(component);
            return component;
        }
        return null;
    }

    /// <summary>
    /// Ends a pooling round: pooled objects are deactivated so the next GetOneCached calls hand
    /// them out again in list order.
    /// </summary>
    public static void SetCachedItemHide(this List<GameObject> cachedItems)
    {
        if (cachedItems == null)
        {
            return;
        }
        for (int i = 0; i < cachedItems.Count; i++)
        {
            if (cachedItems[i] != null)
            {
                cachedItems[i].SetActive(false);
            }
        }
    }

    /// <summary>
    /// Component-list form of the same reset, deactivating each item's GameObject.
    /// </summary>
    public static void SetCachedItemHide<T>(this List<T> cachedItems) where T : MonoBehaviour
    {
        if (cachedItems == null)
        {
            return;
        }
        for (int i = 0; i < cachedItems.Count; i++)
        {
            if (cachedItems[i] != null)
            {
                cachedItems[i].gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// 强制获取Component
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="go"></param>
    /// <returns></returns>
    public static T ForceGetComponent<T>(this GameObject go) where T : MonoBehaviour
    {
        // Get-or-add: an existing T is returned, otherwise one is attached. go must not be null.
        var component = go.GetComponent<T>();
        if (component == null)
        {
            component = go.AddComponent<T>();
        }
        return component;
    }

    /// <summary>
    /// 适配平台下的url
    /// </summary>
    /// <param name="url"></param>
    /// <returns></returns>
    public static string AdaptUrlForPlatform(string url)
    {
        // The url is returned unchanged on every platform.
        return url;
    }

    /// <summary>
    /// 获取本地package目录
    /// </summary>
    /// <returns></returns>
    public static string GetPackagePath()
    {
        return Application.streamingAssetsPath;
    }

    /// <summary>
    /// 乱序列表
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="list"></param>
    public static void ShuffleList<T>(IList<T> list)
    {
        // Fisher–Yates shuffle: as count walks down from the end, each slot swaps with a random
        // index in [0, count]. For three items, slot 2 swaps with an index in 0..2, then slot 1
        // with an index in 0..1. A new System.Random is made per call, and lists of 0 or 1 items
        // are left as they are.
        System.Random rng = new System.Random();
        int count = list.Count;
        while (count > 1)
        {
            count--;
            int randomIndex = rng.Next(count + 1);
            T value = list[randomIndex];
            list[randomIndex] = list[count];
            list[count] = value;
        }
    }

    /// <summary>
    /// 滚动组件，以中心位置为目标点滚动到子节点事件
    /// </summary>
    public static void MoveScrollViewCenterToChild(UIScrollView scrollView, Transform childTrans, Vector2 offset, bool isSping = false)
    {
        if (scrollView == null || childTrans == null)
        {
            return;
        }
        // The child's localPosition is compared directly with the panel's clip centre, so both are
        // read as lying in one space. deltaOffset is how far the content must move to bring the
        // child to the centre. Example: clip centre (0, 0) and child at (0, -300) in a vertical
        // view give (0, 300).
        var childPos = childTrans.localPosition;
        var moveRect = scrollView.panel.finalClipRegion;
        var deltaOffset = (Vector2)(new Vector3(moveRect.x, moveRect.y) - childPos);
        // The axis the view does not scroll on is zeroed, so centring never shifts content across
        // that axis.
        if (scrollView.movement == UIScrollView.Movement.Vertical)
        {
            deltaOffset.x = 0;
        }
        else if (scrollView.movement == UIScrollView.Movement.Horizontal)
        {
            deltaOffset.y = 0;
        }
        deltaOffset += offset;
        // Spring mode animates the panel toward the target position through SpringPanel at
        // strength 8.
        if (isSping)
        {
            var temp = scrollView.transform.localPosition + new Vector3(deltaOffset.x, deltaOffset.y);
            SpringPanel.Begin(scrollView.gameObject, temp, 8.0f);
        }
        else
        {
            // Moving the panel transform by the delta and clipOffset by minus the delta keeps the
            // clip window in place while the content shifts. RestrictWithinBounds then pulls the
            // content back if the child is too near an edge to be centred.
            scrollView.transform.localPosition += new Vector3(deltaOffset.x, deltaOffset.y);
            scrollView.panel.clipOffset -= new Vector2(deltaOffset.x, deltaOffset.y);
            scrollView.RestrictWithinBounds(true);
        }
    }

    /// <summary>
    /// 显示或者隐藏物体
    /// </summary>
    /// <param name="go"></param>
    /// <param name="active"></param>
    public static void SetObjectActive(GameObject go, bool active)
    {
        if (go == null)
        {
            return;
        }
        go.SetActive(active);
    }

    /// <summary>
    /// 获得子物体
    /// </summary>
    /// <param name="go"></param>
    /// <param name="childname"></param>
    /// <returns></returns>
    public static GameObject GetChild(GameObject go, string childname)
    {
        // Transform.Find accepts a slash-separated path and searches only below go, not the whole
        // scene.
        if (go == null || string.IsNullOrEmpty(childname))
        {
            return null;
        }
        Transform trans = go.transform;
        Transform child = null;
        child = trans.Find(childname);
        if (child == null)
        {
            return null;
        }
        return child.gameObject;
    }

    /// <summary>
    /// 获得子物体的引用 
    /// </summary>
    /// <param name="go"></param>
    /// <param name="childname"></param>
    /// <returns></returns>
    public static Transform GetChildTransform(GameObject go, string childname)
    {
        if (go == null || string.IsNullOrEmpty(childname))
        {
            return null;
        }
        return go.transform.Find(childname);
    }

    /// <summary>
    /// 获得Component
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="go"></param>
    /// <returns></returns>
    public static T GetComponent<T>(GameObject go)
        where T : Component
    {
        // This also adds T when go lacks it. It matches ForceGetComponent but accepts any
        // Component type and has a null guard.
        if (go == null)
        {
            return null;
        }
        T t = go.GetComponent(typeof(T))as T;
        if (t == null)
        {
            t = go.AddComponent(typeof(T))as T;
        }
        return t;
    }

    /// <summary>
    /// 获取子组件
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="go"></param>
    /// <param name="childname"></param>
    /// <returns></returns>
    public static T GetChildComponent<T>(this GameObject go, string childname)
        where T : Component
    {
        if (go == null || string.IsNullOrEmpty(childname))
        {
            return null;
        }
        GameObject child = GetChild(go, childname);
        if (child != null)
        {
            // Lookup only: a missing child or component yields null. AddChildComponent is the
            // variant that attaches T.
            return child.GetComponent(typeof(T))as T;
        }
        return null;
    }

    /// <summary>
    /// 增加子组件，如果不存在会创建
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="go"></param>
    /// <param name="childname"></param>
    /// <returns></returns>
    public static T AddChildComponent<T>(GameObject go, string childname)
        where T : Component
    {
        if (go == null || string.IsNullOrEmpty(childname))
        {
            return null;
        }
        //查询子是否存在此组件
        GameObject child = GetChild(go, childname);
        // The child must already exist; only the component is created if absent, and a missing
        // child yields null.
        if (child != null)
        {
            T t = child.GetComponent<T>();

            if (t == null)
            {
                return child.AddComponent<T>();
            }
            return t;
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// 获取父物体
    /// </summary>
    /// <param name="go"></param>
    /// <returns></returns>
    public static GameObject GetParent(GameObject go)
    {
        if (go == null)
        {
            return null;
        }
        // A root object has no parent Transform, so it yields null.
        Transform t = go.transform.parent;
        if (t == null)
        {
            return null;
        }
        return t.gameObject;
    }

    /// <summary>
    /// 获取一个类型的名字
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <returns></returns>
    public static string GetTypeName<T>()
    {
        // ToString gives the namespace-qualified name. A leading "UI" (2 chars) or "UnityEngine."
        // (12 chars) is cut, so UILabel becomes "Label" and UnityEngine.Camera becomes "Camera".
        // Only one prefix is removed, and other names are kept whole.
        string type = typeof(T).ToString();
        if (type.StartsWith("UI")) type = type.Substring(2);
        else if (type.StartsWith("UnityEngine.")) type = type.Substring(12);
        return type;
    }

    /// <summary>
    /// 增加child物体
    /// </summary>
    /// <param name="parent"></param>
    /// <param name="undo"></param>
    /// <returns></returns>
    public static GameObject AddChild(GameObject parent, bool undo = false)
    {
        // Without a parent, the new object stays at the scene root. With one, it sits at the
        // parent's origin with identity rotation and unit scale, and takes the parent's layer.
        GameObject go = new GameObject();

        if (parent != null)
        {
            Transform t = go.transform;
            t.parent = parent.transform;
            t.localPosition = Vector3.zero;
            t.localRotation = Quaternion.identity;
            t.localScale = Vector3.one;
            go.layer = parent.layer;
        }
        return go;
    }

    /// <summary>
    /// 增加子物体
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="parent"></param>
    /// <returns></returns>
    public static T AddChild<T>(GameObject parent) where T : Component
    {
        // The object is named after T through GetTypeName, so a UISprite child is named "Sprite".
        GameObject go = AddChild(parent, true);
        go.name = GetTypeName<T>();
        return go.AddComponent<T>();
    }

    /// <summary>
    /// 重定制位置
    /// </summary>
    /// <param name="trans"></param>
    /// <param name="parent"></param>
    public static void ResetTransform(Transform trans, Transform parent)
    {
        // The parent is set first so the local values below are relative to the new parent.
        // SetParent keeps world placement, which the three resets then overwrite.
        trans.SetParent(parent);
        trans.localScale = Vector3.one;
        trans.localRotation = Quaternion.identity;
        trans.localPosition = Vector3.zero;
    }

    /// <summary>
    /// 获取md5
    /// </summary>
    /// <param name="buffer"></param>
    /// <returns></returns>
    public static string GetMD5(byte[] buffer)
    {
        // Any exception from hashing, such as a null buffer, is swallowed and yields the empty
        // string, so an empty result marks failure.
        string result = string.Empty;
        try
        {
            result = ByteArrayToHexString(new MD5CryptoServiceProvider().ComputeHash(buffer));
        }
        catch { }
        return result;
    }

    /// <summary>
    /// Each byte becomes two uppercase hex digits, then the whole string is lowered. 0xAB gives
    /// "ab", and a 16-byte MD5 hash gives 32 characters.
    /// </summary>
    private static string ByteArrayToHexString(byte[] values)
    {
        StringBuilder sb = new StringBuilder();
        foreach (byte b in values)
        {
            sb.AppendFormat("{0:X2}", b);
        }
        return sb.ToString().ToLower();
    }

    /// <summary>
    /// For UITexture只适用于ETC压缩格式(可见alpha)
    /// </summary>
    public static void AttachUITexture(UITexture mono, string assetBundleName, string textureName, bool isMakePixedPerfect = false, Action del = null)
    {
        // The object stays hidden until the alpha load's callback runs, after both textures are
        // applied, so it is not shown half-loaded.
        mono.gameObject.SetActive(false);
        if (mono.material == null)
        {
            // A material with the ETC shader is created only when none is set; an existing
            // material is kept with its own shader.
            mono.material = new Material(Shader.Find("Custom/Custom-UIETC"));
        }
        SingletonMono<ResourceManager>.Instance.LoadAsset<Texture>(assetBundleName, textureName, (obj) =>
        {
            var tex = obj as Texture;
            if (tex != null)
            {
                mono.material.SetTexture("_MainTex", tex);
            }
            // The alpha texture is requested only inside the colour texture's callback, from the
            // same bundle under textureName + "_alpha". A missing texture leaves its slot unset,
            // but the object is still shown and del still fires.
            SingletonMono<ResourceManager>.Instance.LoadAsset<Texture>(assetBundleName, textureName + "_alpha", (obj1) =>
            {
                var alpha = obj1 as Texture;
                if (alpha != null)
                {
                    mono.material.SetTexture("_AlphaTex", alpha);
                }
                mono.gameObject.SetActive(true);
                if (del != null)
                {
                    del();
                }
            });
        }
        );
    }

    /// <summary>
    /// Acts only on materials using the ETC shader that AttachUITexture sets up; other materials
    /// are left alone. _Ligntness 0.5 darkens and 1 restores.
    /// </summary>
    public static void DarkUITexture(UITexture mono, bool isDrak)
    {
        if (mono == null || mono.material == null || mono.material.shader == null)
        {
            return;
        }
        if (!mono.material.shader.name.Equals("Custom/Custom-UIETC"))
        {
            return;
        }
        if (isDrak)
        {
            mono.material.SetFloat("_Ligntness", 0.5f);
        }
        else
        {
            mono.material.SetFloat("_Ligntness", 1);
        }
    }

    /// <summary>
    /// 利用特殊字符串构造整形数组
    /// </summary>
    /// <param name="str"></param>
    /// <param name="ch"></param>
    /// <returns></returns>
    public static List<int> StringSpliteToInt(string str, char ch)
    {
        // Unlike SwithToInt, entries are trimmed, and blank or non-numeric ones are dropped
        // without logging: " 1, ,x,3" with ',' gives [1, 3]. str must be non-null because Split is
        // called on it directly.
        List<int> result = new List<int>();
        string[] tmp = str.Split(ch);
        if (tmp != null && tmp.Length > 0)
        {
            for (int i = 0; i < tmp.Length; i++)
            {
                string curStr = tmp[i].Trim();
                if (!string.IsNullOrEmpty(curStr))
                {
                    int value = 0;
                    if (int.TryParse(curStr, out value))
                    {
                        result.Add(value);
                    }
                }
            }
        }
        return result;
    }
}
