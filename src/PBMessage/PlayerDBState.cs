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
    /// <summary>账号游戏状态</summary>
    public enum PlayerDBState {
        /// <summary>
        /// 普通玩家
        /// </summary>
        [pbr::OriginalName("COMMON_PLAYER")] CommonPlayer = 0,
        /// <summary>
        /// QA账户/GM账户
        /// </summary>
        [pbr::OriginalName("GM_PLAYER")] GmPlayer = 1,
        /// <summary>
        /// 封号账户
        /// </summary>
        [pbr::OriginalName("BLOCKED_PLAYER")] BlockedPlayer = 2,
    }

}

#endregion


#pragma warning restore 1591, 0612, 3021
