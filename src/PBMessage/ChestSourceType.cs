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
    /// <summary>宝箱来源类型</summary>
    public enum ChestSourceType {
        /// <summary>
        /// 未指定
        /// </summary>
        [pbr::OriginalName("ChestSourceType_NONE")] None = 0,
        /// <summary>
        /// 测试数据(或废弃)
        /// </summary>
        [pbr::OriginalName("ChestSourceType_Test")] Test = 1,
        /// <summary>
        /// PVP宝箱
        /// </summary>
        [pbr::OriginalName("ChestSourceType_PVP")] Pvp = 2,
        /// <summary>
        /// 单人旅程宝箱
        /// </summary>
        [pbr::OriginalName("ChestSourceType_PVE_SINGLE")] PveSingle = 3,
        /// <summary>
        /// 旧塔罗牌奖励
        /// </summary>
        [pbr::OriginalName("ChestSourceType_PVE_TOWER")] PveTower = 4,
        /// <summary>
        /// GM系统奖励
        /// </summary>
        [pbr::OriginalName("ChestSourceType_GM")] Gm = 5,
        /// <summary>
        /// 新塔罗奖励
        /// </summary>
        [pbr::OriginalName("ChestSourceType_PVE_TOWER_NEW")] PveTowerNew = 6,
    }

}

#endregion


#pragma warning restore 1591, 0612, 3021
