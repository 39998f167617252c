/*
 * Defines a two-member protobuf enum for the kind of small game inside a level node.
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
    /// <summary>
    ///关卡里小游戏类型(废弃)
    ///</summary>
    public enum LevelNodeSmallGameType {
        /// <summary>
        /// LnsgtNone, 0, is the default for an unset field.
        /// </summary>
        [pbr::OriginalName("LNSGT_NONE")] LnsgtNone = 0,
        /// <summary>
        /// LnsgtDdp, 1, is the only named game kind.
        /// </summary>
        [pbr::OriginalName("LNSGT_DDP")] LnsgtDdp = 1,
    }

}

#endregion


#pragma warning restore 1591, 0612, 3021
