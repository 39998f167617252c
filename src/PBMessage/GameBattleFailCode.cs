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
    /// <summary>枚举：未完成对战的原因</summary>
    public enum GameBattleFailCode {
        /// <summary>
        /// 未指定
        /// </summary>
        [pbr::OriginalName("GameBattleFailCode_NONE")] None = 0,
        /// <summary>
        /// 正常退出
        /// </summary>
        [pbr::OriginalName("NORMAL1")] Normal1 = 1,
        /// <summary>
        /// 掉线退出
        /// </summary>
        [pbr::OriginalName("OUTLINE")] Outline = 2,
        /// <summary>
        /// 主动退出
        /// </summary>
        [pbr::OriginalName("QUIT")] Quit = 3,
        /// <summary>
        /// 适时服务器有人投降 (作废)
        /// </summary>
        [pbr::OriginalName("WHITEFLAG")] Whiteflag = 4,
        /// <summary>
        /// 配装超时
        /// </summary>
        [pbr::OriginalName("JOIN_TIMEOUT")] JoinTimeout = 5,
        /// <summary>
        /// 等待同步时间超时
        /// </summary>
        [pbr::OriginalName("READY_TIMEOUT")] ReadyTimeout = 6,
        /// <summary>
        /// 对战超时
        /// </summary>
        [pbr::OriginalName("OPERATION_TIMEOUT")] OperationTimeout = 7,
        /// <summary>
        /// 服务器故障
        /// </summary>
        [pbr::OriginalName("SERVER_ERROR")] ServerError = 8,
    }

}

#endregion


#pragma warning restore 1591, 0612, 3021
