/*
 * Indexes the VORole table by ID for lookups. CreateArray allocates array at the requested size
 * and returns that same object, so whatever the caller writes into it is what Init indexes. Init
 * records this object as the static instance and rebuilds a static dictionary. Clear drops that
 * dictionary, and GetTemplateVO rebuilds it on next use. Until Init has run once, lookups return
 * null.
 */
using System.Collections.Generic;
using UnityEngine;

public class VORoleDataCenter : StaticDataCenterBase
{
    public VORole[] array;

    public static VORoleDataCenter instance;

    public override object[] CreateArray(int arrayNum)
    {
        array = new VORole[arrayNum];

        return array;
    }

    private static Dictionary<int,VORole> dict;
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
            dict = new Dictionary<int, VORole>();
        }
        else
        {
            dict.Clear();
        }

        for (int i = 0; i < array.Length; i++)
        {
            VORole d = array[i];
            // When two rows share an ID, the first is kept and each later one is logged.
            if (dict.ContainsKey(d.ID))
            {
                Debug.LogError("VORole 出现重复的ID " + d.ID);
            }
            else
            {
                dict.Add (d.ID, d);
            }
        }
    }

    public static VORole GetTemplateVO(int id, bool must = true)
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
	            Debug.LogError("Id=" + id + " isn't found in VORole");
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
    public static void AddTemplateVO(int id, VORole dataVO)
    {
        // After Clear the index is rebuilt first, as GetTemplateVO does; before any Init it starts
        // empty.
        if (dict == null && instance != null)
        {
            instance.Init();
        }
        if (dict == null)
        {
            dict = new Dictionary<int, VORole>();
        }
        // An existing ID keeps its entry. Entries added here are not in array, so a later Init
        // drops them.
        if (!CheckHasID(id))
        {
            dict.Add(id, dataVO);
        }
    }

}
