/*
 * Sends story requests and handles their replies. Opening a group (6, answered by 7) refreshes
 * StoryManager and shows the story panel. Touching an event (8, answered by 9) records it and
 * raises an event.
 */
using UnityEngine;
using FengBao.Model;
using LitJson;
using NetTool;

public class StoryMgrHandler {
public static void Register()
    {
        Msghandler.RegisterListener(7, OnGetStorySchedule);
        Msghandler.RegisterListener(9, OnGetStoryEventResult);
    }

    public static void UnRegister()
    {
        Msghandler.RemoveListener(7, OnGetStorySchedule);
        Msghandler.RemoveListener(9, OnGetStoryEventResult);
    }

    #region 打开剧情
    public static void SendGetStorySchedule(int groupID)
    {
        NetCGOpenStory data = new NetCGOpenStory();
        data.Groupid = groupID;
        
        SocketMgr.Instance.SendMessage(6, data);
    }
    public static void OnGetStorySchedule(MsgRespond msg)
    {
        var data = NetGCOpenStory.Parser.ParseFrom(msg.msgBody);
        if (data.Result.Result)
        {
            Singleton<StoryManager>.Instance.OnRefreshStorySchedule(data);
        }
        else
        {
            Debug.Log("打开剧情出错，result =" + data.Result.Code);
        }

        // The panel opens for the group even when the server reports an error, showing whatever
        // progress is already stored.
        SingletonMono<UIManager>.Instance.ShowPanel("UIStory", data.Groupid);
    }
    #endregion

    #region 点击剧情事件
    public static void SendTouchStoryEvent(int groupID ,int storyID,int eventID)
    {
        NetCGTouchStory data = new NetCGTouchStory();
        data.Groupid = groupID;
        // The storyID argument is sent as the step id.
        data.Stepid = storyID;
        data.Eventid =eventID;
        SocketMgr.Instance.SendMessage(8, data);
    }

    public static void OnGetStoryEventResult(MsgRespond msg)
    {
        var data = NetGCTouchStory.Parser.ParseFrom(msg.msgBody);
        if (data.Result.Result)
        {
            // StoryManager is updated before listeners are notified, so they see the event already
            // recorded.
            Singleton<StoryManager>.Instance.OnGetStoryEventResult(data);
            DynamicDataHander.ReceiveData(DataType.OnGetTouchStoryEvent,data.Eventid);
        }
        else
        {
            Debug.Log("点击剧情事件出错，retule = " + data.Result.Code);
        }
    }
    #endregion
}
