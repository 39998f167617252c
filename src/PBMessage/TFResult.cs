/*
 * Carries a bool outcome and an int code in the protocol buffers binary form. False and 0 count as
 * unset: WriteTo and CalculateSize skip them, GetHashCode leaves them out, and MergeFrom(other)
 * does not copy them. A merge can therefore turn Result on but never back off.
 * MergeFrom(CodedInputStream) reads tags until ReadTag returns 0. A later value for a field
 * overwrites an earlier one, and unknown fields are skipped.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace PBMessage {
  public sealed partial class TFResult : pb::IMessage<TFResult> {
    private static readonly pb::MessageParser<TFResult> _parser = new pb::MessageParser<TFResult>(() => new TFResult());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TFResult> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 into CommonReflection's message types. It must match this message's position, or
      // ToString and reflection will describe the wrong message.
      get { return global::PBMessage.CommonReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TFResult() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TFResult(TFResult other) : this() {
      // Both fields are value types, so a plain field copy gives a fully independent clone.
      result_ = other.result_;
      code_ = other.code_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TFResult Clone() {
      return new TFResult(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    private bool result_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    /// <summary>Field number for the "code" field.</summary>
    public const int CodeFieldNumber = 2;
    private int code_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TFResult);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TFResult other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both fields must match exactly. A message with Result false and Code 0 equals a freshly
      // built one.
      if (Result != other.Result) return false;
      if (Code != other.Code) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // true hashes to 1 in .NET, so Result true with Code 0 gives 1 ^ 1 = 0, while a default
      // message hashes to 1.
      if (Result != false) hash ^= Result.GetHashCode();
      if (Code != 0) hash ^= Code.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != false) {
        // Tag 8 is field 1 as a varint, and tag 16 is field 2 as a varint. WriteBool writes the
        // single byte 1.
        output.WriteRawTag(8);
        output.WriteBool(Result);
      }
      if (Code != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Code);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Result != false) {
        // A true bool always costs one tag byte plus one value byte, so no size call is needed.
        size += 1 + 1;
      }
      if (Code != 0) {
        // Code 7 costs 1 + 1 = 2 bytes, while a negative code costs 1 + 10, because it is
        // sign-extended.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TFResult other) {
      if (other == null) {
        return;
      }
      // Only true is copied, so merging a false Result leaves this message's Result as it was.
      if (other.Result != false) {
        Result = other.Result;
      }
      if (other.Code != 0) {
        Code = other.Code;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and their data dropped.
            input.SkipLastField();
            break;
          case 8: {
            // ReadBool reads a varint and treats any nonzero value as true.
            Result = input.ReadBool();
            break;
          }
          case 16: {
            Code = input.ReadInt32();
            break;
          }
        }
      }
    }


  }
}

#endregion


#endregion Designer generated code
