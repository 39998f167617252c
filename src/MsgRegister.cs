/*
 * Turns on or off the listeners of the player, story and chapter handler groups in one call each,
 * in the same order both ways.
 */
using UnityEngine;
using NetTool;
using PBMessage;

public class MsgRegister {

    // 这个方法只能由连接到游戏服执行，连接到中心服不需要初始化
    public static void RegisterGameMsg()
    {
        //玩家监听
        PlayerMgrHandler.Register();

        //推演监听
        StoryMgrHandler.Register();

        //章节监听
        ChapterMgrHandler.Register();
    }

    public static void UnRigisterGameMsg()
    {
        //玩家监听
        PlayerMgrHandler.UnRegister();

        //推演监听
        StoryMgrHandler.UnRegister();

        //章节监听
        ChapterMgrHandler.UnRegister();
    }

}
