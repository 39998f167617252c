/*
 * Declares who kicks a player, sent as an integer in messages: None at 0, GmTi at 1 and PlayerTi
 * at 2.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace PBMessage {

  public enum TiPlayer {
    /// <summary>
    /// An unset kick field decodes as None, so handlers can tell a missing reason apart from either
    /// kind of kick.
    /// </summary>
    [pbr::OriginalName("TiPlayer_NONE")] None = 0,
    /// <summary>
    /// GM踢玩家
    /// </summary>
    [pbr::OriginalName("GM_TI")] GmTi = 1,
    /// <summary>
    /// 玩家踢自己，淡出离场
    /// </summary>
    [pbr::OriginalName("Player_TI")] PlayerTi = 2,
  }

}

#endregion


#endregion Designer generated code
