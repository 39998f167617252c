/*
 * Holds a protobuf message made of an optional TFResult and two int32 counters, curpower and
 * todayrecv, with the members that clone, compare, hash, size, write and parse it. WriteTo emits
 * the present fields in field-number order, and CalculateSize counts the same bytes. Both skip a
 * null result or a zero counter, so a change to one method has to be mirrored in the other.
 * Parsing runs through Parser or MergeFrom(CodedInputStream), while MergeFrom(NetGCRecvPower) lays
 * one in-memory message over another.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
public sealed partial class NetGCRecvPower : pb::IMessage<NetGCRecvPower> {
  /// <summary>
  /// Parser builds each new message through this factory and then fills it from the input.
  /// </summary>
  private static readonly pb::MessageParser<NetGCRecvPower> _parser = new pb::MessageParser<NetGCRecvPower>(() => new NetGCRecvPower());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<NetGCRecvPower> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 12 selects this type by its position in the NetCGReflection file descriptor's message
    // list.
    get { return global::NetCGReflection.Descriptor.MessageTypes[12]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NetGCRecvPower() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NetGCRecvPower(NetGCRecvPower other) : this() {
    // Makes a deep copy of the nested result through Clone; the two ints are copied by value.
    result_ = other.result_ != null ? other.result_.Clone() : null;
    curpower_ = other.curpower_;
    todayrecv_ = other.todayrecv_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NetGCRecvPower Clone() {
    return new NetGCRecvPower(this);
  }

  /// <summary>Field number for the "result" field.</summary>
  public const int ResultFieldNumber = 1;
  /// <summary>
  /// Stays null until it is set or read from input; a null result is not written, not counted in
  /// the size and not mixed into the hash.
  /// </summary>
  private global::PBMessage.TFResult result_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::PBMessage.TFResult Result {
    get { return result_; }
    set {
      result_ = value;
    }
  }

  /// <summary>Field number for the "curpower" field.</summary>
  public const int CurpowerFieldNumber = 2;
  private int curpower_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Curpower {
    get { return curpower_; }
    set {
      curpower_ = value;
    }
  }

  /// <summary>Field number for the "todayrecv" field.</summary>
  public const int TodayrecvFieldNumber = 3;
  private int todayrecv_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Todayrecv {
    get { return todayrecv_; }
    set {
      todayrecv_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as NetGCRecvPower);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(NetGCRecvPower other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Two null results count as equal; otherwise TFResult.Equals decides.
    if (!object.Equals(Result, other.Result)) return false;
    if (Curpower != other.Curpower) return false;
    if (Todayrecv != other.Todayrecv) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Zero counters are left out, so with Curpower 10 and Todayrecv 0 the hash is 1 ^ 10 = 11, the
    // same as for a message where Todayrecv was never set.
    int hash = 1;
    if (result_ != null) hash ^= Result.GetHashCode();
    if (Curpower != 0) hash ^= Curpower.GetHashCode();
    if (Todayrecv != 0) hash ^= Todayrecv.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (result_ != null) {
      // Tag 10 encodes field 1 with the length-delimited wire type: 1 × 8 + 2.
      output.WriteRawTag(10);
      output.WriteMessage(Result);
    }
    if (Curpower != 0) {
      // Tag 16 is field 2 as a varint, and tag 24 below is field 3; each fits in a single tag
      // byte.
      output.WriteRawTag(16);
      output.WriteInt32(Curpower);
    }
    if (Todayrecv != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(Todayrecv);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (result_ != null) {
      // Each term is one tag byte plus the encoded value, and ComputeMessageSize includes the
      // nested message's length prefix.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Result);
    }
    if (Curpower != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Curpower);
    }
    if (Todayrecv != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Todayrecv);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(NetGCRecvPower other) {
    if (other == null) {
      return;
    }
    if (other.result_ != null) {
      if (result_ == null) {
        // Result is created empty first so that the source result can be merged into it field by
        // field.
        Result = new global::PBMessage.TFResult();
      }
      Result.MergeFrom(other.Result);
    }
    // A zero in the source is treated as unset, so merging keeps this message's counter rather
    // than clearing it.
    if (other.Curpower != 0) {
      Curpower = other.Curpower;
    }
    if (other.Todayrecv != 0) {
      Todayrecv = other.Todayrecv;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Reads tags until ReadTag reports 0 at the end of the input.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unrecognized tags are discarded, not stored.
          input.SkipLastField();
          break;
        case 10: {
          // A second result field in the input merges into the result read first instead of
          // replacing it.
          if (result_ == null) {
            Result = new global::PBMessage.TFResult();
          }
          input.ReadMessage(Result);
          break;
        }
        case 16: {
          // For repeated scalar tags the last value read wins.
          Curpower = input.ReadInt32();
          break;
        }
        case 24: {
          Todayrecv = input.ReadInt32();
          break;
        }
      }
    }
  }

  #region Nested types
  /// <summary>Container for nested types declared in the NetGCRecvPower message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static partial class Types {
    /// <summary>
    /// The OriginalName attribute on each member supplies the name that reflection and JSON output
    /// use for it.
    /// </summary>
    public enum ID {
      [pbr::OriginalName("NONE")] None = 0,
      [pbr::OriginalName("CODE1")] Code1 = 44,
      [pbr::OriginalName("CODE2")] Code2 = 13,
    }

  }
  #endregion

}

#endregion

#endregion Designer generated code
