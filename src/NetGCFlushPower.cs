/*
 * Wraps a protobuf message holding an embedded TFResult and two int32 values, Power and Time,
 * behind the Google.Protobuf IMessage interface. Decoding runs from Parser into
 * MergeFrom(CodedInputStream), which dispatches on each wire tag. Encoding runs through WriteTo,
 * and CalculateSize predicts its byte count by applying the same per-field checks. A null Result
 * or a zero int is treated as absent: it is not encoded, not hashed and not copied by a merge from
 * another message.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
public sealed partial class NetGCFlushPower : pb::IMessage<NetGCFlushPower> {
  private static readonly pb::MessageParser<NetGCFlushPower> _parser = new pb::MessageParser<NetGCFlushPower>(() => new NetGCFlushPower());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<NetGCFlushPower> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Position 10 in the NetCGReflection descriptor's message list; if the messages in that
    // descriptor are reordered, this index must follow.
    get { return global::NetCGReflection.Descriptor.MessageTypes[10]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NetGCFlushPower() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NetGCFlushPower(NetGCFlushPower other) : this() {
    // Result is cloned and Power and Time are copied by value, so the two messages never hold the
    // same TFResult instance.
    result_ = other.result_ != null ? other.result_.Clone() : null;
    power_ = other.power_;
    time_ = other.time_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NetGCFlushPower Clone() {
    return new NetGCFlushPower(this);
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

  /// <summary>Field number for the "power" field.</summary>
  public const int PowerFieldNumber = 2;
  private int power_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Power {
    get { return power_; }
    set {
      power_ = value;
    }
  }

  /// <summary>Field number for the "time" field.</summary>
  public const int TimeFieldNumber = 3;
  private int time_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Time {
    get { return time_; }
    set {
      time_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // A null or differently typed argument turns into null through the as-cast and compares
    // unequal.
    return Equals(other as NetGCFlushPower);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(NetGCFlushPower other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Two null Results compare equal; otherwise TFResult's own Equals decides.
    if (!object.Equals(Result, other.Result)) return false;
    if (Power != other.Power) return false;
    if (Time != other.Time) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (result_ != null) hash ^= Result.GetHashCode();
    if (Power != 0) hash ^= Power.GetHashCode();
    // Under XOR, fields can cancel: Power 3 and Time 3 with no Result hash to 1, the same as an
    // empty message.
    if (Time != 0) hash ^= Time.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (result_ != null) {
      // Tag 10 is field 1 with wire type 2 (length-delimited), followed by Result's length and
      // bytes. Tags 16 and 24 are fields 2 and 3 with wire type 0 (varint).
      output.WriteRawTag(10);
      output.WriteMessage(Result);
    }
    if (Power != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(Power);
    }
    if (Time != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(Time);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (result_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Result);
    }
    if (Power != 0) {
      // Each field is a tag byte plus a varint, and each varint byte carries 7 bits. Time 100
      // costs 1 + 1 = 2 bytes, and Time 1000 costs 1 + 2 = 3.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Power);
    }
    if (Time != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Time);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(NetGCFlushPower other) {
    if (other == null) {
      return;
    }
    // Merges into an existing Result field by field instead of replacing it.
    if (other.result_ != null) {
      if (result_ == null) {
        Result = new global::PBMessage.TFResult();
      }
      Result.MergeFrom(other.Result);
    }
    // A Power or Time of 0 in other cannot clear a non-zero value here.
    if (other.Power != 0) {
      Power = other.Power;
    }
    if (other.Time != 0) {
      Time = other.Time;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Loops until ReadTag yields 0 at end of input. Each case consumes exactly its field's payload
    // before the next tag is read.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Skipping keeps an unknown field from stopping the parse, but its bytes are discarded.
          input.SkipLastField();
          break;
        case 10: {
          if (result_ == null) {
            Result = new global::PBMessage.TFResult();
          }
          input.ReadMessage(Result);
          break;
        }
        case 16: {
          Power = input.ReadInt32();
          break;
        }
        case 24: {
          Time = input.ReadInt32();
          break;
        }
      }
    }
  }

  #region Nested types
  /// <summary>Container for nested types declared in the NetGCFlushPower message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static partial class Types {
    public enum ID {
      /// <summary>
      /// OriginalName keeps the proto-side spelling used by reflection and JSON output; only the
      /// numbers are encoded.
      /// </summary>
      [pbr::OriginalName("NONE")] None = 0,
      [pbr::OriginalName("CODE1")] Code1 = 44,
      [pbr::OriginalName("CODE2")] Code2 = 11,
    }

  }
  #endregion

}

#endregion

#endregion Designer generated code
