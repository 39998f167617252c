/*
 * Holds the short message ids, mostly in CG and GC pairs; only constants are defined, though the
 * class derives from MonoBehaviour.
 */
using UnityEngine;

public class MsgDefine : MonoBehaviour {

    

	/// <summary>
	/// Paired ids take adjacent numbers, as with 1900 and 1901 here.
	/// </summary>
	public const short PING                             = 1900;
    public const short PONG                             = 1901;

    // 创建角色和登录
    public const short GCConnectGame                    = 1 ;
    public const short CGJoinGame                       = 2 ;
    public const short GCJoinGame                       = 3 ;
    public const short CGCreateRole                     = 4 ;
    public const short GCCreateRole                     = 5 ;
    public const short CGReconnect                      = 1902;
    public const short GCReconnect                      = 1903;

    // 推演
    public const short CGGetStorySchedule               = 6 ;
    public const short GCGetStorySchedule               = 7 ;
    public const short CGTouchStoryEvent                = 8 ;
    public const short GCTouchStoryEvent                = 9 ;
    public const short CGFlushPlayerPower               = 10;
    public const short GCFlushPlayerPower               = 11;

    public const short CGActivityGetPlayerPower         = 12;
    public const short GCActivityGetPlayerPower         = 13;
    public const short CGGetPlayerPowerActivityInfo     = 22;
    public const short GCGetPlayerPowerActivityInfo     = 23;

    // 数据同步
    public const short GCSyncData                       = 24;

    // 章节和关卡
    public const short CGEnterChapter                   = 16;
    public const short GCEnterChapter                   = 17;
    public const short CGEnterLevelNode                 = 18;
    public const short GCEnterLevenNode                 = 19; 
    public const short CGPassLevelNode                  = 20;
    public const short GCPassLevelNode                  = 21;

}
