/*
 * Holds a single string, Hello, as field 1 and moves it to and from the protobuf wire format. An
 * empty Hello is treated as unset throughout: it is not written, adds nothing to the size or hash,
 * and does not overwrite a value when merged. Parser builds an empty instance that
 * MergeFrom(CodedInputStream) fills, and Clone returns a separate instance with the same text.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace PBNetWorkMessage {
  public sealed partial class NetRobotConnTest : pb::IMessage<NetRobotConnTest> {
    private static readonly pb::MessageParser<NetRobotConnTest> _parser = new pb::MessageParser<NetRobotConnTest>(() => new NetRobotConnTest());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NetRobotConnTest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 6 of the NetBasicReflection message list.
      get { return global::PBNetWorkMessage.NetBasicReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The explicit interface member lets code that only holds an IMessage reach the same static
      // descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NetRobotConnTest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NetRobotConnTest(NetRobotConnTest other) : this() {
      hello_ = other.hello_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NetRobotConnTest Clone() {
      return new NetRobotConnTest(this);
    }

    /// <summary>Field number for the "hello" field.</summary>
    public const int HelloFieldNumber = 1;
    private string hello_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Hello {
      get { return hello_; }
      set {
        // A null value throws ArgumentNullException, so Hello is always a string, empty at worst.
        hello_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NetRobotConnTest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NetRobotConnTest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Plain ordinal string comparison, which is case-sensitive.
      if (Hello != other.Hello) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Hello.Length != 0) hash ^= Hello.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text for logging and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Hello.Length != 0) {
        output.WriteRawTag(10);
        // Writes the UTF-8 byte count as a varint and then the bytes, after tag 10 (field 1, wire
        // type 2).
        output.WriteString(Hello);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Hello.Length != 0) {
        // A 200-character ASCII Hello takes 1 tag byte, 2 length bytes because 200 exceeds 127,
        // and 200 data bytes, for 203 in total.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Hello);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NetRobotConnTest other) {
      if (other == null) {
        return;
      }
      if (other.Hello.Length != 0) {
        Hello = other.Hello;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0 at the end of input.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any unrecognised field is skipped, so extra fields in the input do not stop parsing
            // but are dropped.
            input.SkipLastField();
            break;
          case 10: {
            // If field 1 appears more than once in the input, only its last value is kept.
            Hello = input.ReadString();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the NetRobotConnTest message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static partial class Types {
      public enum ID {
        [pbr::OriginalName("NONE")] None = 0,
        [pbr::OriginalName("CODE1")] Code1 = 43,
        [pbr::OriginalName("CODE2")] Code2 = 1906,
      }

    }
    #endregion

  }
}

#endregion


#endregion Designer generated code
