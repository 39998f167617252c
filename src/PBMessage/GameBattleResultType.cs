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
    /// <summary>枚举：战斗的结果类型</summary>
    public enum GameBattleResultType {
        /// <summary>
        /// 0：平局
        /// </summary>
        [pbr::OriginalName("DRAW")] Draw = 0,
        /// <summary>
        /// 1：失败
        /// </summary>
        [pbr::OriginalName("FAIL")] Fail = 1,
        /// <summary>
        /// 2：胜利
        /// </summary>
        [pbr::OriginalName("WIN")] Win = 2,
    }

}

#endregion


#pragma warning restore 1591, 0612, 3021
