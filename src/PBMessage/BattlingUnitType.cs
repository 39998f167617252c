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
    /// <summary>枚举：战斗中的单位类型</summary>
    public enum BattlingUnitType {
        /// <summary>
        /// 未定义
        /// </summary>
        [pbr::OriginalName("BUT_NONE")] ButNone = 0,
        /// <summary>
        /// 玩家英雄
        /// </summary>
        [pbr::OriginalName("BUT_HERO")] ButHero = 1,
        /// <summary>
        /// 伙伴
        /// </summary>
        [pbr::OriginalName("BUT_ALLY")] ButAlly = 2,
    }

}

#endregion


#pragma warning restore 1591, 0612, 3021
