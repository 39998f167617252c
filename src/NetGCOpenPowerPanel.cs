/*
 * Encodes and decodes a protobuf message with a single int32 field, Todayrecv, through the
 * Google.Protobuf IMessage interface. Parser fills a new instance via MergeFrom(CodedInputStream).
 * WriteTo emits the field only when it is non-zero, and CalculateSize reports the matching byte
 * count, so a message with Todayrecv 0 serializes to zero bytes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
public sealed partial class NetGCOpenPowerPanel : pb::IMessage<NetGCOpenPowerPanel> {
  private static readonly pb::MessageParser<NetGCOpenPowerPanel> _parser = new pb::MessageParser<NetGCOpenPowerPanel>(() => new NetGCOpenPowerPanel());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<NetGCOpenPowerPanel> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 20 into the NetCGReflection descriptor's message list; it must match this message's
    // declared position.
    get { return global::NetCGReflection.Descriptor.MessageTypes[20]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NetGCOpenPowerPanel() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NetGCOpenPowerPanel(NetGCOpenPowerPanel other) : this() {
    todayrecv_ = other.todayrecv_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NetGCOpenPowerPanel Clone() {
    return new NetGCOpenPowerPanel(this);
  }

  /// <summary>Field number for the "todayrecv" field.</summary>
  public const int TodayrecvFieldNumber = 1;
  private int todayrecv_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Todayrecv {
    get { return todayrecv_; }
    set {
      todayrecv_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as NetGCOpenPowerPanel);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(NetGCOpenPowerPanel other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Todayrecv != other.Todayrecv) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // The hash is 1 ^ Todayrecv when the field is set: Todayrecv 1 gives 0, and Todayrecv 0 leaves
    // the hash at 1.
    if (Todayrecv != 0) hash ^= Todayrecv.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Todayrecv != 0) {
      // Tag 8 is field 1 with wire type 0 (varint).
      output.WriteRawTag(8);
      output.WriteInt32(Todayrecv);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (Todayrecv != 0) {
      // Todayrecv 50 costs 1 tag byte + 1 varint byte = 2. Todayrecv 200 needs a 2-byte varint, so
      // 3. A negative value takes 10 bytes, so 11.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Todayrecv);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(NetGCOpenPowerPanel other) {
    if (other == null) {
      return;
    }
    // A 0 in other leaves this value unchanged, so a merge can change Todayrecv but not clear it.
    if (other.Todayrecv != 0) {
      Todayrecv = other.Todayrecv;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Reads until ReadTag returns 0 at end of input. If tag 8 appears more than once, the last
    // value wins.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any other tag, including field 1 sent with a different wire type, is skipped and
          // dropped.
          input.SkipLastField();
          break;
        case 8: {
          Todayrecv = input.ReadInt32();
          break;
        }
      }
    }
  }

  #region Nested types
  /// <summary>Container for nested types declared in the NetGCOpenPowerPanel message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static partial class Types {
    public enum ID {
      /// <summary>
      /// The numbers are what gets encoded; OriginalName keeps the proto-side name for reflection
      /// and JSON.
      /// </summary>
      [pbr::OriginalName("NONE")] None = 0,
      [pbr::OriginalName("CODE1")] Code1 = 44,
      [pbr::OriginalName("CODE2")] Code2 = 23,
    }

  }
  #endregion

}

#endregion

#endregion Designer generated code
