/*
 * Keeps a static map from message id to callbacks and hands each incoming MsgRespond to every
 * callback stored under its msgId.
 */
using System.Collections.Generic;
using UnityEngine;
using NetTool;

public class Msghandler {


    /// <summary>
    /// Callbacks run in the order added; adding the same one twice makes it run twice.
    /// </summary>
    private static Dictionary<short, List<MsgCallback>> MSGHandleMap = new Dictionary<short, List<MsgCallback>>();

    public static void RegisterListener(short msgId, MsgCallback cb)
    {
        if (MSGHandleMap.ContainsKey(msgId) == false)
        {
            MSGHandleMap.Add(msgId, new List<MsgCallback>());
        }
        MSGHandleMap[msgId].Add(cb);
    }

    public static void RemoveListener(short msgId, MsgCallback cb)
    {
        if (MSGHandleMap.ContainsKey(msgId))
        {
            // List.Remove drops only the first match, and an emptied list stays in the map.
            MSGHandleMap[msgId].Remove(cb);
        }
    }

    public static void HandleMsg(MsgRespond msg)
    {
        if (MSGHandleMap.ContainsKey(msg.msgId) && MSGHandleMap[msg.msgId].Count > 0)
        {
            // A copy is walked, so listeners added or removed during dispatch count from the next
            // message on.
            List<MsgCallback> callbacks = new List<MsgCallback>(MSGHandleMap[msg.msgId]);
            for (int index = 0; index < callbacks.Count; index++)
            {
                callbacks[index](msg);
            }
        } else
        {
            // Ids with no list and ids whose list was emptied both land here.
            Debug.LogError(string.Format("游戏服消息{0}回调为空", msg.msgId));
        }
    }

    //U3D 单例 要求清空
    public static void ClearHandleMap()
    {
        MSGHandleMap.Clear();
    }

}
