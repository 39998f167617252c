/*
 * Wraps one optional nested TFResult message as field 1. Presence is tracked by null rather than
 * by a default value: a null result is left out of the bytes, the equality test and the hash,
 * while an empty but non-null TFResult is still written as a zero-length field. Clone deep-copies
 * the nested message. Both MergeFrom overloads merge into an existing result instead of replacing
 * it, so fields already set there survive unless the incoming data sets them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace PBNetWorkMessage {
  public sealed partial class NetReConnResult : pb::IMessage<NetReConnResult> {
    private static readonly pb::MessageParser<NetReConnResult> _parser = new pb::MessageParser<NetReConnResult>(() => new NetReConnResult());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NetReConnResult> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 3 of the NetBasicReflection message list, which must line up with this message's
      // position there.
      get { return global::PBNetWorkMessage.NetBasicReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NetReConnResult() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NetReConnResult(NetReConnResult other) : this() {
      // Cloning the nested message keeps the copy from sharing mutable state with the source; a
      // null result stays null.
      result_ = other.result_ != null ? other.result_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NetReConnResult Clone() {
      return new NetReConnResult(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    private global::PBMessage.TFResult result_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PBMessage.TFResult Result {
      get { return result_; }
      set {
        // Unlike the string setters in this namespace, this accepts null, which clears the field.
        result_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NetReConnResult);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NetReConnResult other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals returns true when both are null and false when only one is; otherwise it
      // calls TFResult's Equals.
      if (!object.Equals(Result, other.Result)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (result_ != null) hash ^= Result.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (result_ != null) {
        output.WriteRawTag(10);
        // WriteMessage writes the nested size as a varint and then the nested bytes.
        output.WriteMessage(Result);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (result_ != null) {
        // The tag byte plus the size prefix plus the nested bytes; an empty TFResult gives 1 + 1 +
        // 0 = 2.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Result);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NetReConnResult other) {
      if (other == null) {
        return;
      }
      if (other.result_ != null) {
        if (result_ == null) {
          // An empty target is created first so that the merge below can copy into it field by
          // field.
          Result = new global::PBMessage.TFResult();
        }
        Result.MergeFrom(other.Result);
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
          case 10: {
            if (result_ == null) {
              Result = new global::PBMessage.TFResult();
            }
            // ReadMessage merges into the current Result, so if field 1 appears twice the two
            // parts are combined rather than the second replacing the first.
            input.ReadMessage(Result);
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the NetReConnResult message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static partial class Types {
      public enum ID {
        [pbr::OriginalName("NONE")] None = 0,
        [pbr::OriginalName("CODE1")] Code1 = 44,
        [pbr::OriginalName("CODE2")] Code2 = 1903,
      }

      public enum ErrorCode {
        /// <summary>
        /// Enone = 0 is the value a fresh field of this enum type starts at.
        /// </summary>
        [pbr::OriginalName("ENONE")] Enone = 0,
        [pbr::OriginalName("TOKEN_ERR")] TokenErr = 1,
        [pbr::OriginalName("NOT_FOUND")] NotFound = 2,
        [pbr::OriginalName("OLD_CONN")] OldConn = 3,
      }

    }
    #endregion

  }
}

#endregion


#endregion Designer generated code
