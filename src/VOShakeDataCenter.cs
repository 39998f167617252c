/*
 * Indexes the VOShake table by shakeID for lookups. CreateArray allocates array at the requested
 * size and returns that same object, so whatever the caller writes into it is what Init indexes.
 * Init records this object as the static instance and rebuilds a static dictionary. Clear drops
 * that dictionary, and GetTemplateVO rebuilds it on next use. Until Init has run once, lookups
 * return null.
 */
using System.Collections.Generic;
using UnityEngine;

public class VOShakeDataCenter : StaticDataCenterBase
{
    public VOShake[] array;

    public static VOShakeDataCenter instance;

    public override object[] CreateArray(int arrayNum)
    {
        array = new VOShake[arrayNum];

        return array;
    }

    private static Dictionary<int,VOShake> dict;
    public override void Clear()
    {
        if (dict != null)
        {
            dict.Clear();
            dict = null;
        }
    }

    public override void Init()
    {
        instance = this;

        if (dict == null)
        {
            dict = new Dictionary<int, VOShake>();
        }
        else
        {
            dict.Clear();
        }

        for (int i = 0; i < array.Length; i++)
        {
            VOShake d = array[i];
            // The key is shakeID; when two rows share one, the first is kept and each later one is
            // logged.
            if (dict.ContainsKey(d.shakeID))
            {
                Debug.LogError("VOShake 出现重复的ID " + d.shakeID);
            }
            else
            {
                dict.Add (d.shakeID, d);
            }
        }
    }

    public static VOShake GetTemplateVO(int id, bool must = true)
    {
        if (instance == null)
        {
            return null;
        }

        if (dict == null)
        {
            instance.Init();
        }

        // With must false, a missing ID returns null without an error log.
        if (dict.ContainsKey(id))
        {
            return dict[id];
        }
        else
        {
			if(must)
			{
	            Debug.LogError("Id=" + id + " isn't found in VOShake");
			}
            return null;
        }
    }

    /// <summary>
    /// 是否存在该对象
    /// </summary>
    public static bool CheckHasID(int id)
    {
        if (instance == null)
        {
            return false;
        }

        // Unlike GetTemplateVO, this does not rebuild after Clear; it just answers false.
        if (dict == null)
        {
            return false;
        }

        if (dict.ContainsKey(id))
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// 加入对象
    /// </summary>
    public static void AddTemplateVO(int id, VOShake dataVO)
    {
        // After Clear the index is rebuilt first, as GetTemplateVO does; before any Init it starts
        // empty.
        if (dict == null && instance != null)
        {
            instance.Init();
        }
        if (dict == null)
        {
            dict = new Dictionary<int, VOShake>();
        }
        // An existing ID keeps its entry. Entries added here are not in array, so a later Init
        // drops them.
        if (!CheckHasID(id))
        {
            dict.Add(id, dataVO);
        }
    }

}
