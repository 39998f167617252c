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
    /// <summary>
    /// Codes cluster by route: 11 to 17 stay among servers and tools, and 41 to 46 involve the
    /// client. Client codes come in pairs, odd from the client and the next even back to it (43
    /// Client to GameServer, 44 the reverse). No member uses 2 to 10 or 18 to 40, and
    /// Google.Protobuf keeps such values as plain ints.
    /// </summary>
    public enum MSGType {
        /// <summary>
        /// 无效消息号
        /// </summary>
        [pbr::OriginalName("MT_NONE")] MtNone = 0,
        /// <summary>
        /// 基础类型 仅作为其他测试
        /// </summary>
        [pbr::OriginalName("MT_BASIC")] MtBasic = 1,
        /// <summary>
        /// GM工具V3 专用消息
        /// </summary>
        [pbr::OriginalName("MT_GM")] MtGm = 11,
        /// <summary>
        /// 矿工游戏天梯榜
        /// </summary>
        [pbr::OriginalName("MT_MG")] MtMg = 12,
        /// <summary>
        /// GameServer 消息
        /// </summary>
        [pbr::OriginalName("MT_GG")] MtGg = 13,
        /// <summary>
        /// Gameserver --> BackgroundServer
        /// </summary>
        [pbr::OriginalName("MT_GB")] MtGb = 14,
        /// <summary>
        /// BackgroundServer --> GameServer
        /// </summary>
        [pbr::OriginalName("MT_BG")] MtBg = 15,
        /// <summary>
        /// GameServer --> DB
        /// </summary>
        [pbr::OriginalName("MT_GD")] MtGd = 16,
        /// <summary>
        /// DB --> GameServer
        /// </summary>
        [pbr::OriginalName("MT_DG")] MtDg = 17,
        /// <summary>
        /// Client --> WebServer
        /// </summary>
        [pbr::OriginalName("MT_CW")] MtCw = 41,
        /// <summary>
        /// WebServer --> Client
        /// </summary>
        [pbr::OriginalName("MT_WC")] MtWc = 42,
        /// <summary>
        /// Client --> GameServer
        /// </summary>
        [pbr::OriginalName("MT_CG")] MtCg = 43,
        /// <summary>
        /// GameSever --> Client
        /// </summary>
        [pbr::OriginalName("MT_GC")] MtGc = 44,
        /// <summary>
        /// Client --> BackgroundServer
        /// </summary>
        [pbr::OriginalName("MT_CB")] MtCb = 45,
        /// <summary>
        /// BackgroundServer --> Client
        /// </summary>
        [pbr::OriginalName("MT_BC")] MtBc = 46,
    }

}

#endregion


#pragma warning restore 1591, 0612, 3021
