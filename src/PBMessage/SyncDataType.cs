/*
 * Declares two enums for data synchronisation: SyncDataType says which value a sync message refers
 * to, and SyncDeltaDataType's only member is its zero entry.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace PBMessage {

  public enum SyncDataType {
    [pbr::OriginalName("SyncDataType_NONE")] None = 0,
    [pbr::OriginalName("SyncDataType_POWER_VALUE")] PowerValue = 1,
    [pbr::OriginalName("SyncDataType_COIN_COIN1")] CoinCoin1 = 2,
    [pbr::OriginalName("SyncDataType_COIN_COIN2")] CoinCoin2 = 3,
    [pbr::OriginalName("SyncDataType_COIN_COIN3")] CoinCoin3 = 4,
  }

  /// <summary>
  /// Because only None is defined, any delta value from the wire other than 0 stays an unnamed
  /// integer.
  /// </summary>
  public enum SyncDeltaDataType {
    [pbr::OriginalName("SyncDeltaDataType_NONE")] None = 0,
  }

}

#endregion


#endregion Designer generated code
