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
    /// <summary>金币来源类型</summary>
    public enum CoinSourceType {
        /// <summary>
        /// 未知
        /// </summary>
        [pbr::OriginalName("CoinSourceType_NONE")] None = 0,
        /// <summary>
        /// PVP获得
        /// </summary>
        [pbr::OriginalName("CoinSourceType_PVP")] Pvp = 1,
        /// <summary>
        /// 宝箱
        /// </summary>
        [pbr::OriginalName("CoinSourceType_CHEST")] Chest = 2,
        /// <summary>
        /// 邮件
        /// </summary>
        [pbr::OriginalName("CoinSourceType_MAIL")] Mail = 3,
    }

}

#endregion


#pragma warning restore 1591, 0612, 3021
