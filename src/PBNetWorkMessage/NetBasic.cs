/*
 * Defines the protobuf message classes NetKeepLivePing and NetKeepLivePong, each carrying an int32
 * Num and an int64 Time. NetBasicReflection builds the file descriptor from an embedded serialized
 * descriptor, which depends on PBMessage.CommonReflection's descriptor. It registers eight CLR
 * message types with their parsers, property names and nested enums. Each message class finds its
 * own descriptor by position in that list. The messages follow proto3 rules: zero fields are
 * neither written nor merged, and unknown fields are skipped when reading.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PBNetWorkMessage {

  /// <summary>Holder for reflection information generated from NetBasic.proto</summary>
  public static partial class NetBasicReflection {

    #region Descriptor
    /// <summary>File descriptor for NetBasic.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Set once by the static constructor; every message's Descriptor property reads from it.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the class is first used. Building the descriptor also requires
    /// CommonReflection's descriptor to load.
    /// </summary>
    static NetBasicReflection() {
      // Joins the Base64 pieces and decodes them into the serialized file descriptor passed to
      // FromGeneratedCode.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg5OZXRCYXNpYy5wcm90bxoMQ29tbW9uLnByb3RvIlMKD05ldEtlZXBMaXZl",
            "UGluZxILCgNudW0YASABKAUSDAoEdGltZRgCIAEoAyIlCgJJRBIICgROT05F",
            "EAASCQoFQ09ERTEQKxIKCgVDT0RFMhDsDiJTCg9OZXRLZWVwTGl2ZVBvbmcS",
            "CwoDbnVtGAEgASgFEgwKBHRpbWUYAiABKAMiJQoCSUQSCAoETk9ORRAAEgkK",
            "BUNPREUxECsSCgoFQ09ERTIQ7Q4iQQoJTmV0UmVDb25uEg0KBXRva2VuGAEg",
            "ASgJIiUKAklEEggKBE5PTkUQABIJCgVDT0RFMRArEgoKBUNPREUyEO4OIqEB",
            "Cg9OZXRSZUNvbm5SZXN1bHQSIwoGcmVzdWx0GAEgASgLMhMuUEJNZXNzYWdl",
            "LlRGUmVzdWx0IiUKAklEEggKBE5PTkUQABIJCgVDT0RFMRAsEgoKBUNPREUy",
            "EO8OIkIKCUVycm9yQ29kZRIJCgVFTk9ORRAAEg0KCVRPS0VOX0VSUhABEg0K",
            "CU5PVF9GT1VORBACEgwKCE9MRF9DT05OEAMiYAoXTmV0UmVDb25uUmVzdWx0",
            "U3R1YlRlc3QSDAoEdHlwZRgBIAEoBRIQCghzdHViRGF0YRgCIAEoCSIlCgJJ",
            "RBIICgROT05FEAASCQoFQ09ERTEQARIKCgVDT0RFMhDwDiJHChBOZXRTZXJ2",
            "ZXJTdG9waW5nEgwKBHR5cGUYASABKAUiJQoCSUQSCAoETk9ORRAAEgkKBUNP",
            "REUxECwSCgoFQ09ERTIQ8Q4iSAoQTmV0Um9ib3RDb25uVGVzdBINCgVoZWxs",
            "bxgBIAEoCSIlCgJJRBIICgROT05FEAASCQoFQ09ERTEQKxIKCgVDT0RFMhDy",
            "DiKgAQoOTmV0U2VydmVyUGtpbGwSDAoEY29kZRgBIAEoBSIlCgJJRBIICgRO",
            "T05FEAASCQoFQ09ERTEQLBIKCgVDT0RFMhDzDiJZCglQS2lsbENvZGUSDAoI",
            "UEtDX05PTkUQABIQCgxQS0NfTkVXTE9HSU4QARIPCgtQS0NfREJFUlJPUhAC",
            "Eg8KC1BLQ19USU1FT1VUEAMSCgoGUEtDX0dNEARCLAoWY29tLmdhbWUubWVz",
            "c2FnZS5wcm90b0ISUHJvdG9Db250ZXh0X0JBU0lDYgZwcm90bzM="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::PBMessage.CommonReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::PBNetWorkMessage.NetKeepLivePing), global::PBNetWorkMessage.NetKeepLivePing.Parser, new[]{ "Num", "Time" }, null, new[]{ typeof(global::PBNetWorkMessage.NetKeepLivePing.Types.ID) }, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PBNetWorkMessage.NetKeepLivePong), global::PBNetWorkMessage.NetKeepLivePong.Parser, new[]{ "Num", "Time" }, null, new[]{ typeof(global::PBNetWorkMessage.NetKeepLivePong.Types.ID) }, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PBNetWorkMessage.NetReConn), global::PBNetWorkMessage.NetReConn.Parser, new[]{ "Token" }, null, new[]{ typeof(global::PBNetWorkMessage.NetReConn.Types.ID) }, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PBNetWorkMessage.NetReConnResult), global::PBNetWorkMessage.NetReConnResult.Parser, new[]{ "Result" }, null, new[]{ typeof(global::PBNetWorkMessage.NetReConnResult.Types.ID), typeof(global::PBNetWorkMessage.NetReConnResult.Types.ErrorCode) }, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PBNetWorkMessage.NetReConnResultStubTest), global::PBNetWorkMessage.NetReConnResultStubTest.Parser, new[]{ "Type", "StubData" }, null, new[]{ typeof(global::PBNetWorkMessage.NetReConnResultStubTest.Types.ID) }, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PBNetWorkMessage.NetServerStoping), global::PBNetWorkMessage.NetServerStoping.Parser, new[]{ "Type" }, null, new[]{ typeof(global::PBNetWorkMessage.NetServerStoping.Types.ID) }, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PBNetWorkMessage.NetRobotConnTest), global::PBNetWorkMessage.NetRobotConnTest.Parser, new[]{ "Hello" }, null, new[]{ typeof(global::PBNetWorkMessage.NetRobotConnTest.Types.ID) }, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PBNetWorkMessage.NetServerPkill), global::PBNetWorkMessage.NetServerPkill.Parser, new[]{ "Code" }, null, new[]{ typeof(global::PBNetWorkMessage.NetServerPkill.Types.ID), typeof(global::PBNetWorkMessage.NetServerPkill.Types.PKillCode) }, null)
          }));
    }
    #endregion

  }
  #region Messages
  public sealed partial class NetKeepLivePing : pb::IMessage<NetKeepLivePing> {
    /// <summary>
    /// The parser creates an empty message through this factory and merges the input into it.
    /// </summary>
    private static readonly pb::MessageParser<NetKeepLivePing> _parser = new pb::MessageParser<NetKeepLivePing>(() => new NetKeepLivePing());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NetKeepLivePing> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 ties this class to the first message in the file descriptor. Reordering the
      // registration list would break that link.
      get { return global::PBNetWorkMessage.NetBasicReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NetKeepLivePing() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NetKeepLivePing(NetKeepLivePing other) : this() {
      // Both fields are value types, so copying them gives an independent clone.
      num_ = other.num_;
      time_ = other.time_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NetKeepLivePing Clone() {
      return new NetKeepLivePing(this);
    }

    /// <summary>Field number for the "num" field.</summary>
    public const int NumFieldNumber = 1;
    /// <summary>
    /// Backs field number 1, encoded on the wire as a varint int32.
    /// </summary>
    private int num_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Num {
      get { return num_; }
      set {
        num_ = value;
      }
    }

    /// <summary>Field number for the "time" field.</summary>
    public const int TimeFieldNumber = 2;
    /// <summary>
    /// Backs field number 2, encoded on the wire as a varint int64.
    /// </summary>
    private long time_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Time {
      get { return time_; }
      set {
        time_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The `as` cast yields null for any other type, and the typed overload then returns false.
      return Equals(other as NetKeepLivePing);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NetKeepLivePing other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Num != other.Num) return false;
      if (Time != other.Time) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-zero fields, so messages that Equals treats as equal get
      // the same hash.
      int hash = 1;
      if (Num != 0) hash ^= Num.GetHashCode();
      if (Time != 0L) hash ^= Time.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the fields as JSON text for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Zero is the proto3 default and is not written. Tag 8 is field 1 with wire type 0 (varint),
      // so Num = 5 is encoded as the bytes 08 05.
      if (Num != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Num);
      }
      if (Time != 0L) {
        // Tag 16 is field 2 with wire type 0.
        output.WriteRawTag(16);
        output.WriteInt64(Time);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each non-default field costs one tag byte plus its varint length. Num = 300 with Time = 0
      // gives 1 + 2 = 3 bytes; a negative Num takes 10 varint bytes.
      int size = 0;
      if (Num != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Num);
      }
      if (Time != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Time);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NetKeepLivePing other) {
      // Merging null changes nothing.
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so a merge never resets a field back to zero.
      if (other.Num != 0) {
        Num = other.Num;
      }
      if (other.Time != 0L) {
        Time = other.Time;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. If a field number appears
      // more than once, the later value overwrites the earlier one.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped, so a field this class does not know does not fail the
            // parse.
            input.SkipLastField();
            break;
          case 8: {
            Num = input.ReadInt32();
            break;
          }
          case 16: {
            Time = input.ReadInt64();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the NetKeepLivePing message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static partial class Types {
      /// <summary>
      /// OriginalName keeps the schema's names for reflection and JSON output. None = 0 is the
      /// default value.
      /// </summary>
      public enum ID {
        [pbr::OriginalName("NONE")] None = 0,
        [pbr::OriginalName("CODE1")] Code1 = 43,
        [pbr::OriginalName("CODE2")] Code2 = 1900,
      }

    }
    #endregion

  }

  public sealed partial class NetKeepLivePong : pb::IMessage<NetKeepLivePong> {
    /// <summary>
    /// Has the same fields, wire layout, equality and merge rules as NetKeepLivePing. Only its
    /// descriptor index and the Code2 value of its ID enum differ.
    /// </summary>
    private static readonly pb::MessageParser<NetKeepLivePong> _parser = new pb::MessageParser<NetKeepLivePong>(() => new NetKeepLivePong());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NetKeepLivePong> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 refers to the second registered message.
      get { return global::PBNetWorkMessage.NetBasicReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NetKeepLivePong() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NetKeepLivePong(NetKeepLivePong other) : this() {
      // As in NetKeepLivePing, both fields are value types, so the copy is independent.
      num_ = other.num_;
      time_ = other.time_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NetKeepLivePong Clone() {
      return new NetKeepLivePong(this);
    }

    /// <summary>Field number for the "num" field.</summary>
    public const int NumFieldNumber = 1;
    private int num_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Num {
      get { return num_; }
      set {
        num_ = value;
      }
    }

    /// <summary>Field number for the "time" field.</summary>
    public const int TimeFieldNumber = 2;
    private long time_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Time {
      get { return time_; }
      set {
        time_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NetKeepLivePong);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NetKeepLivePong other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Num != other.Num) return false;
      if (Time != other.Time) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Same scheme as NetKeepLivePing: only non-zero fields are XORed into a starting value of 1.
      if (Num != 0) hash ^= Num.GetHashCode();
      if (Time != 0L) hash ^= Time.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Uses the same tags 8 and 16 as NetKeepLivePing. A Pong body is therefore byte-identical to
      // a Ping body with equal values; only the message type tells them apart.
      if (Num != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Num);
      }
      if (Time != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(Time);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Num != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Num);
      }
      if (Time != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Time);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NetKeepLivePong other) {
      if (other == null) {
        return;
      }
      // Again, only non-zero values overwrite.
      if (other.Num != 0) {
        Num = other.Num;
      }
      if (other.Time != 0L) {
        Time = other.Time;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until the end of input and skips unknown tags, the same as NetKeepLivePing.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Num = input.ReadInt32();
            break;
          }
          case 16: {
            Time = input.ReadInt64();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the NetKeepLivePong message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static partial class Types {
      /// <summary>
      /// Code2 is 1901 here, against 1900 in NetKeepLivePing; None and Code1 match.
      /// </summary>
      public enum ID {
        [pbr::OriginalName("NONE")] None = 0,
        [pbr::OriginalName("CODE1")] Code1 = 43,
        [pbr::OriginalName("CODE2")] Code2 = 1901,
      }

    }
    #endregion

  }

  #endregion

}

#endregion Designer generated code
