/*
 * Declares the kinds of server node (game, battle, match, login) that messages use to tag a node,
 * with 0 meaning unset.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace PBMessage {

  public enum ServerNodeType {
    /// <summary>
    /// None is 0, the proto3 default, so a node record that never set its type reads as None, not
    /// as Game.
    /// </summary>
    [pbr::OriginalName("ServerNodeType_NONE")] None = 0,
    /// <summary>
    /// 游戏服务器，进入场景
    /// </summary>
    [pbr::OriginalName("GAME")] Game = 1,
    /// <summary>
    /// 战斗服务器
    /// </summary>
    [pbr::OriginalName("BATTLE")] Battle = 2,
    /// <summary>
    /// 匹配服务器，匹配战斗服务器
    /// </summary>
    [pbr::OriginalName("MATCH")] Match = 3,
    /// <summary>
    /// 登录服务器，匹配游戏服务器
    /// </summary>
    [pbr::OriginalName("LOGIN")] Login = 4,
  }

}

#endregion


#endregion Designer generated code
