/*
 * A protobuf message with no fields: it serializes to zero bytes, and reading it consumes and
 * skips whatever fields the input holds. Any two instances are equal and hash to 1, so the type
 * alone carries meaning, and Clone and MergeFrom copy nothing.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
public sealed partial class NetCGFlushPower : pb::IMessage<NetCGFlushPower> {
  private static readonly pb::MessageParser<NetCGFlushPower> _parser = new pb::MessageParser<NetCGFlushPower>(() => new NetCGFlushPower());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<NetCGFlushPower> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 9 into NetCGReflection's message types; it must match this message's place in that
    // list.
    get { return global::NetCGReflection.Descriptor.MessageTypes[9]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NetCGFlushPower() {
  }

  /// <summary>
  /// There is no state to copy, so the clone is just a new empty instance.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NetCGFlushPower(NetCGFlushPower other) : this() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NetCGFlushPower Clone() {
    return new NetCGFlushPower(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as NetCGFlushPower);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(NetCGFlushPower other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // With no fields to compare, any two non-null instances are equal.
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Writes nothing, so the encoded message is empty, in line with CalculateSize returning 0.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(NetCGFlushPower other) {
    if (other == null) {
      return;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Every tag goes to SkipLastField, so fields from a sender that defines more are read past
    // without error. The loop ends when ReadTag returns 0.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
      }
    }
  }

  #region Nested types
  /// <summary>Container for nested types declared in the NetCGFlushPower message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static partial class Types {
    public enum ID {
      [pbr::OriginalName("NONE")] None = 0,
      [pbr::OriginalName("CODE1")] Code1 = 43,
      /// <summary>
      /// Code1 is 43 in each NetCG message's ID enum here; Code2, 10, is what sets this one apart.
      /// </summary>
      [pbr::OriginalName("CODE2")] Code2 = 10,
    }

  }
  #endregion

}

#endregion

#endregion Designer generated code
