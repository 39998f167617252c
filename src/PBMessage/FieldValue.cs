/*
 * Holds a protobuf message with five separate value slots (an int32, a string, a bool, a float and
 * a byte string), with the members that clone, compare, hash, serialize and parse it. The shown
 * code does not limit how many slots are set at once. Each slot is written, sized, hashed and
 * merged only when it differs from its default: 0, empty, false or 0F. The string and bytes fields
 * start empty rather than null, and their setters reject null, so the other methods can read
 * Length without a null check.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace PBMessage {
  public sealed partial class FieldValue : pb::IMessage<FieldValue> {
    /// <summary>
    /// The static parser's factory gives each parse a new FieldValue with empty string and bytes.
    /// </summary>
    private static readonly pb::MessageParser<FieldValue> _parser = new pb::MessageParser<FieldValue>(() => new FieldValue());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FieldValue> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Takes entry 1 of the CommonReflection file descriptor's message list.
      get { return global::PBMessage.CommonReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FieldValue() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FieldValue(FieldValue other) : this() {
      intValue_ = other.intValue_;
      // The string and ByteString are copied by reference; both types are immutable, so the copy
      // cannot be changed through the source.
      stringValue_ = other.stringValue_;
      boolValue_ = other.boolValue_;
      floatValue_ = other.floatValue_;
      dataValue_ = other.dataValue_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FieldValue Clone() {
      return new FieldValue(this);
    }

    /// <summary>Field number for the "intValue" field.</summary>
    public const int IntValueFieldNumber = 1;
    private int intValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IntValue {
      get { return intValue_; }
      set {
        intValue_ = value;
      }
    }

    /// <summary>Field number for the "stringValue" field.</summary>
    public const int StringValueFieldNumber = 2;
    /// <summary>
    /// Starts as an empty string so that StringValue.Length is valid before any assignment.
    /// </summary>
    private string stringValue_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string StringValue {
      get { return stringValue_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps this field non-null.
        stringValue_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "boolValue" field.</summary>
    public const int BoolValueFieldNumber = 3;
    private bool boolValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool BoolValue {
      get { return boolValue_; }
      set {
        boolValue_ = value;
      }
    }

    /// <summary>Field number for the "floatValue" field.</summary>
    public const int FloatValueFieldNumber = 4;
    private float floatValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float FloatValue {
      get { return floatValue_; }
      set {
        floatValue_ = value;
      }
    }

    /// <summary>Field number for the "dataValue" field.</summary>
    public const int DataValueFieldNumber = 5;
    /// <summary>
    /// Starts as ByteString.Empty so that DataValue.Length is valid before any assignment.
    /// </summary>
    private pb::ByteString dataValue_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString DataValue {
      get { return dataValue_; }
      set {
        // Rejecting null here keeps the Length checks in WriteTo, CalculateSize and MergeFrom
        // valid.
        dataValue_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as FieldValue);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FieldValue other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (IntValue != other.IntValue) return false;
      // The string != operator compares content, not references.
      if (StringValue != other.StringValue) return false;
      if (BoolValue != other.BoolValue) return false;
      // Floats are compared by bit pattern, so a NaN equals a NaN with the same bits, and 0F and
      // -0F are not equal.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(FloatValue, other.FloatValue)) return false;
      // ByteString's != operator compares the bytes, not the instances.
      if (DataValue != other.DataValue) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (IntValue != 0) hash ^= IntValue.GetHashCode();
      if (StringValue.Length != 0) hash ^= StringValue.GetHashCode();
      if (BoolValue != false) hash ^= BoolValue.GetHashCode();
      // Hashes with the same bitwise comparer that Equals uses, so identical NaN values also
      // produce identical hashes.
      if (FloatValue != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(FloatValue);
      if (DataValue.Length != 0) hash ^= DataValue.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (IntValue != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(IntValue);
      }
      if (StringValue.Length != 0) {
        // Tag 18 is field 2, length-delimited (2 × 8 + 2); WriteString writes the UTF-8 byte
        // length and then the bytes.
        output.WriteRawTag(18);
        output.WriteString(StringValue);
      }
      if (BoolValue != false) {
        output.WriteRawTag(24);
        output.WriteBool(BoolValue);
      }
      if (FloatValue != 0F) {
        // Tag 37 is field 4 with wire type 5, a fixed 32-bit value (4 × 8 + 5).
        output.WriteRawTag(37);
        output.WriteFloat(FloatValue);
      }
      if (DataValue.Length != 0) {
        // Tag 42 is field 5, length-delimited (5 × 8 + 2).
        output.WriteRawTag(42);
        output.WriteBytes(DataValue);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (IntValue != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IntValue);
      }
      if (StringValue.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes, so "abc" gives 1 + 3
        // and the whole term is 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(StringValue);
      }
      if (BoolValue != false) {
        size += 1 + 1;
      }
      if (FloatValue != 0F) {
        // A float is a fixed 32-bit value, so it always takes four bytes after its one-byte tag.
        size += 1 + 4;
      }
      if (DataValue.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(DataValue);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FieldValue other) {
      if (other == null) {
        return;
      }
      if (other.IntValue != 0) {
        IntValue = other.IntValue;
      }
      // An empty string or empty bytes in the source counts as unset and leaves this message's
      // value unchanged.
      if (other.StringValue.Length != 0) {
        StringValue = other.StringValue;
      }
      if (other.BoolValue != false) {
        BoolValue = other.BoolValue;
      }
      if (other.FloatValue != 0F) {
        FloatValue = other.FloatValue;
      }
      if (other.DataValue.Length != 0) {
        DataValue = other.DataValue;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of the input.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags outside the five known ones are skipped and not kept.
            input.SkipLastField();
            break;
          case 8: {
            IntValue = input.ReadInt32();
            break;
          }
          case 18: {
            // ReadString decodes a length-prefixed UTF-8 string; a repeated tag replaces the
            // earlier value.
            StringValue = input.ReadString();
            break;
          }
          case 24: {
            BoolValue = input.ReadBool();
            break;
          }
          case 37: {
            // Reads four little-endian bytes, matching the fixed-width size counted in
            // CalculateSize.
            FloatValue = input.ReadFloat();
            break;
          }
          case 42: {
            DataValue = input.ReadBytes();
            break;
          }
        }
      }
    }


  }
}

#endregion


#endregion Designer generated code
