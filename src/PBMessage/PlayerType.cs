/*
 * Declares the protobuf PlayerType enum, which messages use to tell a normal player from Robat;
 * only the integer travels on the wire.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace PBMessage {

  /// <summary>
  /// None is 0, the proto3 default, so a field that was never set reads back as None.
  /// </summary>
  public enum PlayerType {
    /// <summary>
    /// 无类型
    /// </summary>
    [pbr::OriginalName("PlayerType_NONE")] None = 0,
    /// <summary>
    /// 普通玩家
    /// </summary>
    [pbr::OriginalName("NORMAL")] Normal = 1,
    /// <summary>
    /// 机器人
    /// </summary>
    [pbr::OriginalName("ROBAT")] Robat = 2,
  }

}

#endregion


#endregion Designer generated code
