/*
 * Lists the values carried by global scene data-system events: distinct integers from 0 to 18 that
 * messages send in place of the names. The existing notes mark which values come from the data
 * platform and which are notices the motor service pushes to clients without changing platform
 * variables. Handlers compare the received integer against these members, so renumbering any of
 * them breaks peers built from the earlier schema.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace PBMessage {

  /// <summary>
  /// Zero is the proto3 default, so an event whose value field was never set decodes as this none
  /// entry and not as an open-door command.
  /// </summary>
  public enum SCENEDataSysEventValue_Global {
    /// <summary>
    /// 无定义，事件无效的值
    /// </summary>
    [pbr::OriginalName("SCENE_DSE_VALUE_Global_NONE")] SceneDseValueGlobalNone = 0,
    /// <summary>
    /// 开门指令（机器人指令+玩家指令），本服务 ←←← 数据平台
    /// </summary>
    [pbr::OriginalName("SCENE_DSE_VALUE_Global_Open_Door")] SceneDseValueGlobalOpenDoor = 1,
    /// <summary>
    /// 玩家上座。触发位随机到下一个空位，本服务 ←←← 数据平台
    /// </summary>
    [pbr::OriginalName("SCENE_DSE_VALUE_Global_Player_Join")] SceneDseValueGlobalPlayerJoin = 2,
    /// <summary>
    /// 关门指令（机器人指令+玩家指令），本服务 ←←← 数据平台
    /// </summary>
    [pbr::OriginalName("SCENE_DSE_VALUE_Global_Close_Door")] SceneDseValueGlobalCloseDoor = 3,
    /// <summary>
    /// 副本开始。电机服务通知客户端，不修改数据平台变量
    /// </summary>
    [pbr::OriginalName("SCENE_DSE_VALUE_Global_Copy_Open")] SceneDseValueGlobalCopyOpen = 4,
    /// <summary>
    /// 副本开始过程中出错，开门并恢复安全位置。电机服务通知客户端，不修改数据平台变量
    /// </summary>
    [pbr::OriginalName("SCENE_DES_VALUE_Global_Copy_Error")] SceneDesValueGlobalCopyError = 5,
    /// <summary>
    /// 离场（机器人脱机），平台指令→电机服务通知客户端，不修改数据平台变量
    /// </summary>
    [pbr::OriginalName("SCENE_DES_VALUE_Global_Copy_Stop_Leave")] SceneDesValueGlobalCopyStopLeave = 6,
    /// <summary>
    /// Value 7 has no note of its own and is separate from 6, the leave variant, so handlers must
    /// test for each number on its own.
    /// </summary>
    [pbr::OriginalName("SCENE_DES_VALUE_Global_Copy_Stop")] SceneDesValueGlobalCopyStop = 7,
    /// <summary>
    /// 副本结束，显式闭幕。电机服务通知客户端，不修改数据平台变量
    /// </summary>
    [pbr::OriginalName("SCENE_DES_VALUE_Global_Copy_Clear")] SceneDesValueGlobalCopyClear = 8,
    /// <summary>
    /// 副本结束，不显式闭幕（出货，超时，玩家退出，其他情况）。电机服务通知客户端，不修改数据平台变量
    /// </summary>
    [pbr::OriginalName("SCENE_DES_VALUE_Global_Copy_Clear_Over")] SceneDesValueGlobalCopyClearOver = 9,
    /// <summary>
    /// 玩家下座。触发位回到原先座位，本服务 ←←← 数据平台
    /// </summary>
    [pbr::OriginalName("SCENE_DES_VALUE_Global_Player_Quit")] SceneDesValueGlobalPlayerQuit = 10,
    /// <summary>
    /// 通告到场景机，激活场景机成功
    /// </summary>
    [pbr::OriginalName("SCENE_DES_VALUE_Global_Activation_Success")] SceneDesValueGlobalActivationSuccess = 11,
    /// <summary>
    /// 通告到场景机，激活场景机失败
    /// </summary>
    [pbr::OriginalName("SCENE_DES_VALUE_Global_Activation_Fail")] SceneDesValueGlobalActivationFail = 12,
    /// <summary>
    /// 电机服务，触发位回CopyClear位置，玩家上下座无效。Last：关门，部分物理归位与逻辑清理
    /// </summary>
    [pbr::OriginalName("SCENE_DES_VALUE_Global_Player_Ready")] SceneDesValueGlobalPlayerReady = 13,
    /// <summary>
    /// Values 14 and 15 also have no note. Their OriginalName strings are what the Google.Protobuf
    /// JSON formatter writes, while the binary form is just the number.
    /// </summary>
    [pbr::OriginalName("SCENE_DES_VALUE_Global_Player_Cancel_Ready")] SceneDesValueGlobalPlayerCancelReady = 14,
    /// <summary>
    /// Protobuf in C# keeps an unrecognised number as a plain cast integer, so a value above 18
    /// from a peer with a larger list reaches handlers without an exception.
    /// </summary>
    [pbr::OriginalName("SCENE_DES_VALUE_Global_Player_TiRen")] SceneDesValueGlobalPlayerTiRen = 15,
    /// <summary>
    /// 玩家申请机器人，机器人上座(进来),如果为GM动作，则将要上座玩家踢座并机器人强行上座
    /// </summary>
    [pbr::OriginalName("SCENE_DSE_VALUE_Global_Player_Apply")] SceneDseValueGlobalPlayerApply = 16,
    /// <summary>
    /// 玩家退出
    /// </summary>
    [pbr::OriginalName("SCENE_DSE_VALUE_Global_Player_Offline")] SceneDseValueGlobalPlayerOffline = 17,
    /// <summary>
    /// 服务请求场景机执行运行中清理动作
    /// </summary>
    [pbr::OriginalName("SCENE_DSE_VALUE_Global_Running_Clear")] SceneDseValueGlobalRunningClear = 18,
  }

}

#endregion


#endregion Designer generated code
