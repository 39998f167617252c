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
    /// <summary>场景消息类型。该场景指服务器上对战的场景</summary>
    public enum MPGSceneMsgType {
        /// <summary>
        /// 未定义
        /// </summary>
        [pbr::OriginalName("MPGSceneMsgType_NONE")] None = 0,
        /// <summary>
        /// 系统类型
        /// </summary>
        [pbr::OriginalName("SCENE_SYS")] SceneSys = 1,
        /// <summary>
        /// 玩家自身相关
        /// </summary>
        [pbr::OriginalName("PLAYER")] Player = 2,
    }

}

#endregion


#pragma warning restore 1591, 0612, 3021
