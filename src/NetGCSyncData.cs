/*
 * Defines two protobuf messages of identical shape: a repeated FieldValue under field 1 and a
 * repeated enum under field 2, differing only in the enum type and in the descriptor slot they
 * read from NetCGReflection (21 and 22). Each message writes its lists through static field
 * codecs, computes its size with the same codecs and parses by dispatching on tags, so WriteTo,
 * CalculateSize and MergeFrom must stay in step. Equality and hashing look only at the two lists,
 * and merging appends rather than replaces.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
/// <summary>
/// 全量数据
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed partial class NetGCSyncData : pb::IMessage<NetGCSyncData> {
  /// <summary>
  /// Parser builds an empty message through this factory and then fills it with MergeFrom.
  /// </summary>
  private static readonly pb::MessageParser<NetGCSyncData> _parser = new pb::MessageParser<NetGCSyncData>(() => new NetGCSyncData());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<NetGCSyncData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Looks up by position, so the index must match where this message sits among the file's
    // message types.
    get { return global::NetCGReflection.Descriptor.MessageTypes[21]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// Tag 10 is field 1 with wire type 2 (1 &lt;&lt; 3 | 2), each FieldValue written as a
  /// length-prefixed message.
  /// </summary>
  private static readonly pb::FieldCodec<global::PBMessage.FieldValue> _repeated_value_codec
      = pb::FieldCodec.ForMessage(10, global::PBMessage.FieldValue.Parser);
  /// <summary>
  /// Tag 18 is field 2 with wire type 2, so the enums are written packed; the casts keep any
  /// unlisted number as an enum value instead of dropping it.
  /// </summary>
  private static readonly pb::FieldCodec<global::PBMessage.SyncDataType> _repeated_type_codec
      = pb::FieldCodec.ForEnum(18, x => (int) x, x => (global::PBMessage.SyncDataType) x);
  private readonly pbc::RepeatedField<global::PBMessage.FieldValue> value_ = new pbc::RepeatedField<global::PBMessage.FieldValue>();
  private readonly pbc::RepeatedField<global::PBMessage.SyncDataType> type_ = new pbc::RepeatedField<global::PBMessage.SyncDataType>();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NetGCSyncData() {
    // Both constructors reach this hook, the copy constructor through this(); another part of the
    // partial class may supply it, otherwise it does nothing.
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NetGCSyncData(NetGCSyncData other) : this() {
    // Clone gives the copy its own lists, so adding to one message later leaves the other
    // unchanged.
    value_ = other.value_.Clone();
    type_ = other.type_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NetGCSyncData Clone() {
    return new NetGCSyncData(this);
  }

  /// <summary>Field number for the "value" field.</summary>
  public const int ValueFieldNumber = 1;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::PBMessage.FieldValue> Value {
    get { return value_; }
  }

  /// <summary>Field number for the "type" field.</summary>
  public const int TypeFieldNumber = 2;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::PBMessage.SyncDataType> Type {
    get { return type_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as NetGCSyncData);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(NetGCSyncData other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // RepeatedField equality compares element by element in order, so the same items in another
    // order are unequal.
    if(!value_.Equals(other.value_)) return false;
    if(!type_.Equals(other.type_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // XOR of the two list hashes starting from 1; two messages equal by Equals get the same value.
    int hash = 1;
    hash ^= value_.GetHashCode();
    hash ^= type_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Renders the message as JSON through the library's diagnostic formatter.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Field 1 then field 2; an empty list writes nothing, so an empty message is zero bytes.
    value_.WriteTo(output, _repeated_value_codec);
    type_.WriteTo(output, _repeated_type_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    // Uses the same codecs as WriteTo, so the total matches the bytes it writes, tags and any
    // packed length prefix included.
    size += value_.CalculateSize(_repeated_value_codec);
    size += type_.CalculateSize(_repeated_type_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(NetGCSyncData other) {
    if (other == null) {
      return;
    }
    // Appends rather than replaces: merging a message holding [a] into one holding [b] leaves [b,
    // a]; a null source changes nothing.
    value_.Add(other.value_);
    type_.Add(other.type_);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Each tag is read and then dispatched; a 0 tag marks the end of input and ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unknown fields are skipped, not kept, so writing the message again drops them.
          input.SkipLastField();
          break;
        case 10: {
          value_.AddEntriesFrom(input, _repeated_value_codec);
          break;
        }
        // 16 is field 2 as a single varint (2 << 3 | 0) and 18 the packed form; the parser takes
        // both, and each adds to the same list.
        case 18:
        case 16: {
          type_.AddEntriesFrom(input, _repeated_type_codec);
          break;
        }
      }
    }
  }

  #region Nested types
  /// <summary>Container for nested types declared in the NetGCSyncData message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static partial class Types {
    /// <summary>
    /// Members are listed out of numeric order; each member's value is its assigned number, not its
    /// position.
    /// </summary>
    public enum ID {
      [pbr::OriginalName("NONE")] None = 0,
      [pbr::OriginalName("CODE1")] Code1 = 44,
      [pbr::OriginalName("CODE2")] Code2 = 24,
    }

  }
  #endregion

}

/// <summary>
/// 增量数据
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed partial class NetGCSyncDeltaData : pb::IMessage<NetGCSyncDeltaData> {
  /// <summary>
  /// NetGCSyncDeltaData repeats NetGCSyncData member for member; only field 2's enum type
  /// SyncDeltaDataType and descriptor slot 22 differ.
  /// </summary>
  private static readonly pb::MessageParser<NetGCSyncDeltaData> _parser = new pb::MessageParser<NetGCSyncDeltaData>(() => new NetGCSyncDeltaData());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<NetGCSyncDeltaData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::NetCGReflection.Descriptor.MessageTypes[22]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  private static readonly pb::FieldCodec<global::PBMessage.FieldValue> _repeated_value_codec
      = pb::FieldCodec.ForMessage(10, global::PBMessage.FieldValue.Parser);
  /// <summary>
  /// Same packed tag 18 as the other message; the casts convert between int and SyncDeltaDataType.
  /// </summary>
  private static readonly pb::FieldCodec<global::PBMessage.SyncDeltaDataType> _repeated_type_codec
      = pb::FieldCodec.ForEnum(18, x => (int) x, x => (global::PBMessage.SyncDeltaDataType) x);
  private readonly pbc::RepeatedField<global::PBMessage.FieldValue> value_ = new pbc::RepeatedField<global::PBMessage.FieldValue>();
  private readonly pbc::RepeatedField<global::PBMessage.SyncDeltaDataType> type_ = new pbc::RepeatedField<global::PBMessage.SyncDeltaDataType>();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NetGCSyncDeltaData() {
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NetGCSyncDeltaData(NetGCSyncDeltaData other) : this() {
    // Separate lists again, so the clone and the source can be edited independently.
    value_ = other.value_.Clone();
    type_ = other.type_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NetGCSyncDeltaData Clone() {
    return new NetGCSyncDeltaData(this);
  }

  /// <summary>Field number for the "value" field.</summary>
  public const int ValueFieldNumber = 1;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::PBMessage.FieldValue> Value {
    get { return value_; }
  }

  /// <summary>Field number for the "type" field.</summary>
  public const int TypeFieldNumber = 2;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::PBMessage.SyncDeltaDataType> Type {
    get { return type_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as NetGCSyncDeltaData);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(NetGCSyncDeltaData other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if(!value_.Equals(other.value_)) return false;
    if(!type_.Equals(other.type_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    hash ^= value_.GetHashCode();
    hash ^= type_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    value_.WriteTo(output, _repeated_value_codec);
    type_.WriteTo(output, _repeated_type_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    size += value_.CalculateSize(_repeated_value_codec);
    size += type_.CalculateSize(_repeated_type_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(NetGCSyncDeltaData other) {
    if (other == null) {
      return;
    }
    // Appends in order, like the other message's MergeFrom.
    value_.Add(other.value_);
    type_.Add(other.type_);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          value_.AddEntriesFrom(input, _repeated_value_codec);
          break;
        }
        // Both encodings of field 2 feed one list, so a stream mixing packed and single entries
        // still parses in order.
        case 18:
        case 16: {
          type_.AddEntriesFrom(input, _repeated_type_codec);
          break;
        }
      }
    }
  }

  #region Nested types
  /// <summary>Container for nested types declared in the NetGCSyncDeltaData message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static partial class Types {
    /// <summary>
    /// A second, separate ID enum with the same members; values of one do not convert to the other
    /// without a cast.
    /// </summary>
    public enum ID {
      [pbr::OriginalName("NONE")] None = 0,
      [pbr::OriginalName("CODE1")] Code1 = 44,
      [pbr::OriginalName("CODE2")] Code2 = 24,
    }

  }
  #endregion

}

#endregion

#endregion Designer generated code
