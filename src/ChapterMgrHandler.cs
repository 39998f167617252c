/*
 * Sends chapter and level requests to the server and handles the three matching replies. Register
 * must run before replies can arrive, and UnRegister removes the same handlers. Each handler
 * parses the body and stops on a failed result. It then updates ChapterManager before notifying
 * ChapterLevelController or DynamicDataHander, so the cached progress is already current when
 * those run.
 */
using PBMessage;
using NetTool;

public class ChapterMgrHandler
{
    public static void Register()
    {
        Msghandler.RegisterListener((int)CSProto.ID_GC_Enter_Chapter, OnEnterChapter);
        Msghandler.RegisterListener((int)CSProto.ID_GC_Enter_Level_Node, OnEnterLevelNode);
        Msghandler.RegisterListener((int)CSProto.ID_GC_Pass_Level_Node, OnPassLevelNode);
    }
    public static void UnRegister()
    {
        Msghandler.RemoveListener((int)CSProto.ID_GC_Enter_Chapter, OnEnterChapter);
        Msghandler.RemoveListener((int)CSProto.ID_GC_Enter_Level_Node, OnEnterLevelNode);
        Msghandler.RemoveListener((int)CSProto.ID_GC_Pass_Level_Node, OnPassLevelNode);

    }

    public static void SendEnterChapter(int chapterID)
    {
        NetCGEnterChapter send = new NetCGEnterChapter();
        send.Chapterid = chapterID;

        // Each request carries the next serial number from SocketMgr.
        SocketMgr.Instance.SendMessage((int)CSProto.ID_CG_Enter_Chapter, send,SocketMgr.Instance.GetSerialNum);
    }

    public static void OnEnterChapter(MsgRespond respond)
    {
        if (respond == null)
        {
            return;
        }
        NetGCEnterChapter data = NetGCEnterChapter.Parser.ParseFrom(respond.msgBody);

        if (data == null)
        {
            return;
        }
        // On failure only the code is logged; ChapterManager and the controller are left
        // untouched.
        if (!data.Result.Result)
        {
            UnityEngine.Debug.Log("EnterChapter error code:" + data.Result.Code);
            return;
        }

        ChapterManager.Instance.UpdateChapterInfo(data);

        ChapterLevelController.Instance.EnterChapter(data.Chapterid);
    }


    public static void SendEnterLevelNode(int chapterID, int nodeID)
    {
        NetCGEnterLevelNode send = new NetCGEnterLevelNode();
        send.Chapterid = chapterID;
        send.Nodeid = nodeID;

        SocketMgr.Instance.SendMessage((int)CSProto.ID_CG_Enter_Level_Node, send,SocketMgr.Instance.GetSerialNum);
    }

    public static void OnEnterLevelNode(MsgRespond respond)
    {
        if (respond == null)
        {
            return;
        }
        NetGCEnterLevelNode data = NetGCEnterLevelNode.Parser.ParseFrom(respond.msgBody);

        if (data == null)
        {
            return;
        }
        if (!data.Result.Result)
        {
           
            // The server's error code is forwarded so listeners learn that the entry failed.
            DynamicDataHander.ReceiveData(DataType.EnterLevel, data.Result.Code);

            return;
        }

        ChapterManager.Instance.OnEnterLevel(data);
        // On success, -1 fills the code slot, followed by the chapter and node ids.
        DynamicDataHander.ReceiveData(DataType.EnterLevel, -1, data.Chapterid, data.Nodeid);
    }

    public static void SendPassLevelNode(int chapterID, int levelID, int star, bool isPass,ChapterLevelGameType type,params object[] param)
    {
        NetCGPassLevelNode send = new NetCGPassLevelNode();

        // Story levels send no extra payload; only the small-game type adds one.
        if (type == ChapterLevelGameType.Story)
        {

        }
        else if (type == ChapterLevelGameType.Supperzzle)
        {
            // Without a time argument the request is not sent at all.
            if (param == null || param.Length < 1)
            {
                return;
            }
            // This is an unboxing cast, so param[0] must be a boxed float; a boxed int or double
            // throws InvalidCastException.
            float time = (float)param[0];

            send.Smallgame = new PLNodeParamSmallGame();
            send.Smallgame.Param1 = new FieldValue();
            send.Smallgame.Param1.FloatValue = time;
        }

        send.Result = new TFResult();
        // The client always marks its own request as successful; pass or fail travels in Pass.
        send.Result.Result = true;
        send.Chapterid = chapterID;
        send.Nodeid = levelID;
        send.Pass = isPass;
        send.Star = star;

        SocketMgr.Instance.SendMessage((int)CSProto.ID_CG_Pass_Level_Node, send, SocketMgr.Instance.GetSerialNum);
    }

    public static void OnPassLevelNode(MsgRespond respond)
    {
        if (respond == null)
        {
            return;
        }
        NetGCPassLevelNode data = NetGCPassLevelNode.Parser.ParseFrom(respond.msgBody);
        if (data == null)
        {
            return;
        }
        if (!data.Result.Result)
        {
            UnityEngine.Debug.Log("退出关卡失败，code = " + data.Result.Code);
            return;
        }

        // Progress is merged before ExitLevel runs. A reply with Pass false still reaches
        // ExitLevel, but ChapterManager ignores it.
        ChapterManager.Instance.OnPassLevel(data);
        ChapterLevelController.Instance.ExitLevel(data.Chapterid, data.Nodeid);

    }
}
