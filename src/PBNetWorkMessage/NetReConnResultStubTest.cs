/*
 * Carries an int Type as field 1 and a string StubData as field 2. WriteTo emits each field only
 * when it differs from its default (0 or empty), in field-number order. CalculateSize mirrors it
 * branch for branch, so the size the library computes matches the bytes written.
 * MergeFrom(CodedInputStream) accepts the fields in any order, keeps the last value of each and
 * skips any other tag, while MergeFrom(other) copies only what other has set.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace PBNetWorkMessage {
  public sealed partial class NetReConnResultStubTest : pb::IMessage<NetReConnResultStubTest> {
    private static readonly pb::MessageParser<NetReConnResultStubTest> _parser = new pb::MessageParser<NetReConnResultStubTest>(() => new NetReConnResultStubTest());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NetReConnResultStubTest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 4 of the NetBasicReflection message list; the index ties this class to its field
      // layout for reflection.
      get { return global::PBNetWorkMessage.NetBasicReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NetReConnResultStubTest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NetReConnResultStubTest(NetReConnResultStubTest other) : this() {
      type_ = other.type_;
      // Strings are immutable, so copying the reference gives an independent copy.
      stubData_ = other.stubData_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NetReConnResultStubTest Clone() {
      return new NetReConnResultStubTest(this);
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

    /// <summary>Field number for the "stubData" field.</summary>
    public const int StubDataFieldNumber = 2;
    private string stubData_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string StubData {
      get { return stubData_; }
      set {
        // Rejects null with ArgumentNullException so the Length checks elsewhere never see null.
        stubData_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NetReConnResultStubTest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NetReConnResultStubTest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (StubData != other.StubData) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each non-default field is folded in with XOR; Type 0 and an empty StubData leave the hash
      // at 1.
      if (Type != 0) hash ^= Type.GetHashCode();
      if (StubData.Length != 0) hash ^= StubData.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Type != 0) {
        // Tag 8 is field 1 with wire type 0, a varint: (1 << 3) | 0.
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (StubData.Length != 0) {
        // Tag 18 is field 2 with wire type 2, length-delimited: (2 << 3) | 2.
        output.WriteRawTag(18);
        output.WriteString(StubData);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != 0) {
        // Varint length depends on the value: Type 5 gives 1 + 1 = 2, and Type 300 gives 1 + 2 =
        // 3. A negative Type is sign-extended to ten bytes, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (StubData.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(StubData);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NetReConnResultStubTest other) {
      if (other == null) {
        return;
      }
      // Type 0 counts as unset, so merging can never reset Type to 0.
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.StubData.Length != 0) {
        StubData = other.StubData;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input or the current length limit is used up.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Cases match the whole tag, so a field 1 sent with a different wire type falls to the
          // default branch and is skipped.
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 18: {
            StubData = input.ReadString();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the NetReConnResultStubTest message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static partial class Types {
      public enum ID {
        [pbr::OriginalName("NONE")] None = 0,
        [pbr::OriginalName("CODE1")] Code1 = 1,
        [pbr::OriginalName("CODE2")] Code2 = 1904,
      }

    }
    #endregion

  }
}

#endregion


#endregion Designer generated code
