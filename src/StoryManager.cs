/*
 * Keeps the player's story progress in memory. Groups are stored by id, each with a passed flag
 * and its steps by id, and each step lists the event ids touched. OnRefreshStorySchedule replaces
 * a group's steps from a server schedule, OnGetStoryEventResult adds one touched event, and
 * isPlayedStory reads the passed flag. Clear empties everything on logout through
 * GameManager.LoginOut.
 */
using System.Collections.Generic;
using UnityEngine;
using FengBao.Model;

public class StoryGroupData
{
    public int groupID;
    public bool isPassed;
    public Dictionary<int, StoryStepData> storyStepDic = new Dictionary<int, StoryStepData>();

    public StoryGroupData(int groupID)
    {
        this.groupID = groupID;
    }
}

public class StoryStepData
{
    public int stepID;
    /// <summary>
    /// Event ids recorded for this step; adding single events skips ids already present.
    /// </summary>
    public List<int> eventID;
}

public class StoryManager : Singleton<StoryManager>
{
    private Dictionary<int, StoryGroupData> _StorySchaduleInfo = new Dictionary<int,StoryGroupData>();
    /// <summary>
    /// 是否已经放过这一章
    /// </summary>
    /// <param name="storyGroup"></param>
    /// <returns></returns>
    public bool isPlayedStory(int storyGroup)
    {
       if (_StorySchaduleInfo == null)
            return false;

        if (_StorySchaduleInfo.ContainsKey(storyGroup))
        {
            StoryGroupData storyGroupData = _StorySchaduleInfo[storyGroup];
            if (storyGroupData == null)
                return false;
            return storyGroupData.isPassed; 
        }
        // Unknown groups count as not played.
        return false;
    }

    public void OnRefreshStorySchedule(NetGCOpenStory result)
    {
        int storyGroupid = result.Groupid;

        StoryGroupData storyGroupData = null;

        if (_StorySchaduleInfo.ContainsKey(storyGroupid))
        {
            storyGroupData = _StorySchaduleInfo[storyGroupid];
        }
        else
        {
            storyGroupData = new StoryGroupData(storyGroupid);

            _StorySchaduleInfo.Add(storyGroupid, storyGroupData);
        }

        // The server's flag overwrites the local one on every refresh.
        storyGroupData.isPassed = result.Pass;
        Dictionary<int, StoryStepData> storyStepDic = storyGroupData.storyStepDic;

        if(storyStepDic == null)
            storyStepDic = new Dictionary<int, StoryStepData>();

        // Old steps are dropped so the group matches the server list exactly.
        storyStepDic.Clear();

        for(int i = 0; i < result.Step.Count; i ++)
        {
            StoryStepData storyStepData = new StoryStepData();
            storyStepData.stepID = result.Step[i].Stepid;
            storyStepData.eventID = new List<int>(result.Step[i].Eventid);
            // A step id repeated in the server list makes Dictionary.Add throw an
            // ArgumentException.
            storyStepDic.Add(result.Step[i].Stepid,storyStepData);
        }
        
    }
    public void OnGetStoryEventResult(NetGCTouchStory result)
    {
        // Event id 0 is ignored.
        if (result.Eventid == 0)  { return;   }
        if(!_StorySchaduleInfo.ContainsKey(result.Groupid))
        {
            Dictionary<int, StoryStepData> storyStepDic = new Dictionary<int, StoryStepData>();

            StoryStepData storyStepData = new StoryStepData();
            storyStepData.stepID = result.Stepid;
            storyStepData.eventID = new List<int>();
            storyStepData.eventID.Add(result.Eventid);
            storyStepDic.Add(result.Stepid, storyStepData);
            StoryGroupData storyGroup = new StoryGroupData(result.Groupid);
            storyGroup.groupID = result.Groupid;
            storyGroup.storyStepDic = storyStepDic;
            // A group first seen through an event starts with isPassed false and one step holding
            // that event.
            _StorySchaduleInfo.Add(result.Groupid,storyGroup);
            return;
        }
        StoryGroupData storyGroupData = _StorySchaduleInfo[result.Groupid];
        if (storyGroupData == null)
        {
            storyGroupData = new StoryGroupData(result.Groupid);
        }
        Dictionary<int, StoryStepData> storyStepDic1 = storyGroupData.storyStepDic;

        if (storyStepDic1 == null)
            storyStepDic1 = new Dictionary<int, StoryStepData>();

        if (storyStepDic1.ContainsKey(result.Stepid))
        {
            StoryStepData storyStepData = storyStepDic1[result.Stepid];
            // Events already recorded are not added again.
            if(!storyStepData.eventID.Contains(result.Eventid))
                storyStepData.eventID.Add(result.Eventid);

        }
        else
        {
            StoryStepData storyStepData = new StoryStepData();
            storyStepData.stepID = result.Stepid;
            storyStepData.eventID = new List<int>();
            storyStepData.eventID.Add(result.Eventid);
            storyStepDic1.Add(result.Stepid, storyStepData);

        }
    }

    /// <summary>
    /// 退出账号，清除本地信息
    /// </summary>
    public void Clear()
    {
        // Drops all groups, so isPlayedStory returns false for every group until new data arrives.
        _StorySchaduleInfo.Clear();
        
    }
}
