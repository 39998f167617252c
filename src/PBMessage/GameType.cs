/*
 * Enumerates the game modes: None at 0, the two-player and single-player modes at 1 and 2, and
 * three tower modes at 3 to 5.
 */
using System;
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
    /// <summary>枚举：游戏类型</summary>
    public enum GameType {
        /// <summary>
        /// 0：NONE(单机)
        /// </summary>
        [pbr::OriginalName("GameTypeNONE")] None = 0,
        /// <summary>
        /// 1：DOUBLE(双人)
        /// </summary>
        [pbr::OriginalName("DOUBLE")] Double = 1,
        /// <summary>
        /// 2：SINGLE(单人)
        /// </summary>
        [pbr::OriginalName("SINGLE")] Single = 2,
        /// <summary>
        /// Tower, Towerevent and Towernew take 3 to 5. Their C# names keep each schema word whole
        /// and capitalize only its first letter.
        /// </summary>
        [pbr::OriginalName("TOWER")] Tower = 3,
        [pbr::OriginalName("TOWEREVENT")] Towerevent = 4,
        [pbr::OriginalName("TOWERNEW")] Towernew = 5,
    }

}

#endregion


#pragma warning restore 1591, 0612, 3021
