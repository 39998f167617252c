/*
 * Holds three integers, Groupid, Stepid and Eventid, and reads and writes them in protobuf binary
 * form. Decoding goes through Parser into MergeFrom(CodedInputStream), which sets whichever fields
 * appear. Encoding uses CalculateSize for the length and WriteTo for the bytes, in field-number
 * order. Every field uses zero as its unset value, which governs what is written, merged and
 * hashed. Equality compares all three fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
public sealed partial class NetCGTouchStory : pb::IMessage<NetCGTouchStory> {
  private static readonly pb::MessageParser<NetCGTouchStory> _parser = new pb::MessageParser<NetCGTouchStory>(() => new NetCGTouchStory());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<NetCGTouchStory> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 7 must match this message's position in the NetCGReflection descriptor's message
    // types, since reflection and ToString read field information from there.
    get { return global::NetCGReflection.Descriptor.MessageTypes[7]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NetCGTouchStory() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NetCGTouchStory(NetCGTouchStory other) : this() {
    // All three fields are value types, so copying them field by field yields an independent
    // instance.
    groupid_ = other.groupid_;
    stepid_ = other.stepid_;
    eventid_ = other.eventid_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NetCGTouchStory Clone() {
    return new NetCGTouchStory(this);
  }

  /// <summary>Field number for the "groupid" field.</summary>
  public const int GroupidFieldNumber = 1;
  private int groupid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Groupid {
    get { return groupid_; }
    set {
      groupid_ = value;
    }
  }

  /// <summary>Field number for the "stepid" field.</summary>
  public const int StepidFieldNumber = 2;
  private int stepid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Stepid {
    get { return stepid_; }
    set {
      stepid_ = value;
    }
  }

  /// <summary>Field number for the "eventid" field.</summary>
  public const int EventidFieldNumber = 3;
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
    // Non-matching types become null through 'as', and the typed overload then returns false.
    return Equals(other as NetCGTouchStory);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(NetCGTouchStory other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Groupid != other.Groupid) return false;
    if (Stepid != other.Stepid) return false;
    if (Eventid != other.Eventid) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Only non-zero fields take part. For example, Groupid 2, Stepid 3 and Eventid 0 give 1 ^ 2 ^
    // 3 = 0, while a default instance gives 1.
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
    // Fields are written in number order and zeros are skipped. Tag 8 is field 1 as a varint, and
    // the tags below are built the same way.
    if (Groupid != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(Groupid);
    }
    if (Stepid != 0) {
      // Tag 16 is (2 << 3) | 0, field 2 as a varint; tag 24 further down is field 3 the same way.
      output.WriteRawTag(16);
      output.WriteInt32(Stepid);
    }
    if (Eventid != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(Eventid);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    // Each present field costs a tag byte plus its varint. For example, Groupid 1, Stepid 200 and
    // Eventid 0 give 2 + 3 = 5 bytes, because 200 exceeds 127 and needs two varint bytes.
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
  public void MergeFrom(NetCGTouchStory other) {
    if (other == null) {
      return;
    }
    // Each field is copied only if non-zero in the source, so zeros in the source leave existing
    // values alone.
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
    // Runs until ReadTag returns 0 at the end of input. The tags here must match those used in
    // WriteTo.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Fields this message does not define are stepped over and lost.
          input.SkipLastField();
          break;
        // If a field appears several times, the last value read is kept.
        case 8: {
          Groupid = input.ReadInt32();
          break;
        }
        case 16: {
          Stepid = input.ReadInt32();
          break;
        }
        case 24: {
          Eventid = input.ReadInt32();
          break;
        }
      }
    }
  }

  #region Nested types
  /// <summary>Container for nested types declared in the NetCGTouchStory message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static partial class Types {
    public enum ID {
      [pbr::OriginalName("NONE")] None = 0,
      [pbr::OriginalName("CODE1")] Code1 = 43,
      [pbr::OriginalName("CODE2")] Code2 = 8,
    }

  }
  #endregion

}

#endregion

#endregion Designer generated code
