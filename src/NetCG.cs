#pragma warning disable 0414, 1591, 0031, 1573
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

/// <summary>
/// Holds the shared file descriptor; the message classes below reach it through their static
/// Descriptor properties.
/// </summary>
public static class NetCGReflection {
  #region Descriptor
  /// <summary>
  /// Set exactly once, by the static constructor, before any code can read it through Descriptor.
  /// </summary>
  private static pbr::FileDescriptor descriptor;
  /// <summary>
  /// The runtime runs the static constructor before this getter first executes, so callers never
  /// see the field before it is set. If that constructor throws, every later access fails with a
  /// TypeInitializationException instead.
  /// </summary>
  public static pbr::FileDescriptor Descriptor {
    get {
      return descriptor;
    }
  }
  /// <summary>
  /// Builds the descriptor in two steps: decode the base64 text into bytes, then parse and
  /// cross-link those bytes with the dependency descriptors.
  /// </summary>
  static NetCGReflection() {
    // The concatenated pieces form one base64 string, and the decoded bytes are a serialized file
    // descriptor; a single altered character makes decoding or parsing fail at type
    // initialization.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "CgtOZXRDRy5wcm90bxoMQ29tbW9uLnByb3RvIjoKEk5ldEdDU29ja2V0U3Vj",
          "Y2VzcyIkCgJJRBIICgROT05FEAASCQoFQ09ERTEQLBIJCgVDT0RFMhABIkQK",
          "DU5ldENHSm9pbkdhbWUSDQoFdG9rZW4YASABKAkiJAoCSUQSCAoETk9ORRAA",
          "EgkKBUNPREUxECsSCQoFQ09ERTIQAiL2AQoNTmV0R0NKb2luR2FtZRIjCgZy",
          "ZXN1bHQYASABKAsyEy5QQk1lc3NhZ2UuVEZSZXN1bHQSLAoKcGxheWVyRGF0",
          "YRgCIAEoCzIYLlBCTWVzc2FnZS5QbGF5ZXJBbGxEYXRhEhIKCnNlcnZlclRp",
          "bWUYAyABKAMSDAoEcm9sZRgEIAEoCCIkCgJJRBIICgROT05FEAASCQoFQ09E",
          "RTEQLBIJCgVDT0RFMhADIkoKCUVycm9yQ29kZRIJCgVFTk9ORRAAEg8KC0VS",
          "Uk9SX1RPS0VOEAESEQoNRVJST1JfUkVMT0dJThACEg4KCkVSUk9SX0RBVEEQ",
          "AyJFCg9OZXRDR0NyZWF0ZVJvbGUSDAoEbmFtZRgBIAEoCSIkCgJJRBIICgRO",
          "T05FEAASCQoFQ09ERTEQKxIJCgVDT0RFMhAEIsEBCg9OZXRHQ0NyZWF0ZVJv",
          "bGUSIwoGcmVzdWx0GAEgASgLMhMuUEJNZXNzYWdlLlRGUmVzdWx0EiwKCnBs",
          "YXllckRhdGEYAiABKAsyGC5QQk1lc3NhZ2UuUGxheWVyQWxsRGF0YSIkCgJJ",
          "RBIICgROT05FEAASCQoFQ09ERTEQLBIJCgVDT0RFMhAFIjUKCUVycm9yQ29k",
          "ZRIJCgVFTk9ORRAAEgkKBUFHQUlOEAESCAoEV09SRBACEggKBERBVEEQAyJH",
          "Cg5OZXRDR09wZW5TdG9yeRIPCgdncm91cGlkGAEgASgFIiQKAklEEggKBE5P",
          "TkUQABIJCgVDT0RFMRArEgkKBUNPREUyEAYingEKDk5ldEdDT3BlblN0b3J5",
          "EiMKBnJlc3VsdBgBIAEoCzITLlBCTWVzc2FnZS5URlJlc3VsdBIiCgRzdGVw",
          "GAIgAygLMhQuUEJNZXNzYWdlLlN0b3J5U3RlcBIPCgdncm91cGlkGAMgASgF",
          "EgwKBHBhc3MYBCABKAgiJAoCSUQSCAoETk9ORRAAEgkKBUNPREUxECwSCQoF",
          "Q09ERTIQByJpCg9OZXRDR1RvdWNoU3RvcnkSDwoHZ3JvdXBpZBgBIAEoBRIO",
          "CgZzdGVwaWQYAiABKAUSDwoHZXZlbnRpZBgDIAEoBSIkCgJJRBIICgROT05F",
          "EAASCQoFQ09ERTEQKxIJCgVDT0RFMhAIIo4BCg9OZXRHQ1RvdWNoU3RvcnkS",
          "IwoGcmVzdWx0GAEgASgLMhMuUEJNZXNzYWdlLlRGUmVzdWx0Eg8KB2dyb3Vw",
          "aWQYAiABKAUSDgoGc3RlcGlkGAMgASgFEg8KB2V2ZW50aWQYBCABKAUiJAoC",
          "SUQSCAoETk9ORRAAEgkKBUNPREUxECwSCQoFQ09ERTIQCSI3Cg9OZXRDR0Zs",
          "dXNoUG93ZXIiJAoCSUQSCAoETk9ORRAAEgkKBUNPREUxECsSCQoFQ09ERTIQ",
          "CiJ5Cg9OZXRHQ0ZsdXNoUG93ZXISIwoGcmVzdWx0GAEgASgLMhMuUEJNZXNz",
          "YWdlLlRGUmVzdWx0Eg0KBXBvd2VyGAIgASgFEgwKBHRpbWUYAyABKAUiJAoC",
          "SUQSCAoETk9ORRAAEgkKBUNPREUxECwSCQoFQ09ERTIQCyJFCg5OZXRDR1Jl",
          "Y3ZQb3dlchINCgVpbmRleBgBIAEoBSIkCgJJRBIICgROT05FEAASCQoFQ09E",
          "RTEQKxIJCgVDT0RFMhAMIoABCg5OZXRHQ1JlY3ZQb3dlchIjCgZyZXN1bHQY",
          "ASABKAsyEy5QQk1lc3NhZ2UuVEZSZXN1bHQSEAoIY3VycG93ZXIYAiABKAUS",
          "EQoJdG9kYXlyZWN2GAMgASgFIiQKAklEEggKBE5PTkUQABIJCgVDT0RFMRAs",
          "EgkKBUNPREUyEA0iTAoRTmV0Q0dFbnRlckNoYXB0ZXISEQoJY2hhcHRlcmlk",
          "GAEgASgFIiQKAklEEggKBE5PTkUQABIJCgVDT0RFMRArEgkKBUNPREUyEBAi",
          "mgEKEU5ldEdDRW50ZXJDaGFwdGVyEiMKBnJlc3VsdBgBIAEoCzITLlBCTWVz",
          "c2FnZS5URlJlc3VsdBIRCgljaGFwdGVyaWQYAiABKAUSJwoJbGV2ZWxOb2Rl",
          "GAMgAygLMhQuUEJNZXNzYWdlLkxldmVsTm9kZSIkCgJJRBIICgROT05FEAAS",
          "CQoFQ09ERTEQLBIJCgVDT0RFMhARIl4KE05ldENHRW50ZXJMZXZlbE5vZGUS",
          "EQoJY2hhcHRlcmlkGAEgASgFEg4KBm5vZGVpZBgCIAEoBSIkCgJJRBIICgRO",
          "T05FEAASCQoFQ09ERTEQKxIJCgVDT0RFMhASIoMBChNOZXRHQ0VudGVyTGV2",
          "ZWxOb2RlEiMKBnJlc3VsdBgBIAEoCzITLlBCTWVzc2FnZS5URlJlc3VsdBIR",
          "CgljaGFwdGVyaWQYAiABKAUSDgoGbm9kZWlkGAMgASgFIiQKAklEEggKBE5P",
          "TkUQABIJCgVDT0RFMRAsEgkKBUNPREUyEBMi/gEKEk5ldENHUGFzc0xldmVs",
          "Tm9kZRIjCgZyZXN1bHQYASABKAsyEy5QQk1lc3NhZ2UuVEZSZXN1bHQSEQoJ",
          "Y2hhcHRlcmlkGAIgASgFEg4KBm5vZGVpZBgDIAEoBRIMCgRzdGFyGAQgASgF",
          "EgwKBHBhc3MYBSABKAgSKgoFc3RvcnkYBiABKAsyGy5QQk1lc3NhZ2UuUExO",
          "b2RlUGFyYW1TdG9yeRIyCglzbWFsbGdhbWUYByABKAsyHy5QQk1lc3NhZ2Uu",
          "UExOb2RlUGFyYW1TbWFsbEdhbWUiJAoCSUQSCAoETk9ORRAAEgkKBUNPREUx",
          "ECsSCQoFQ09ERTIQFCKeAQoSTmV0R0NQYXNzTGV2ZWxOb2RlEiMKBnJlc3Vs",
          "dBgBIAEoCzITLlBCTWVzc2FnZS5URlJlc3VsdBIRCgljaGFwdGVyaWQYAiAB",
          "KAUSDgoGbm9kZWlkGAMgASgFEgwKBHBhc3MYBCABKAgSDAoEc3RhchgFIAEo",
          "BSIkCgJJRBIICgROT05FEAASCQoFQ09ERTEQLBIJCgVDT0RFMhAVIjsKE05l",
          "dENHT3BlblBvd2VyUGFuZWwiJAoCSUQSCAoETk9ORRAAEgkKBUNPREUxECsS",
          "CQoFQ09ERTIQFiJOChNOZXRHQ09wZW5Qb3dlclBhbmVsEhEKCXRvZGF5cmVj",
          "dhgBIAEoBSIkCgJJRBIICgROT05FEAASCQoFQ09ERTEQLBIJCgVDT0RFMhAX",
          "IoIBCg1OZXRHQ1N5bmNEYXRhEiQKBXZhbHVlGAEgAygLMhUuUEJNZXNzYWdl",
          "LkZpZWxkVmFsdWUSJQoEdHlwZRgCIAMoDjIXLlBCTWVzc2FnZS5TeW5jRGF0",
          "YVR5cGUiJAoCSUQSCAoETk9ORRAAEgkKBUNPREUxECwSCQoFQ09ERTIQGCKM",
          "AQoSTmV0R0NTeW5jRGVsdGFEYXRhEiQKBXZhbHVlGAEgAygLMhUuUEJNZXNz",
          "YWdlLkZpZWxkVmFsdWUSKgoEdHlwZRgCIAMoDjIcLlBCTWVzc2FnZS5TeW5j",
          "RGVsdGFEYXRhVHlwZSIkCgJJRBIICgROT05FEAASCQoFQ09ERTEQLBIJCgVD",
          "T0RFMhAYQikKFmNvbS5nYW1lLm1lc3NhZ2UucHJvdG9CD1Byb3RvQ29udGV4",
          "dF9DR2IGcHJvdG8z"));
    // Reading CommonReflection.Descriptor here runs that class's initialization first, so
    // referenced types such as TFResult resolve. The type-info array is matched to the
    // descriptor's messages by position, which is why NetGCSocketSuccess uses MessageTypes[0] and
    // NetCGJoinGame uses MessageTypes[1]. Each entry also names the CLR properties that reflection
    // binds to fields, for example "Token", and lists the nested enum types.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { global::PBMessage.CommonReflection.Descriptor, },
        new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::NetGCSocketSuccess), global::NetGCSocketSuccess.Parser, null, null, new[]{ typeof(global::NetGCSocketSuccess.Types.ID) }, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::NetCGJoinGame), global::NetCGJoinGame.Parser, new[]{ "Token" }, null, new[]{ typeof(global::NetCGJoinGame.Types.ID) }, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::NetGCJoinGame), global::NetGCJoinGame.Parser, new[]{ "Result", "PlayerData", "ServerTime", "Role" }, null, new[]{ typeof(global::NetGCJoinGame.Types.ID), typeof(global::NetGCJoinGame.Types.ErrorCode) }, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::NetCGCreateRole), global::NetCGCreateRole.Parser, new[]{ "Name" }, null, new[]{ typeof(global::NetCGCreateRole.Types.ID) }, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::NetGCCreateRole), global::NetGCCreateRole.Parser, new[]{ "Result", "PlayerData" }, null, new[]{ typeof(global::NetGCCreateRole.Types.ID), typeof(global::NetGCCreateRole.Types.ErrorCode) }, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::NetCGOpenStory), global::NetCGOpenStory.Parser, new[]{ "Groupid" }, null, new[]{ typeof(global::NetCGOpenStory.Types.ID) }, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::NetGCOpenStory), global::NetGCOpenStory.Parser, new[]{ "Result", "Step", "Groupid", "Pass" }, null, new[]{ typeof(global::NetGCOpenStory.Types.ID) }, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::NetCGTouchStory), global::NetCGTouchStory.Parser, new[]{ "Groupid", "Stepid", "Eventid" }, null, new[]{ typeof(global::NetCGTouchStory.Types.ID) }, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::NetGCTouchStory), global::NetGCTouchStory.Parser, new[]{ "Result", "Groupid", "Stepid", "Eventid" }, null, new[]{ typeof(global::NetGCTouchStory.Types.ID) }, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::NetCGFlushPower), global::NetCGFlushPower.Parser, null, null, new[]{ typeof(global::NetCGFlushPower.Types.ID) }, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::NetGCFlushPower), global::NetGCFlushPower.Parser, new[]{ "Result", "Power", "Time" }, null, new[]{ typeof(global::NetGCFlushPower.Types.ID) }, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::NetCGRecvPower), global::NetCGRecvPower.Parser, new[]{ "Index" }, null, new[]{ typeof(global::NetCGRecvPower.Types.ID) }, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::NetGCRecvPower), global::NetGCRecvPower.Parser, new[]{ "Result", "Curpower", "Todayrecv" }, null, new[]{ typeof(global::NetGCRecvPower.Types.ID) }, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::NetCGEnterChapter), global::NetCGEnterChapter.Parser, new[]{ "Chapterid" }, null, new[]{ typeof(global::NetCGEnterChapter.Types.ID) }, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::NetGCEnterChapter), global::NetGCEnterChapter.Parser, new[]{ "Result", "Chapterid", "LevelNode" }, null, new[]{ typeof(global::NetGCEnterChapter.Types.ID) }, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::NetCGEnterLevelNode), global::NetCGEnterLevelNode.Parser, new[]{ "Chapterid", "Nodeid" }, null, new[]{ typeof(global::NetCGEnterLevelNode.Types.ID) }, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::NetGCEnterLevelNode), global::NetGCEnterLevelNode.Parser, new[]{ "Result", "Chapterid", "Nodeid" }, null, new[]{ typeof(global::NetGCEnterLevelNode.Types.ID) }, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::NetCGPassLevelNode), global::NetCGPassLevelNode.Parser, new[]{ "Result", "Chapterid", "Nodeid", "Star", "Pass", "Story", "Smallgame" }, null, new[]{ typeof(global::NetCGPassLevelNode.Types.ID) }, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::NetGCPassLevelNode), global::NetGCPassLevelNode.Parser, new[]{ "Result", "Chapterid", "Nodeid", "Pass", "Star" }, null, new[]{ typeof(global::NetGCPassLevelNode.Types.ID) }, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::NetCGOpenPowerPanel), global::NetCGOpenPowerPanel.Parser, null, null, new[]{ typeof(global::NetCGOpenPowerPanel.Types.ID) }, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::NetGCOpenPowerPanel), global::NetGCOpenPowerPanel.Parser, new[]{ "Todayrecv" }, null, new[]{ typeof(global::NetGCOpenPowerPanel.Types.ID) }, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::NetGCSyncData), global::NetGCSyncData.Parser, new[]{ "Value", "Type" }, null, new[]{ typeof(global::NetGCSyncData.Types.ID) }, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::NetGCSyncDeltaData), global::NetGCSyncDeltaData.Parser, new[]{ "Value", "Type" }, null, new[]{ typeof(global::NetGCSyncDeltaData.Types.ID) }, null)
        }));
  }
  #endregion
}
#region Messages
/// <summary>
/// A message with no fields. Every instance is equal to every other, serializes to zero bytes, and
/// hashes to 1.
/// </summary>
public sealed class NetGCSocketSuccess : pb::IMessage<NetGCSocketSuccess> {
  /// <summary>
  /// One shared parser whose factory creates a fresh empty instance for each parse.
  /// </summary>
  private static readonly pb::MessageParser<NetGCSocketSuccess> _parser = new pb::MessageParser<NetGCSocketSuccess>(() => new NetGCSocketSuccess());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<NetGCSocketSuccess> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 0 matches this type's position as the first entry in the reflection type-info list.
    get { return global::NetCGReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NetGCSocketSuccess() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NetGCSocketSuccess(NetGCSocketSuccess other) : this() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NetGCSocketSuccess Clone() {
    return new NetGCSocketSuccess(this);
  }

  #region Nested types
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static class Types {
    /// <summary>
    /// Nested ID enum. OriginalName keeps the schema spelling, for example "CODE1", for JSON and
    /// reflection, and None = 0 supplies the zero value that a proto3 enum must start with.
    /// </summary>
    public enum ID {
      [pbr::OriginalName("NONE")] None = 0,
      [pbr::OriginalName("CODE1")] Code1 = 44,
      [pbr::OriginalName("CODE2")] Code2 = 1,
    }

  }
  #endregion

  /// <summary>
  /// The "as" cast returns null for any other type, so the typed overload then returns false.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as NetGCSocketSuccess);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(NetGCSocketSuccess other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // With no fields to compare, any non-null instance of this type counts as equal.
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // The hash stays constant at 1, which matches Equals treating every instance as equal.
    int hash = 1;
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Produces JSON text through the library's diagnostic formatter; it is meant for logs and
    // debugging, not as a wire format.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Writes no bytes, which agrees with CalculateSize returning 0.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Always 0, since there are no fields to size.
    int size = 0;
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(NetGCSocketSuccess other) {
    // A null source is ignored rather than thrown on, and with no fields there is nothing else to
    // merge.
    if (other == null) {
      return;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Every tag is unknown to this type, so each field is skipped and discarded.
          // Re-serializing the message therefore drops whatever was read.
          input.SkipLastField();
          break;
      }
    }
  }

}

/// <summary>
/// A message with one string field, Token, stored as field 1. An empty token counts as unset, so it
/// is neither written nor merged.
/// </summary>
public sealed class NetCGJoinGame : pb::IMessage<NetCGJoinGame> {
  private static readonly pb::MessageParser<NetCGJoinGame> _parser = new pb::MessageParser<NetCGJoinGame>(() => new NetCGJoinGame());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<NetCGJoinGame> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 1 matches this type's position as the second entry in the reflection type-info list.
    get { return global::NetCGReflection.Descriptor.MessageTypes[1]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NetCGJoinGame() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NetCGJoinGame(NetCGJoinGame other) : this() {
    // Assigns the field directly and bypasses the setter's null check; the source already holds a
    // non-null string.
    token_ = other.token_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NetCGJoinGame Clone() {
    return new NetCGJoinGame(this);
  }

  /// <summary>Field number for the "token" field.</summary>
  public const int TokenFieldNumber = 1;
  /// <summary>
  /// Starts as an empty string, never null, so the Length checks below can run without null guards.
  /// </summary>
  private string token_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Token {
    get { return token_; }
    set {
      // Setting null throws an ArgumentNullException, which keeps the never-null rule that Equals,
      // GetHashCode and WriteTo rely on.
      token_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  #region Nested types
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static class Types {
    public enum ID {
      [pbr::OriginalName("NONE")] None = 0,
      [pbr::OriginalName("CODE1")] Code1 = 43,
      [pbr::OriginalName("CODE2")] Code2 = 2,
    }

  }
  #endregion

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // An argument of another type, or null, becomes null and makes the typed Equals return false.
    return Equals(other as NetCGJoinGame);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(NetCGJoinGame other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares string contents, not references, so two separate messages with the same token are
    // equal.
    if (Token != other.Token) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // An empty token leaves the hash at 1, the same hash that an unset message would have.
    if (Token.Length != 0) hash ^= Token.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Proto3 omits default values, so an empty token adds no bytes and the encoded message is
    // empty.
    if (Token.Length != 0) {
      // Tag 10 is (field number 1 << 3) | wire type 2 for length-delimited data. It fits in one
      // byte, which is the 1 added in CalculateSize.
      output.WriteRawTag(10);
      output.WriteString(Token);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (Token.Length != 0) {
      // One tag byte plus ComputeStringSize, which counts the length prefix and the UTF-8 bytes.
      // For "abc": 1 + (1 + 3) = 5.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Token);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(NetCGJoinGame other) {
    if (other == null) {
      return;
    }
    // An empty token in the source keeps the current value, so a merge can set the token but never
    // clear it.
    if (other.Token.Length != 0) {
      Token = other.Token;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Reads tags until ReadTag returns 0 at the end of the input. If the same field appears more
    // than once, the last occurrence wins because each read overwrites Token.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        // Matches the tag that WriteTo emits for Token; any other tag is skipped by the default
        // branch.
        case 10: {
          // Goes through the setter; ReadString returns a non-null string, so the null check
          // passes.
          Token = input.ReadString();
          break;
        }
      }
    }
  }

}

#endregion


#endregion Designer generated code
