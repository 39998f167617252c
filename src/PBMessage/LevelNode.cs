/*
 * Holds two 32-bit integers as a Google.Protobuf message, with the usual round trip: WriteTo
 * writes each nonzero field, CalculateSize predicts exactly those bytes, and the static Parser
 * fills a fresh instance through MergeFrom(CodedInputStream). Clone copies both values, so copies
 * never share state.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace PBMessage {
  public sealed partial class LevelNode : pb::IMessage<LevelNode> {
    private static readonly pb::MessageParser<LevelNode> _parser = new pb::MessageParser<LevelNode>(() => new LevelNode());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<LevelNode> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 12 must match this message's position in the descriptor held by CommonReflection.
      get { return global::PBMessage.CommonReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LevelNode() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LevelNode(LevelNode other) : this() {
      nodeid_ = other.nodeid_;
      star_ = other.star_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LevelNode Clone() {
      return new LevelNode(this);
    }

    /// <summary>Field number for the "nodeid" field.</summary>
    public const int NodeidFieldNumber = 1;
    /// <summary>
    /// 0 is the default and is not serialized, so an absent field and a field set to 0 parse the
    /// same.
    /// </summary>
    private int nodeid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Nodeid {
      get { return nodeid_; }
      set {
        nodeid_ = value;
      }
    }

    /// <summary>Field number for the "star" field.</summary>
    public const int StarFieldNumber = 2;
    private int star_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Star {
      get { return star_; }
      set {
        star_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as LevelNode);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(LevelNode other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Nodeid != other.Nodeid) return false;
      if (Star != other.Star) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero fields leave the hash unchanged; for example Nodeid = 3 and Star = 0 gives 1 ^ 3 = 2,
      // since an int hashes to its own value.
      if (Nodeid != 0) hash ^= Nodeid.GetHashCode();
      if (Star != 0) hash ^= Star.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Nodeid != 0) {
        // Tag 8 is field 1 with varint wire type (1 << 3 | 0) and tag 16 is field 2; changing
        // either breaks reading of data already encoded.
        output.WriteRawTag(8);
        output.WriteInt32(Nodeid);
      }
      if (Star != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Star);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Nodeid != 0) {
        // For Nodeid = 5 and Star = 3 each field costs one tag byte plus one value byte, so the
        // size is 4; an all-zero message has size 0.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Nodeid);
      }
      if (Star != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Star);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(LevelNode other) {
      // Nonzero fields of the source overwrite this message; zeros count as unset and are ignored.
      if (other == null) {
        return;
      }
      if (other.Nodeid != 0) {
        Nodeid = other.Nodeid;
      }
      if (other.Star != 0) {
        Star = other.Star;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped rather than rejected, and a repeated tag keeps its last
            // value.
            input.SkipLastField();
            break;
          case 8: {
            Nodeid = input.ReadInt32();
            break;
          }
          case 16: {
            Star = input.ReadInt32();
            break;
          }
        }
      }
    }


  }
}

#endregion


#endregion Designer generated code
