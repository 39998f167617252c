/*
 * Holds a protobuf message made of an optional TFResult and three int32 ids (groupid, stepid,
 * eventid), with the members that clone, compare, hash, serialize and parse it. Data goes out
 * through CalculateSize and WriteTo, which apply the same default checks in the same field order.
 * Data comes in through Parser or MergeFrom(CodedInputStream), which assigns fields as their tags
 * arrive. MergeFrom(NetGCTouchStory) combines two in-memory messages by merging the nested result
 * and copying only non-zero ids.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
public sealed partial class NetGCTouchStory : pb::IMessage<NetGCTouchStory> {
  /// <summary>
  /// A single static parser serves all parses, and its factory gives each parse a new empty
  /// message.
  /// </summary>
  private static readonly pb::MessageParser<NetGCTouchStory> _parser = new pb::MessageParser<NetGCTouchStory>(() => new NetGCTouchStory());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<NetGCTouchStory> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 8 picks this type out of the NetCGReflection file descriptor's message list by
    // position.
    get { return global::NetCGReflection.Descriptor.MessageTypes[8]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NetGCTouchStory() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NetGCTouchStory(NetGCTouchStory other) : this() {
    // The result is cloned so the copy owns its own nested message; the three ids are plain value
    // copies.
    result_ = other.result_ != null ? other.result_.Clone() : null;
    groupid_ = other.groupid_;
    stepid_ = other.stepid_;
    eventid_ = other.eventid_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NetGCTouchStory Clone() {
    return new NetGCTouchStory(this);
  }

  /// <summary>Field number for the "result" field.</summary>
  public const int ResultFieldNumber = 1;
  /// <summary>
  /// Null marks the result as absent; every method that reads Result checks this field first.
  /// </summary>
  private global::PBMessage.TFResult result_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::PBMessage.TFResult Result {
    get { return result_; }
    set {
      result_ = value;
    }
  }

  /// <summary>Field number for the "groupid" field.</summary>
  public const int GroupidFieldNumber = 2;
  private int groupid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Groupid {
    get { return groupid_; }
    set {
      groupid_ = value;
    }
  }

  /// <summary>Field number for the "stepid" field.</summary>
  public const int StepidFieldNumber = 3;
  private int stepid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Stepid {
    get { return stepid_; }
    set {
      stepid_ = value;
    }
  }

  /// <summary>Field number for the "eventid" field.</summary>
  public const int EventidFieldNumber = 4;
  private int eventid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Eventid {
    get { return eventid_; }
    set {
      eventid_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // A cast to another type yields null, and the typed overload returns false for null.
    return Equals(other as NetGCTouchStory);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(NetGCTouchStory other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals handles null on either side, so two messages without a result compare equal on
    // that field.
    if (!object.Equals(Result, other.Result)) return false;
    if (Groupid != other.Groupid) return false;
    if (Stepid != other.Stepid) return false;
    if (Eventid != other.Eventid) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // XORs the non-zero fields into a start value of 1; for Groupid 2, Stepid 3 and Eventid 4 that
    // gives 1 ^ 2 = 3, 3 ^ 3 = 0, 0 ^ 4 = 4, so unequal messages can share a hash while equal ones
    // always do.
    int hash = 1;
    if (result_ != null) hash ^= Result.GetHashCode();
    if (Groupid != 0) hash ^= Groupid.GetHashCode();
    if (Stepid != 0) hash ^= Stepid.GetHashCode();
    if (Eventid != 0) hash ^= Eventid.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (result_ != null) {
      // Tag 10 is field 1, length-delimited (1 × 8 + 2), so WriteMessage writes a length prefix
      // and then the nested bytes.
      output.WriteRawTag(10);
      output.WriteMessage(Result);
    }
    if (Groupid != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(Groupid);
    }
    if (Stepid != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(Stepid);
    }
    if (Eventid != 0) {
      // Tag 32 is field 4 as a varint (4 × 8 + 0); tags 16 and 24 above are fields 2 and 3.
      output.WriteRawTag(32);
      output.WriteInt32(Eventid);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (result_ != null) {
      // Each present field costs one tag byte plus its encoded size, matching what WriteTo writes
      // for the same test.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Result);
    }
    if (Groupid != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Groupid);
    }
    if (Stepid != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Stepid);
    }
    if (Eventid != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Eventid);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(NetGCTouchStory other) {
    if (other == null) {
      return;
    }
    if (other.result_ != null) {
      // An absent result is created empty before the merge so that the source's fields can be
      // copied into it.
      if (result_ == null) {
        Result = new global::PBMessage.TFResult();
      }
      Result.MergeFrom(other.Result);
    }
    // Zero ids in the source mean unset and leave this message's values in place.
    if (other.Groupid != 0) {
      Groupid = other.Groupid;
    }
    if (other.Stepid != 0) {
      Stepid = other.Stepid;
    }
    if (other.Eventid != 0) {
      Eventid = other.Eventid;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // The loop ends when ReadTag returns 0 at the end of the input.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Tags this message does not know are skipped and dropped rather than kept for output.
          input.SkipLastField();
          break;
        case 10: {
          // If the input carries the result field twice, the second occurrence merges into the
          // first.
          if (result_ == null) {
            Result = new global::PBMessage.TFResult();
          }
          input.ReadMessage(Result);
          break;
        }
        case 16: {
          // A repeated id tag overwrites the earlier value.
          Groupid = input.ReadInt32();
          break;
        }
        case 24: {
          Stepid = input.ReadInt32();
          break;
        }
        case 32: {
          Eventid = input.ReadInt32();
          break;
        }
      }
    }
  }

  #region Nested types
  /// <summary>Container for nested types declared in the NetGCTouchStory message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static partial class Types {
    /// <summary>
    /// The enum names shown in reflection and JSON come from these OriginalName attributes.
    /// </summary>
    public enum ID {
      [pbr::OriginalName("NONE")] None = 0,
      [pbr::OriginalName("CODE1")] Code1 = 44,
      [pbr::OriginalName("CODE2")] Code2 = 9,
    }

  }
  #endregion

}

#endregion

#endregion Designer generated code
