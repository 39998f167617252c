/*
 * Carries one int, Code, as field 1 of the NetServerPkill message. Zero is the unset value: a zero
 * Code is not written, does not change the hash and is not copied by MergeFrom(other), so a
 * decoded message cannot tell an explicit 0 from an absent field. The nested PKillCode enum lists
 * named values from PkcNone = 0 to PkcGm = 4, but Code itself is a plain int and keeps whatever
 * number it is given.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace PBNetWorkMessage {
  public sealed partial class NetServerPkill : pb::IMessage<NetServerPkill> {
    private static readonly pb::MessageParser<NetServerPkill> _parser = new pb::MessageParser<NetServerPkill>(() => new NetServerPkill());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NetServerPkill> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 7 of the NetBasicReflection message list.
      get { return global::PBNetWorkMessage.NetBasicReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NetServerPkill() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NetServerPkill(NetServerPkill other) : this() {
      // An int field, so the copy is a plain value copy.
      code_ = other.code_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NetServerPkill Clone() {
      return new NetServerPkill(this);
    }

    /// <summary>Field number for the "code" field.</summary>
    public const int CodeFieldNumber = 1;
    private int code_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Code {
      get { return code_; }
      set {
        // Any int is accepted; there is no range check.
        code_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NetServerPkill);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NetServerPkill other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Code != other.Code) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A zero Code leaves the hash at its starting value of 1.
      if (Code != 0) hash ^= Code.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) {
        // Tag 8 marks field 1 as a varint: (1 << 3) | 0.
        output.WriteRawTag(8);
        output.WriteInt32(Code);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        // Code 3 costs 1 + 1 = 2 bytes; a negative Code is written as a ten-byte varint, so it
        // costs 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NetServerPkill other) {
      if (other == null) {
        return;
      }
      if (other.Code != 0) {
        // A zero Code in other is skipped, so merging never clears this Code.
        Code = other.Code;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop ends when ReadTag returns 0, at the end of input.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags other than 8 are skipped without error, and their data is dropped.
            input.SkipLastField();
            break;
          case 8: {
            // If field 1 occurs twice, the later value overwrites the earlier one.
            Code = input.ReadInt32();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the NetServerPkill message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static partial class Types {
      public enum ID {
        [pbr::OriginalName("NONE")] None = 0,
        [pbr::OriginalName("CODE1")] Code1 = 44,
        [pbr::OriginalName("CODE2")] Code2 = 1907,
      }

      public enum PKillCode {
        /// <summary>
        /// PkcNone = 0 is the value an unset enum of this type reads as.
        /// </summary>
        [pbr::OriginalName("PKC_NONE")] PkcNone = 0,
        [pbr::OriginalName("PKC_NEWLOGIN")] PkcNewlogin = 1,
        [pbr::OriginalName("PKC_DBERROR")] PkcDberror = 2,
        [pbr::OriginalName("PKC_TIMEOUT")] PkcTimeout = 3,
        [pbr::OriginalName("PKC_GM")] PkcGm = 4,
      }

    }
    #endregion

  }
}

#endregion


#endregion Designer generated code
