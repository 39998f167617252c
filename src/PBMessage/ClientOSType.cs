/*
 * Lists the client platforms as protobuf enum values, and each OriginalName attribute gives the
 * schema name its member maps to.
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
    /// <summary>客户端运行平台</summary>
    public enum ClientOSType {
        /// <summary>
        /// 未知
        /// </summary>
        [pbr::OriginalName("ClientOSType_NONE")] None = 0,
        /// <summary>
        /// 开发环境
        /// </summary>
        [pbr::OriginalName("DEV")] Dev = -1,
        /// <summary>
        /// 苹果
        /// </summary>
        [pbr::OriginalName("IOS")] Ios = 2,
        /// <summary>
        /// 安卓
        /// </summary>
        [pbr::OriginalName("ANDROID")] Android = 3,
        /// <summary>
        /// Win32
        /// </summary>
        [pbr::OriginalName("PC")] Pc = 4,
        /// <summary>
        /// Mac is 5. With Dev at -1 and no member for 1, the numbers have gaps, so an arbitrary int
        /// cast to this type may match no named member.
        /// </summary>
        [pbr::OriginalName("MAC")] Mac = 5,
    }

}

#endregion


#pragma warning restore 1591, 0612, 3021
