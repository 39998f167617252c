/*
 * Wraps one integer, Index, as a protobuf message. Parser and MergeFrom(CodedInputStream) decode
 * it, and CalculateSize and WriteTo encode it. Zero stands for unset throughout: it is not
 * written, not merged from another instance, and not mixed into the hash. The copy constructor and
 * Equals compare or copy just that field.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
public sealed partial class NetCGRecvPower : pb::IMessage<NetCGRecvPower> {
  /// <summary>
  /// A single parser instance is shared by all callers; its factory hands
  /// MergeFrom(CodedInputStream) a new empty message each time.
  /// </summary>
  private static readonly pb::MessageParser<NetCGRecvPower> _parser = new pb::MessageParser<NetCGRecvPower>(() => new NetCGRecvPower());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<NetCGRecvPower> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 11 must stay aligned with this message's entry in the NetCGReflection descriptor's
    // message list, or reflection and ToString will use the wrong field layout.
    get { return global::NetCGReflection.Descriptor.MessageTypes[11]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NetCGRecvPower() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NetCGRecvPower(NetCGRecvPower other) : this() {
    // The sole field is a value type, so assigning it is a full copy.
    index_ = other.index_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NetCGRecvPower Clone() {
    return new NetCGRecvPower(this);
  }

  /// <summary>Field number for the "index" field.</summary>
  public const int IndexFieldNumber = 1;
  private int index_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Index {
    get { return index_; }
    set {
      index_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // 'as' yields null for a different type, and the typed overload returns false for null.
    return Equals(other as NetCGRecvPower);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(NetCGRecvPower other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Index != other.Index) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // A default instance hashes to 1; for example, Index 7 hashes to 1 ^ 7 = 6.
    if (Index != 0) hash ^= Index.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Index 0 produces no output. Tag 8 is field 1 with the varint wire type.
    if (Index != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(Index);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (Index != 0) {
      // For example, Index 1 takes a tag byte plus one varint byte, 2 in all, while Index 128
      // needs two varint bytes, 3 in all.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Index);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(NetCGRecvPower other) {
    if (other == null) {
      return;
    }
    // A zero source Index leaves this instance unchanged, so merging cannot clear it.
    if (other.Index != 0) {
      Index = other.Index;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // The loop stops when ReadTag returns 0 at the end of input; a repeated field 1 keeps the last
    // value.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unknown fields are skipped so the rest of the input can still be read; their contents
          // are discarded.
          input.SkipLastField();
          break;
        case 8: {
          Index = input.ReadInt32();
          break;
        }
      }
    }
  }

  #region Nested types
  /// <summary>Container for nested types declared in the NetCGRecvPower message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static partial class Types {
    public enum ID {
      [pbr::OriginalName("NONE")] None = 0,
      [pbr::OriginalName("CODE1")] Code1 = 43,
      [pbr::OriginalName("CODE2")] Code2 = 12,
    }

  }
  #endregion

}

#endregion

#endregion Designer generated code
