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
    /// <summary>卡牌来源类型</summary>
    public enum CardSourceType {
        /// <summary>
        /// 未指定
        /// </summary>
        [pbr::OriginalName("CardSourceType_NONE")] None = 0,
        /// <summary>
        /// 商店
        /// </summary>
        [pbr::OriginalName("CardSourceType_SHOP")] Shop = 1,
        /// <summary>
        /// 掉落箱
        /// </summary>
        [pbr::OriginalName("CardSourceType_CHEST")] Chest = 2,
        /// <summary>
        /// 初始物品
        /// </summary>
        [pbr::OriginalName("CardSourceType_INIT")] Init = 3,
        /// <summary>
        /// gm指令
        /// </summary>
        [pbr::OriginalName("CardSourceType_GM")] Gm = 4,
    }

}

#endregion


#pragma warning restore 1591, 0612, 3021
