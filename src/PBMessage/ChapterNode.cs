/*
 * Holds a protobuf message pairing an int32 chapterid with a bool pass, with members to clone,
 * compare, hash, serialize and parse it. Both fields are scalars, so Clone yields an independent
 * copy. Only non-default values (a non-zero id, or pass set to true) are written, counted in the
 * size, mixed into the hash or copied by MergeFrom(ChapterNode).
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace PBMessage {
  public sealed partial class ChapterNode : pb::IMessage<ChapterNode> {
    /// <summary>
    /// A static parser whose factory creates a new ChapterNode for each parse.
    /// </summary>
    private static readonly pb::MessageParser<ChapterNode> _parser = new pb::MessageParser<ChapterNode>(() => new ChapterNode());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChapterNode> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Selects entry 11 of the CommonReflection file descriptor's message list.
      get { return global::PBMessage.CommonReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChapterNode() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChapterNode(ChapterNode other) : this() {
      // Both fields are value types, so the copy shares nothing with the source.
      chapterid_ = other.chapterid_;
      pass_ = other.pass_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChapterNode Clone() {
      return new ChapterNode(this);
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

    /// <summary>Field number for the "pass" field.</summary>
    public const int PassFieldNumber = 2;
    private bool pass_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Pass {
      get { return pass_; }
      set {
        pass_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ChapterNode);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChapterNode other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only when both the id and the flag match.
      if (Chapterid != other.Chapterid) return false;
      if (Pass != other.Pass) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Bool.GetHashCode returns 1 for true, so Chapterid 7 with Pass true gives 1 ^ 7 = 6, then 6
      // ^ 1 = 7, while Pass true alone gives 1 ^ 1 = 0.
      if (Chapterid != 0) hash ^= Chapterid.GetHashCode();
      if (Pass != false) hash ^= Pass.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Chapterid != 0) {
        // Tag 8 is field 1 as a varint (1 × 8 + 0).
        output.WriteRawTag(8);
        output.WriteInt32(Chapterid);
      }
      if (Pass != false) {
        // Tag 16 is field 2 as a varint; a bool is written as a single-byte varint.
        output.WriteRawTag(16);
        output.WriteBool(Pass);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Chapterid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Chapterid);
      }
      if (Pass != false) {
        // One tag byte plus one byte for the bool value.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChapterNode other) {
      if (other == null) {
        return;
      }
      if (other.Chapterid != 0) {
        Chapterid = other.Chapterid;
      }
      // Only a true flag is copied, so merging can set Pass but never clear it.
      if (other.Pass != false) {
        Pass = other.Pass;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop runs until ReadTag returns 0 at the end of the input.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and lost.
            input.SkipLastField();
            break;
          case 8: {
            // A repeated field tag overwrites the earlier value, so the last one wins.
            Chapterid = input.ReadInt32();
            break;
          }
          case 16: {
            Pass = input.ReadBool();
            break;
          }
        }
      }
    }


  }
}

#endregion


#endregion Designer generated code
