/*
 * Describes a player's presence as protobuf enum values: online at 1, offline at 2 and in game at
 * 3.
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
    /// <summary>玩家状态枚举</summary>
    public enum PlayerState {
        /// <summary>
        /// Value 0 is the unset default, so a state that was never sent reads as this member rather
        /// than as Offline.
        /// </summary>
        [pbr::OriginalName("PlayeGSSBL_NONE")] PlayeGssblNone = 0,
        /// <summary>
        /// 在线
        /// </summary>
        [pbr::OriginalName("ONLINE")] Online = 1,
        /// <summary>
        /// 离线
        /// </summary>
        [pbr::OriginalName("OFFLINE")] Offline = 2,
        /// <summary>
        /// 游戏中(待定情况，不一定采用此状态)
        /// </summary>
        [pbr::OriginalName("GAMEING")] Gameing = 3,
    }

}

#endregion


#pragma warning restore 1591, 0612, 3021
