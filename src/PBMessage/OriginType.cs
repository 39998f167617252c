/*
 * Identifies the distribution channel a client comes from. Test builds use -1, named channels 1 to
 * 6, and 0 means no channel was set.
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
    /// <summary>客户端渠道类型</summary>
    public enum OriginType {
        /// <summary>
        /// None is 0, so a message that never set its origin reads as None rather than as the test
        /// channel at -1.
        /// </summary>
        [pbr::OriginalName("NONE")] None = 0,
        /// <summary>
        /// ios测试 android测试
        /// </summary>
        [pbr::OriginalName("ORIGIN_TEST")] OriginTest = -1,
        /// <summary>
        /// 百度
        /// </summary>
        [pbr::OriginalName("ORIGIN_BAIDU")] OriginBaidu = 1,
        /// <summary>
        /// 华为
        /// </summary>
        [pbr::OriginalName("ORIGIN_HUAWEI")] OriginHuawei = 2,
        /// <summary>
        /// 小米
        /// </summary>
        [pbr::OriginalName("ORIGIN_XIAOMI")] OriginXiaomi = 3,
        /// <summary>
        /// oppo
        /// </summary>
        [pbr::OriginalName("ORIGIN_OPPO")] OriginOppo = 4,
        /// <summary>
        /// The last two channels take 5 and 6, continuing the sequence after 4.
        /// </summary>
        [pbr::OriginalName("ORIGIN_VIVO")] OriginVivo = 5,
        [pbr::OriginalName("ORIGIN_STEAM")] OriginSteam = 6,
    }

}

#endregion


#pragma warning restore 1591, 0612, 3021
