/*
 * Gives the reasons a hatching session ends as protobuf enum values: a normal end at 1, a wait
 * timeout at 2, and four abnormal cases, client error, server error, all players quitting and
 * surrender, at 3 to 6.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
#region Messages
namespace PBMessage {
    /// <summary>孵化相关</summary>
    public enum GameOverCode_Born {
        /// <summary>
        /// GocbNone is 0, so a message that never set an end reason reads as this member rather
        /// than as any real reason.
        /// </summary>
        [pbr::OriginalName("GOCB_NONE")] GocbNone = 0,
        /// <summary>
        /// 定数结束
        /// </summary>
        [pbr::OriginalName("GOCB_NORMAL")] GocbNormal = 1,
        /// <summary>
        /// 等待超时
        /// </summary>
        [pbr::OriginalName("GOCB_WAIT_TIMEOUT")] GocbWaitTimeout = 2,
        /// <summary>
        /// 异常情况: 客户端出错
        /// </summary>
        [pbr::OriginalName("GOCB_ERROR_CLIENT")] GocbErrorClient = 3,
        /// <summary>
        /// 异常情况: 服务器出错
        /// </summary>
        [pbr::OriginalName("GOCB_ERROR_SERVER")] GocbErrorServer = 4,
        /// <summary>
        /// 异常情况: 玩家全部退出
        /// </summary>
        [pbr::OriginalName("GOCB_ALL_QUIT")] GocbAllQuit = 5,
        /// <summary>
        /// 异常情况: 放弃 (取消孵化，不计算奖励)
        /// </summary>
        [pbr::OriginalName("GOCB_SURRENDER")] GocbSurrender = 6,
    }

}

#endregion


#pragma warning restore 1591, 0612, 3021
