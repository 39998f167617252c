/*
 * Declares the zone an account belongs to, sent as an integer in messages, including a test zone
 * at -1.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace PBMessage {
  public enum ZoneType {
    [pbr::OriginalName("ZONE_NONE")] ZoneNone = 0,
    /// <summary>
    /// Because it is negative, -1 is written as a ten-byte varint on the wire, while 1 to 4 each
    /// take one byte.
    /// </summary>
    [pbr::OriginalName("ZONE_TEST")] ZoneTest = -1,
    [pbr::OriginalName("ZONE_SMS")] ZoneSms = 1,
    [pbr::OriginalName("ZONE_WX")] ZoneWx = 2,
    [pbr::OriginalName("ZONE_QQ")] ZoneQq = 3,
    [pbr::OriginalName("ZONE_STEAM")] ZoneSteam = 4,
  }
}

#endregion


#endregion Designer generated code
