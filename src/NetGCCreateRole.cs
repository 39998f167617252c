/*
 * Pairs a result sub-message with a player data sub-message and handles their protobuf binary
 * encoding. Parser and MergeFrom(CodedInputStream) build each sub-message the first time its tag
 * is seen and merge later data into it. CalculateSize and WriteTo emit only the non-null
 * sub-messages, each as a length-prefixed record. Cloning deep-copies both sub-messages, and
 * Equals and GetHashCode defer to their own implementations.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
public sealed partial class NetGCCreateRole : pb::IMessage<NetGCCreateRole> {
  private static readonly pb::MessageParser<NetGCCreateRole> _parser = new pb::MessageParser<NetGCCreateRole>(() => new NetGCCreateRole());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<NetGCCreateRole> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 4 must correspond to this message's place in the NetCGReflection descriptor, which
    // reflection and ToString depend on.
    get { return global::NetCGReflection.Descriptor.MessageTypes[4]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NetGCCreateRole() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NetGCCreateRole(NetGCCreateRole other) : this() {
    // Both sub-messages are cloned, so changes to the copy do not reach the source; null fields
    // stay null.
    result_ = other.result_ != null ? other.result_.Clone() : null;
    playerData_ = other.playerData_ != null ? other.playerData_.Clone() : null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NetGCCreateRole Clone() {
    return new NetGCCreateRole(this);
  }

  /// <summary>Field number for the "result" field.</summary>
  public const int ResultFieldNumber = 1;
  private global::PBMessage.TFResult result_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::PBMessage.TFResult Result {
    get { return result_; }
    set {
      result_ = value;
    }
  }

  /// <summary>Field number for the "playerData" field.</summary>
  public const int PlayerDataFieldNumber = 2;
  /// <summary>
  /// Null means no player data. The setter takes any value, including null, and the encoder skips
  /// null.
  /// </summary>
  private global::PBMessage.PlayerAllData playerData_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::PBMessage.PlayerAllData PlayerData {
    get { return playerData_; }
    set {
      playerData_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as NetGCCreateRole);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(NetGCCreateRole other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals treats null on both sides as equal and null on one side as unequal; otherwise
    // it calls the sub-message's Equals.
    if (!object.Equals(Result, other.Result)) return false;
    if (!object.Equals(PlayerData, other.PlayerData)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Null sub-messages add nothing, so an empty instance hashes to 1.
    if (result_ != null) hash ^= Result.GetHashCode();
    if (playerData_ != null) hash ^= PlayerData.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Tag 10 is field 1 and tag 18 is field 2, both with wire type 2, length-delimited.
    // WriteMessage writes the body length, then the body.
    if (result_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(Result);
    }
    if (playerData_ != null) {
      output.WriteRawTag(18);
      output.WriteMessage(PlayerData);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    // Each present sub-message costs one tag byte plus ComputeMessageSize, which covers the length
    // prefix and the body.
    if (result_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Result);
    }
    if (playerData_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(PlayerData);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(NetGCCreateRole other) {
    if (other == null) {
      return;
    }
    if (other.result_ != null) {
      // The target sub-message is created if missing, and the source is merged into it rather than
      // assigned, so this message never holds the source's object.
      if (result_ == null) {
        Result = new global::PBMessage.TFResult();
      }
      Result.MergeFrom(other.Result);
    }
    if (other.playerData_ != null) {
      if (playerData_ == null) {
        PlayerData = new global::PBMessage.PlayerAllData();
      }
      PlayerData.MergeFrom(other.PlayerData);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 when the input is used up, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Tags other than 10 and 18 are skipped and not kept.
          input.SkipLastField();
          break;
        case 10: {
          // A Result record that appears more than once is merged into the existing Result instead
          // of replacing it; PlayerData below works the same way.
          if (result_ == null) {
            Result = new global::PBMessage.TFResult();
          }
          input.ReadMessage(Result);
          break;
        }
        case 18: {
          if (playerData_ == null) {
            PlayerData = new global::PBMessage.PlayerAllData();
          }
          input.ReadMessage(PlayerData);
          break;
        }
      }
    }
  }

  #region Nested types
  /// <summary>Container for nested types declared in the NetGCCreateRole message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static partial class Types {
    public enum ID {
      [pbr::OriginalName("NONE")] None = 0,
      [pbr::OriginalName("CODE1")] Code1 = 44,
      [pbr::OriginalName("CODE2")] Code2 = 5,
    }

    public enum ErrorCode {
      [pbr::OriginalName("ENONE")] Enone = 0,
      [pbr::OriginalName("AGAIN")] Again = 1,
      [pbr::OriginalName("WORD")] Word = 2,
      [pbr::OriginalName("DATA")] Data = 3,
    }

  }
  #endregion

}

#endregion

#endregion Designer generated code
