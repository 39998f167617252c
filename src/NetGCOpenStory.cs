/*
 * Models a protobuf message with an embedded TFResult, a repeated list of StoryStep messages, an
 * int32 Groupid and a bool Pass, implemented against the Google.Protobuf IMessage interface. The
 * Step list is a readonly RepeatedField that is never null, so callers change its contents rather
 * than replace it. A static codec bound to tag 18 handles both encoding and decoding of that list.
 * WriteTo, CalculateSize and MergeFrom(CodedInputStream) use the codec for the list and per-field
 * tag checks for the rest. A merge from another message appends its steps after the existing ones.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
public sealed partial class NetGCOpenStory : pb::IMessage<NetGCOpenStory> {
  private static readonly pb::MessageParser<NetGCOpenStory> _parser = new pb::MessageParser<NetGCOpenStory>(() => new NetGCOpenStory());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<NetGCOpenStory> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 6 into the NetCGReflection descriptor's message list; keep it aligned with the message
    // order there.
    get { return global::NetCGReflection.Descriptor.MessageTypes[6]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NetGCOpenStory() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NetGCOpenStory(NetGCOpenStory other) : this() {
    result_ = other.result_ != null ? other.result_.Clone() : null;
    // RepeatedField.Clone gives the copy its own list, so adding or removing steps on one message
    // leaves the other's list alone.
    step_ = other.step_.Clone();
    groupid_ = other.groupid_;
    pass_ = other.pass_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NetGCOpenStory Clone() {
    return new NetGCOpenStory(this);
  }

  /// <summary>Field number for the "result" field.</summary>
  public const int ResultFieldNumber = 1;
  private global::PBMessage.TFResult result_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::PBMessage.TFResult Result {
    get { return result_; }
    set {
      result_ = value;
    }
  }

  /// <summary>Field number for the "step" field.</summary>
  public const int StepFieldNumber = 2;
  /// <summary>
  /// One codec is shared by every instance. Tag 18 is field 2 with wire type 2, and each StoryStep
  /// is written as its own length-prefixed entry.
  /// </summary>
  private static readonly pb::FieldCodec<global::PBMessage.StoryStep> _repeated_step_codec
      = pb::FieldCodec.ForMessage(18, global::PBMessage.StoryStep.Parser);
  private readonly pbc::RepeatedField<global::PBMessage.StoryStep> step_ = new pbc::RepeatedField<global::PBMessage.StoryStep>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::PBMessage.StoryStep> Step {
    get { return step_; }
  }

  /// <summary>Field number for the "groupid" field.</summary>
  public const int GroupidFieldNumber = 3;
  private int groupid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Groupid {
    get { return groupid_; }
    set {
      groupid_ = value;
    }
  }

  /// <summary>Field number for the "pass" field.</summary>
  public const int PassFieldNumber = 4;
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
    return Equals(other as NetGCOpenStory);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(NetGCOpenStory other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (!object.Equals(Result, other.Result)) return false;
    // RepeatedField.Equals compares count and elements in order, so the same steps in a different
    // order are unequal.
    if(!step_.Equals(other.step_)) return false;
    if (Groupid != other.Groupid) return false;
    if (Pass != other.Pass) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (result_ != null) hash ^= Result.GetHashCode();
    // The list is always hashed, even when empty, unlike the optional fields around it.
    hash ^= step_.GetHashCode();
    if (Groupid != 0) hash ^= Groupid.GetHashCode();
    if (Pass != false) hash ^= Pass.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (result_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(Result);
    }
    // Writes nothing for an empty list; otherwise it writes one tag 18 plus length and body for
    // each step, in list order.
    step_.WriteTo(output, _repeated_step_codec);
    if (Groupid != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(Groupid);
    }
    if (Pass != false) {
      output.WriteRawTag(32);
      output.WriteBool(Pass);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (result_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Result);
    }
    // Adds, per step, one tag byte plus the length prefix and body size; an empty list adds 0.
    size += step_.CalculateSize(_repeated_step_codec);
    if (Groupid != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Groupid);
    }
    if (Pass != false) {
      // A true Pass is one tag byte plus one varint byte.
      size += 1 + 1;
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(NetGCOpenStory other) {
    if (other == null) {
      return;
    }
    if (other.result_ != null) {
      if (result_ == null) {
        Result = new global::PBMessage.TFResult();
      }
      Result.MergeFrom(other.Result);
    }
    // Appends other's steps after the current ones without removing duplicates, so merging the
    // same message twice doubles its steps.
    step_.Add(other.step_);
    if (other.Groupid != 0) {
      Groupid = other.Groupid;
    }
    // Only true is copied, so a merge cannot clear Pass.
    if (other.Pass != false) {
      Pass = other.Pass;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      // The loop ends when ReadTag returns 0 at end of input; unknown tags fall to default and are
      // discarded.
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          if (result_ == null) {
            Result = new global::PBMessage.TFResult();
          }
          input.ReadMessage(Result);
          break;
        }
        case 18: {
          // Appends the StoryStep entries to the end of the list in wire order. Tag 18 entries
          // separated by other fields still all end up in the list.
          step_.AddEntriesFrom(input, _repeated_step_codec);
          break;
        }
        case 24: {
          Groupid = input.ReadInt32();
          break;
        }
        case 32: {
          Pass = input.ReadBool();
          break;
        }
      }
    }
  }

  #region Nested types
  /// <summary>Container for nested types declared in the NetGCOpenStory message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static partial class Types {
    public enum ID {
      /// <summary>
      /// None = 0 is this enum's default value; the numbers are what gets encoded.
      /// </summary>
      [pbr::OriginalName("NONE")] None = 0,
      [pbr::OriginalName("CODE1")] Code1 = 44,
      [pbr::OriginalName("CODE2")] Code2 = 7,
    }

  }
  #endregion

}

#endregion

#endregion Designer generated code
