/*
 * Carries two int32 fields, chapterid (field 1) and nodeid (field 2), in protobuf wire format.
 * WriteTo and CalculateSize go through the fields in field-number order, skipping zeros. The
 * MergeFrom overloads fill the fields one by one from bytes or from another message. Zero counts
 * as unset for each field on its own, so a message can carry a node id with no chapter id, and the
 * reverse.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
public sealed partial class NetCGEnterLevelNode : pb::IMessage<NetCGEnterLevelNode> {
  private static readonly pb::MessageParser<NetCGEnterLevelNode> _parser = new pb::MessageParser<NetCGEnterLevelNode>(() => new NetCGEnterLevelNode());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<NetCGEnterLevelNode> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 15 into NetCGReflection's message types, which must match this message's position
    // there.
    get { return global::NetCGReflection.Descriptor.MessageTypes[15]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NetCGEnterLevelNode() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NetCGEnterLevelNode(NetCGEnterLevelNode other) : this() {
    // Both ints are copied by value, so the clone shares nothing with its source.
    chapterid_ = other.chapterid_;
    nodeid_ = other.nodeid_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NetCGEnterLevelNode Clone() {
    return new NetCGEnterLevelNode(this);
  }

  /// <summary>Field number for the "chapterid" field.</summary>
  public const int ChapteridFieldNumber = 1;
  private int chapterid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Chapterid {
    get { return chapterid_; }
    set {
      chapterid_ = value;
    }
  }

  /// <summary>Field number for the "nodeid" field.</summary>
  public const int NodeidFieldNumber = 2;
  private int nodeid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Nodeid {
    get { return nodeid_; }
    set {
      nodeid_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as NetCGEnterLevelNode);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(NetCGEnterLevelNode other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Chapterid != other.Chapterid) return false;
    if (Nodeid != other.Nodeid) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Each nonzero id is XORed in. Chapter 3 with node 3 gives 1 ^ 3 ^ 3 = 1, the same hash as an
    // empty message, so equal hashes do not mean equal messages.
    if (Chapterid != 0) hash ^= Chapterid.GetHashCode();
    if (Nodeid != 0) hash ^= Nodeid.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Chapterid != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(Chapterid);
    }
    if (Nodeid != 0) {
      // Tag 16 is field 2 with wire type 0: (2 << 3) | 0.
      output.WriteRawTag(16);
      output.WriteInt32(Nodeid);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    // Each set field costs one tag byte plus its varint; chapter 1 with node 200 gives (1 + 1) +
    // (1 + 2) = 5 bytes.
    if (Chapterid != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Chapterid);
    }
    if (Nodeid != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Nodeid);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(NetCGEnterLevelNode other) {
    if (other == null) {
      return;
    }
    // Fields merge one by one: a zero chapter id in other keeps ours, while a nonzero node id
    // still replaces ours.
    if (other.Chapterid != 0) {
      Chapterid = other.Chapterid;
    }
    if (other.Nodeid != 0) {
      Nodeid = other.Nodeid;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Reads until ReadTag returns 0. Tags 8 and 16 may come in any order or repeat, and the last
    // of each wins. Other tags are skipped.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          Chapterid = input.ReadInt32();
          break;
        }
        case 16: {
          Nodeid = input.ReadInt32();
          break;
        }
      }
    }
  }

  #region Nested types
  /// <summary>Container for nested types declared in the NetCGEnterLevelNode message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static partial class Types {
    public enum ID {
      [pbr::OriginalName("NONE")] None = 0,
      [pbr::OriginalName("CODE1")] Code1 = 43,
      /// <summary>
      /// Code2 is 18, the same number as CSProto.ID_CG_Enter_Level_Node.
      /// </summary>
      [pbr::OriginalName("CODE2")] Code2 = 18,
    }

  }
  #endregion

}

#endregion

#endregion Designer generated code
