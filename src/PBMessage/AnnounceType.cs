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
    /// <summary>公告类型</summary>
    public enum AnnounceType {
        /// <summary>
        /// 公告不支持(占位)
        /// </summary>
        [pbr::OriginalName("ANNOUNCE_NONE")] AnnounceNone = 0,
        /// <summary>
        /// 文本公告
        /// </summary>
        [pbr::OriginalName("ANNOUNCE_TXT")] AnnounceTxt = 1,
        /// <summary>
        /// 图文公告
        /// </summary>
        [pbr::OriginalName("ANNOUNCE_IMAGE")] AnnounceImage = 2,
    }

}

#endregion


#pragma warning restore 1591, 0612, 3021
