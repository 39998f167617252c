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
    /// <summary>连接状态枚举</summary>
    public enum PlayerTCPConnState {
        /// <summary>
        /// 未定义
        /// </summary>
        [pbr::OriginalName("PlayerTCPConnState_NONE")] None = 0,
        /// <summary>
        /// 断开
        /// </summary>
        [pbr::OriginalName("CLOSE")] Close = 1,
        /// <summary>
        /// 正常连接
        /// </summary>
        [pbr::OriginalName("CONN")] Conn = 2,
        /// <summary>
        /// 连接中，断线后持续尝试连接的状态
        /// </summary>
        [pbr::OriginalName("KEEP_TRY")] KeepTry = 3,
    }
}
#endregion


#pragma warning restore 1591, 0612, 3021
