/*
 * Carries one int, Type, as field 1 of the NetServerStoping message and reads and writes it in
 * protobuf form. The value 0 means unset everywhere: WriteTo and CalculateSize both skip it so
 * their byte counts agree, the hash ignores it, and MergeFrom(other) does not copy it.
 * MergeFrom(CodedInputStream) is what Parser calls on a new instance, and it can also be called on
 * a filled one to overlay more input.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace PBNetWorkMessage {
  public sealed partial class NetServerStoping : pb::IMessage<NetServerStoping> {
    private static readonly pb::MessageParser<NetServerStoping> _parser = new pb::MessageParser<NetServerStoping>(() => new NetServerStoping());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NetServerStoping> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 5 of the NetBasicReflection message list.
      get { return global::PBNetWorkMessage.NetBasicReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NetServerStoping() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NetServerStoping(NetServerStoping other) : this() {
      type_ = other.type_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NetServerStoping Clone() {
      // Goes through the copy constructor, which copies the single int.
      return new NetServerStoping(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NetServerStoping);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NetServerStoping other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two instances are equal exactly when their Type values match; the default instance equals
      // any other with Type 0.
      if (Type != other.Type) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Type 0 leaves the hash at 1.
      if (Type != 0) hash ^= Type.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Type != 0) {
        output.WriteRawTag(8);
        // After tag 8 (field 1, varint), WriteInt32 writes non-negative values in one to five
        // bytes and negative ones in ten.
        output.WriteInt32(Type);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != 0) {
        // Must count exactly what WriteTo writes: Type 1 gives 1 + 1 = 2, and Type -1 gives 1 + 10
        // = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NetServerStoping other) {
      if (other == null) {
        return;
      }
      if (other.Type != 0) {
        // Only a non-zero Type in other replaces this one.
        Type = other.Type;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag yields 0 when the input runs out, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and their data discarded.
            input.SkipLastField();
            break;
          case 8: {
            // A later field 1 replaces any earlier one.
            Type = input.ReadInt32();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the NetServerStoping message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static partial class Types {
      public enum ID {
        [pbr::OriginalName("NONE")] None = 0,
        [pbr::OriginalName("CODE1")] Code1 = 44,
        [pbr::OriginalName("CODE2")] Code2 = 1905,
      }

    }
    #endregion

  }
}

#endregion


#endregion Designer generated code
