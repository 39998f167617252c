/*
 * Names the coin kinds and Power as protobuf enum values 1 to 4, with 0 meaning no type.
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
    /// <summary>金币类型</summary>
    public enum CoinType {
        /// <summary>
        /// None is 0, the value any C# enum field holds before it is assigned, so an unset coin
        /// type reads as None.
        /// </summary>
        [pbr::OriginalName("CoinType_NONE")] None = 0,
        /// <summary>
        /// 金币1
        /// </summary>
        [pbr::OriginalName("Coin1")] Coin1 = 1,
        /// <summary>
        /// 金币2
        /// </summary>
        [pbr::OriginalName("Coin2")] Coin2 = 2,
        /// <summary>
        /// 金币3
        /// </summary>
        [pbr::OriginalName("Coin3")] Coin3 = 3,
        /// <summary>
        /// 体力
        /// </summary>
        [pbr::OriginalName("Power")] Power = 4,
    }

}

#endregion


#pragma warning restore 1591, 0612, 3021
