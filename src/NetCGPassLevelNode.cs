/*
 * Carries a result sub-message, chapter, node and star integers, a pass flag, and two parameter
 * sub-messages, and converts them to and from protobuf binary form. Decoding runs through Parser
 * and MergeFrom(CodedInputStream), which creates each sub-message the first time its tag appears
 * and merges later occurrences into it. Encoding is CalculateSize and WriteTo, which go in
 * field-number order and omit zero, false and null values. The copy constructor deep-clones the
 * three sub-messages. Equals and GetHashCode delegate to the sub-messages' own Equals and
 * GetHashCode.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
public sealed partial class NetCGPassLevelNode : pb::IMessage<NetCGPassLevelNode> {
  private static readonly pb::MessageParser<NetCGPassLevelNode> _parser = new pb::MessageParser<NetCGPassLevelNode>(() => new NetCGPassLevelNode());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<NetCGPassLevelNode> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::NetCGReflection.Descriptor.MessageTypes[17]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NetCGPassLevelNode() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NetCGPassLevelNode(NetCGPassLevelNode other) : this() {
    // Each sub-message is cloned so the copy and the source never share a mutable object; a null
    // sub-message stays null.
    result_ = other.result_ != null ? other.result_.Clone() : null;
    chapterid_ = other.chapterid_;
    nodeid_ = other.nodeid_;
    star_ = other.star_;
    pass_ = other.pass_;
    story_ = other.story_ != null ? other.story_.Clone() : null;
    smallgame_ = other.smallgame_ != null ? other.smallgame_.Clone() : null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NetCGPassLevelNode Clone() {
    return new NetCGPassLevelNode(this);
  }

  /// <summary>Field number for the "result" field.</summary>
  public const int ResultFieldNumber = 1;
  /// <summary>
  /// Null means the field is absent. The setter accepts null, and WriteTo, CalculateSize and
  /// GetHashCode skip a null field.
  /// </summary>
  private global::PBMessage.TFResult result_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::PBMessage.TFResult Result {
    get { return result_; }
    set {
      result_ = value;
    }
  }

  /// <summary>Field number for the "chapterid" field.</summary>
  public const int ChapteridFieldNumber = 2;
  private int chapterid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Chapterid {
    get { return chapterid_; }
    set {
      chapterid_ = value;
    }
  }

  /// <summary>Field number for the "nodeid" field.</summary>
  public const int NodeidFieldNumber = 3;
  private int nodeid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Nodeid {
    get { return nodeid_; }
    set {
      nodeid_ = value;
    }
  }

  /// <summary>Field number for the "star" field.</summary>
  public const int StarFieldNumber = 4;
  private int star_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Star {
    get { return star_; }
    set {
      star_ = value;
    }
  }

  /// <summary>Field number for the "pass" field.</summary>
  public const int PassFieldNumber = 5;
  /// <summary>
  /// On the wire, a false Pass cannot be told apart from an absent field, since false is never
  /// written.
  /// </summary>
  private bool pass_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Pass {
    get { return pass_; }
    set {
      pass_ = value;
    }
  }

  /// <summary>Field number for the "story" field.</summary>
  public const int StoryFieldNumber = 6;
  private global::PBMessage.PLNodeParamStory story_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::PBMessage.PLNodeParamStory Story {
    get { return story_; }
    set {
      story_ = value;
    }
  }

  /// <summary>Field number for the "smallgame" field.</summary>
  public const int SmallgameFieldNumber = 7;
  private global::PBMessage.PLNodeParamSmallGame smallgame_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::PBMessage.PLNodeParamSmallGame Smallgame {
    get { return smallgame_; }
    set {
      smallgame_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as NetCGPassLevelNode);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(NetCGPassLevelNode other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals treats two nulls as equal and a single null as unequal; otherwise the
    // sub-message's own Equals decides.
    if (!object.Equals(Result, other.Result)) return false;
    if (Chapterid != other.Chapterid) return false;
    if (Nodeid != other.Nodeid) return false;
    if (Star != other.Star) return false;
    if (Pass != other.Pass) return false;
    if (!object.Equals(Story, other.Story)) return false;
    if (!object.Equals(Smallgame, other.Smallgame)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (result_ != null) hash ^= Result.GetHashCode();
    // Each non-default field is XOR-ed into the hash. For example, Chapterid 3 and Star 1 with
    // every other field at its default give 1 ^ 3 ^ 1 = 3.
    if (Chapterid != 0) hash ^= Chapterid.GetHashCode();
    if (Nodeid != 0) hash ^= Nodeid.GetHashCode();
    if (Star != 0) hash ^= Star.GetHashCode();
    if (Pass != false) hash ^= Pass.GetHashCode();
    if (story_ != null) hash ^= Story.GetHashCode();
    if (smallgame_ != null) hash ^= Smallgame.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Tags follow (field << 3) | wire type. Tag 10 is field 1 with wire type 2, length-delimited,
    // and WriteMessage writes the nested body's length before the body itself.
    if (result_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(Result);
    }
    if (Chapterid != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(Chapterid);
    }
    if (Nodeid != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(Nodeid);
    }
    if (Star != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(Star);
    }
    if (Pass != false) {
      // Tag 40 is field 5 as a varint; true is written as a single byte.
      output.WriteRawTag(40);
      output.WriteBool(Pass);
    }
    if (story_ != null) {
      // Tags 50 and 58 are fields 6 and 7, both length-delimited, written in field order after the
      // scalars.
      output.WriteRawTag(50);
      output.WriteMessage(Story);
    }
    if (smallgame_ != null) {
      output.WriteRawTag(58);
      output.WriteMessage(Smallgame);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    // ComputeMessageSize counts the nested body plus its varint length prefix; the leading 1 is
    // the tag byte.
    if (result_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Result);
    }
    if (Chapterid != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Chapterid);
    }
    if (Nodeid != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Nodeid);
    }
    if (Star != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Star);
    }
    if (Pass != false) {
      // One tag byte plus one byte for the value true; false was already excluded by the check
      // above.
      size += 1 + 1;
    }
    if (story_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Story);
    }
    if (smallgame_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Smallgame);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(NetCGPassLevelNode other) {
    if (other == null) {
      return;
    }
    if (other.result_ != null) {
      // A missing target sub-message is created first, so the source's fields are copied into a
      // new instance instead of this message holding the source's object.
      if (result_ == null) {
        Result = new global::PBMessage.TFResult();
      }
      Result.MergeFrom(other.Result);
    }
    // Scalars copy only when the source value is non-default, so a merge cannot set Chapterid,
    // Nodeid, Star or Pass back to zero or false.
    if (other.Chapterid != 0) {
      Chapterid = other.Chapterid;
    }
    if (other.Nodeid != 0) {
      Nodeid = other.Nodeid;
    }
    if (other.Star != 0) {
      Star = other.Star;
    }
    if (other.Pass != false) {
      Pass = other.Pass;
    }
    if (other.story_ != null) {
      if (story_ == null) {
        Story = new global::PBMessage.PLNodeParamStory();
      }
      Story.MergeFrom(other.Story);
    }
    if (other.smallgame_ != null) {
      if (smallgame_ == null) {
        Smallgame = new global::PBMessage.PLNodeParamSmallGame();
      }
      Smallgame.MergeFrom(other.Smallgame);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Reads tags until ReadTag returns 0 at the end of input; each case consumes exactly its
    // field's value.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unrecognised fields are skipped and not stored, so they are dropped if the message is
          // encoded again.
          input.SkipLastField();
          break;
        case 10: {
          // If field 1 appears more than once, later data merges into the existing Result instead
          // of replacing it. Story and Smallgame below work the same way.
          if (result_ == null) {
            Result = new global::PBMessage.TFResult();
          }
          input.ReadMessage(Result);
          break;
        }
        case 16: {
          Chapterid = input.ReadInt32();
          break;
        }
        case 24: {
          Nodeid = input.ReadInt32();
          break;
        }
        case 32: {
          Star = input.ReadInt32();
          break;
        }
        case 40: {
          Pass = input.ReadBool();
          break;
        }
        case 50: {
          if (story_ == null) {
            Story = new global::PBMessage.PLNodeParamStory();
          }
          input.ReadMessage(Story);
          break;
        }
        case 58: {
          if (smallgame_ == null) {
            Smallgame = new global::PBMessage.PLNodeParamSmallGame();
          }
          input.ReadMessage(Smallgame);
          break;
        }
      }
    }
  }

  #region Nested types
  /// <summary>Container for nested types declared in the NetCGPassLevelNode message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static partial class Types {
    public enum ID {
      [pbr::OriginalName("NONE")] None = 0,
      [pbr::OriginalName("CODE1")] Code1 = 43,
      [pbr::OriginalName("CODE2")] Code2 = 20,
    }

  }
  #endregion

}

#endregion

#endregion Designer generated code
