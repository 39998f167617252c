/*
 * Holds one integer, Groupid, and converts it to and from the protobuf binary format. Parser and
 * MergeFrom(CodedInputStream) decode bytes into an instance, and CalculateSize and WriteTo produce
 * the matching encoding. Zero is the proto3 default, so a zero Groupid is treated as unset and is
 * not written. Copying, equality, hashing and object merging all work on that single field.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
public sealed partial class NetCGOpenStory : pb::IMessage<NetCGOpenStory> {
  /// <summary>
  /// Shared parser whose factory returns an empty message, which MergeFrom(CodedInputStream) then
  /// fills from the input.
  /// </summary>
  private static readonly pb::MessageParser<NetCGOpenStory> _parser = new pb::MessageParser<NetCGOpenStory>(() => new NetCGOpenStory());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<NetCGOpenStory> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 5 must match this message's position in the NetCGReflection descriptor's message list;
    // otherwise reflection-based code such as ToString would use another message's field layout.
    get { return global::NetCGReflection.Descriptor.MessageTypes[5]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NetCGOpenStory() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NetCGOpenStory(NetCGOpenStory other) : this() {
    // The only state is one value field, so a plain assignment is a full copy.
    groupid_ = other.groupid_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NetCGOpenStory Clone() {
    return new NetCGOpenStory(this);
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

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // A null argument, or one of another type, becomes null through 'as', so the typed overload
    // returns false.
    return Equals(other as NetCGOpenStory);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(NetCGOpenStory other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Groupid != other.Groupid) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Starting at 1 and XOR-ing only non-zero fields gives a default instance a hash of 1, which
    // agrees with Equals. For example, Groupid 4 hashes to 1 ^ 4 = 5.
    if (Groupid != 0) hash ^= Groupid.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // A zero Groupid is skipped, so a default message encodes to no bytes. Tag 8 is (field 1 << 3)
    // | wire type 0, which is varint.
    if (Groupid != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(Groupid);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (Groupid != 0) {
      // One tag byte plus the varint length. For example, Groupid 300 needs 2 varint bytes, giving
      // 3 in all. A negative value takes 10 varint bytes, giving 11. This must agree with WriteTo.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Groupid);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(NetCGOpenStory other) {
    if (other == null) {
      return;
    }
    // Only a non-zero source value overwrites, so merging can never reset Groupid to 0.
    if (other.Groupid != 0) {
      Groupid = other.Groupid;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of input, which ends the loop. If field 1 appears more than
    // once, the last value read wins.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unknown tags are skipped rather than rejected, so input with extra fields still
          // parses. Those extra fields are not kept.
          input.SkipLastField();
          break;
        case 8: {
          Groupid = input.ReadInt32();
          break;
        }
      }
    }
  }

  #region Nested types
  /// <summary>Container for nested types declared in the NetCGOpenStory message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static partial class Types {
    public enum ID {
      [pbr::OriginalName("NONE")] None = 0,
      [pbr::OriginalName("CODE1")] Code1 = 43,
      [pbr::OriginalName("CODE2")] Code2 = 6,
    }

  }
  #endregion

}

#endregion

#endregion Designer generated code
