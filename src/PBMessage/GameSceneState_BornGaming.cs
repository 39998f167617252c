/*
 * Lists the server-side scene states during a hatching game. Each OriginalName keeps the schema
 * spelling, and the C# name recases it.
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
    /// <summary>游戏孵化期间 服务端的场景状态枚举值</summary>
    public enum GameSceneState_BornGaming {
        /// <summary>
        /// Zero is the unset default.
        /// </summary>
        [pbr::OriginalName("GSSBG_NONE")] GssbgNone = 0,
        /// <summary>
        /// Values 1 to 4 follow the schema names' alphabetical order, not the game's sequence, so
        /// init at 2 and over at 3 cannot be compared by value to tell which comes first.
        /// </summary>
        [pbr::OriginalName("GSSBGActionUnitDoing")] GssbgactionUnitDoing = 1,
        [pbr::OriginalName("GSSBGGameInit")] GssbggameInit = 2,
        [pbr::OriginalName("GSSBGGameOver")] GssbggameOver = 3,
        [pbr::OriginalName("GSSBGWaitActionUnit")] GssbgwaitActionUnit = 4,
    }

}

#endregion


#pragma warning restore 1591, 0612, 3021
