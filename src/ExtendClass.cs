/*
 * Extension helpers: random picks from lists with and without removal, shallow list copying, an
 * axis-wise closeness test for vectors, and UILabel text setters that apply LocalLanguage's font
 * or a localization key.
 */
using UnityEngine;
using System.Collections.Generic;

public static class ExtendClass
{
    /// <summary>
    /// 随机获取列表中特定元素
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="list"></param>
    /// <returns></returns>
    public static T GetRandomItem<T>(this List<T> list)
    {
        // With int bounds, Random.Range excludes the max, so the index is 0..Count-1. An empty
        // list throws because Range(0, 0) returns 0.
        return list[Random.Range(0, list.Count)];
    }

    /// <summary>
    /// 随机获取列表范围内多数个元素
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="list"></param>
    /// <returns></returns>
    public static List<T> GetRandomRange<T>(this List<T> list, int count)
    {
        // Draws with replacement, so the result can repeat items and may be longer than the list.
        List<T> returnList = new List<T>();
        for (int i = 0; i < count; i++)
        {
            returnList.Add(list.GetRandomItem());
        }
        return returnList;
    }

    /// <summary>
    /// 随机移除并获取列表中一个元素
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="list"></param>
    /// <returns></returns>
    public static T RemoveRandomItem<T>(this List<T> list)
    {
        if (list.Count == 1)
        {
            var last = list[0];
            list.RemoveAt(0);
            return last;
        }
        // Removal makes repeated draws without replacement; an empty list throws.
        var index = Random.Range(0, list.Count);
        var ret = list[index];
        list.RemoveAt(index);
        return ret;
    }

    /// <summary>
    /// 随机获取列表范围内多数个元素
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="list"></param>
    /// <returns></returns>
    public static List<T> RemoveRandomRange<T>(this List<T> list, int count)
    {
        // Each draw shrinks list, so count must not exceed its size.
        List<T> returnList = new List<T>();
        for (int i = 0; i < count; i++)
        {
            returnList.Add(list.RemoveRandomItem());
        }
        return returnList;
    }

    public static List<T> CopyList<T>(this List<T> list)
    {
        // Shallow copy: reference-type items are shared with the source.
        List<T> retList = new List<T>();
        for (int i = 0; i < list.Count; i++)
        {
            retList.Add(list[i]);
        }
        return retList;
    }

    public static bool Near(this Vector3 vec1, Vector3 vec2, float distance = 0.01f)
    {
        // This is an inclusive per-axis box test, not a Euclidean distance. With the default 0.01,
        // a difference of (0.01, 0.01, 0.01) counts as near though its length is about 0.017.
        var temp = vec1 - vec2;
        if (temp.x < -distance || temp.x > distance) return false;
        if (temp.y < -distance || temp.y > distance) return false;
        if (temp.z < -distance || temp.z > distance) return false;
        return true;
    }

    public static void LocalText(this UILabel nguiLabel, string key)
    {
        if (nguiLabel == null)
        {
            return;
        }
        // With multi-language on, key is a localization key handed to a UILocalLabel added on
        // demand, and an empty key changes nothing. Otherwise key is shown as literal text in the
        // current font.
        if (LocalLanguage.useMultiLanguage)
        {
            if (string.IsNullOrEmpty(key) == false)
            {
                var localLabel = nguiLabel.GetComponent<UILocalLabel>();
                if (localLabel == null)
                {
                    localLabel = nguiLabel.gameObject.AddComponent<UILocalLabel>();
                }
                localLabel.SetKey(key);
            }
        }
        else
        {
            if (LocalLanguage.CurFont != null && LocalLanguage.CurFont != nguiLabel.trueTypeFont)
            {
                nguiLabel.trueTypeFont = LocalLanguage.CurFont;
            }
            nguiLabel.text = key;
        }
    }

    public static void SetText(this UILabel nguiLabel, string text)
    {
        if (LocalLanguage.CurFont != null && LocalLanguage.CurFont != nguiLabel.trueTypeFont)
        {
            nguiLabel.trueTypeFont = LocalLanguage.CurFont;
        }
        nguiLabel.text = text;
    }


}
