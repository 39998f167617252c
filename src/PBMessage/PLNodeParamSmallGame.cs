/*
 * Holds a LevelNodeSmallGameType value plus three optional FieldValue submessages and encodes them
 * in protobuf wire format. A submessage counts as present when its field is non-null; WriteTo,
 * CalculateSize, Equals and GetHashCode all use the same null checks, and the enum is omitted when
 * it is LnsgtNone. Clone and both MergeFrom overloads build their own FieldValue instances instead
 * of sharing the source's, while the property setters store whatever reference they are given.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace PBMessage {
  public sealed partial class PLNodeParamSmallGame : pb::IMessage<PLNodeParamSmallGame> {
    private static readonly pb::MessageParser<PLNodeParamSmallGame> _parser = new pb::MessageParser<PLNodeParamSmallGame>(() => new PLNodeParamSmallGame());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PLNodeParamSmallGame> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PBMessage.CommonReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PLNodeParamSmallGame() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PLNodeParamSmallGame(PLNodeParamSmallGame other) : this() {
      type_ = other.type_;
      // Each non-null submessage is cloned, so editing a clone's parameters does not change the
      // original; nulls stay null.
      param1_ = other.param1_ != null ? other.param1_.Clone() : null;
      param2_ = other.param2_ != null ? other.param2_.Clone() : null;
      param3_ = other.param3_ != null ? other.param3_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PLNodeParamSmallGame Clone() {
      return new PLNodeParamSmallGame(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// LnsgtNone is the default and WriteTo skips it, so it is what a receiver sees when the type
    /// is missing.
    /// </summary>
    private global::PBMessage.LevelNodeSmallGameType type_ = global::PBMessage.LevelNodeSmallGameType.LnsgtNone;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PBMessage.LevelNodeSmallGameType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "param1" field.</summary>
    public const int Param1FieldNumber = 2;
    /// <summary>
    /// Null means the parameter is absent; the setter stores the given reference itself, so a
    /// FieldValue assigned here stays shared with the caller.
    /// </summary>
    private global::PBMessage.FieldValue param1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PBMessage.FieldValue Param1 {
      get { return param1_; }
      set {
        param1_ = value;
      }
    }

    /// <summary>Field number for the "param2" field.</summary>
    public const int Param2FieldNumber = 3;
    private global::PBMessage.FieldValue param2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PBMessage.FieldValue Param2 {
      get { return param2_; }
      set {
        param2_ = value;
      }
    }

    /// <summary>Field number for the "param3" field.</summary>
    public const int Param3FieldNumber = 4;
    private global::PBMessage.FieldValue param3_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PBMessage.FieldValue Param3 {
      get { return param3_; }
      set {
        param3_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PLNodeParamSmallGame);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PLNodeParamSmallGame other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      // object.Equals treats two nulls as equal and a null against a non-null as unequal, and
      // otherwise defers to FieldValue's own Equals.
      if (!object.Equals(Param1, other.Param1)) return false;
      if (!object.Equals(Param2, other.Param2)) return false;
      if (!object.Equals(Param3, other.Param3)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only a non-default enum value and non-null submessages enter the hash, matching what
      // Equals compares.
      if (Type != global::PBMessage.LevelNodeSmallGameType.LnsgtNone) hash ^= Type.GetHashCode();
      if (param1_ != null) hash ^= Param1.GetHashCode();
      if (param2_ != null) hash ^= Param2.GetHashCode();
      if (param3_ != null) hash ^= Param3.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Type != global::PBMessage.LevelNodeSmallGameType.LnsgtNone) {
        // Tag 8 is field 1 as a varint; the enum is written as its int value, so numbers outside
        // the declared members still round-trip.
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
      if (param1_ != null) {
        // Tag 18 is field 2 with wire type 2 (length-delimited): 2 << 3 | 2 = 18, and fields 3 and
        // 4 give 26 and 34. WriteMessage puts the submessage's length before its bytes.
        output.WriteRawTag(18);
        output.WriteMessage(Param1);
      }
      if (param2_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Param2);
      }
      if (param3_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(Param3);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != global::PBMessage.LevelNodeSmallGameType.LnsgtNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (param1_ != null) {
        // ComputeMessageSize covers the length prefix and the body, so a present FieldValue whose
        // CalculateSize is 0 still costs 2 bytes: one tag byte and one zero length byte.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Param1);
      }
      if (param2_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Param2);
      }
      if (param3_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Param3);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PLNodeParamSmallGame other) {
      if (other == null) {
        return;
      }
      if (other.Type != global::PBMessage.LevelNodeSmallGameType.LnsgtNone) {
        Type = other.Type;
      }
      // Submessages are merged field by field rather than replaced: a missing target is created
      // empty first, then the source's values are merged into it.
      if (other.param1_ != null) {
        if (param1_ == null) {
          Param1 = new global::PBMessage.FieldValue();
        }
        Param1.MergeFrom(other.Param1);
      }
      if (other.param2_ != null) {
        if (param2_ == null) {
          Param2 = new global::PBMessage.FieldValue();
        }
        Param2.MergeFrom(other.Param2);
      }
      if (other.param3_ != null) {
        if (param3_ == null) {
          Param3 = new global::PBMessage.FieldValue();
        }
        Param3.MergeFrom(other.Param3);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // The cast accepts any integer, so an enum number this code does not declare is kept
            // as-is rather than rejected.
            Type = (global::PBMessage.LevelNodeSmallGameType) input.ReadEnum();
            break;
          }
          case 18: {
            // If field 2 occurs again in the same input, ReadMessage merges into the existing
            // Param1 instead of replacing it; the same holds for Param2 and Param3.
            if (param1_ == null) {
              Param1 = new global::PBMessage.FieldValue();
            }
            input.ReadMessage(Param1);
            break;
          }
          case 26: {
            if (param2_ == null) {
              Param2 = new global::PBMessage.FieldValue();
            }
            input.ReadMessage(Param2);
            break;
          }
          case 34: {
            if (param3_ == null) {
              Param3 = new global::PBMessage.FieldValue();
            }
            input.ReadMessage(Param3);
            break;
          }
        }
      }
    }


  }
}

#endregion


#endregion Designer generated code
