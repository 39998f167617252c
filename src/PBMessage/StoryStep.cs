/*
 * Represents one step as an int step id plus an ordered list of int event ids, converted to and
 * from the protocol buffers binary form. It mirrors PlayerDataHeroCardGroup. A zero id is left out
 * of writing, sizing, hashing and merging. The list is always handed to a shared codec, which
 * writes nothing when the list is empty. Both MergeFrom overloads append events rather than
 * replacing them, so merging the same input twice doubles the list. Clone copies the list, so the
 * original and the copy change independently.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace PBMessage {
  public sealed partial class StoryStep : pb::IMessage<StoryStep> {
    private static readonly pb::MessageParser<StoryStep> _parser = new pb::MessageParser<StoryStep>(() => new StoryStep());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<StoryStep> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 10 into CommonReflection's message types. It must match this message's position, or
      // ToString and reflection will describe the wrong message.
      get { return global::PBMessage.CommonReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StoryStep() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StoryStep(StoryStep other) : this() {
      stepid_ = other.stepid_;
      eventid_ = other.eventid_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StoryStep Clone() {
      return new StoryStep(this);
    }

    /// <summary>Field number for the "stepid" field.</summary>
    public const int StepidFieldNumber = 1;
    private int stepid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Stepid {
      get { return stepid_; }
      set {
        stepid_ = value;
      }
    }

    /// <summary>Field number for the "eventid" field.</summary>
    public const int EventidFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2, so events are written packed. For example, events [1, 2,
    /// 300] take 1 tag byte, 1 length byte, and 1 + 1 + 2 value bytes, for 6 bytes in all.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_eventid_codec
        = pb::FieldCodec.ForInt32(18);
    private readonly pbc::RepeatedField<int> eventid_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Eventid {
      get { return eventid_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as StoryStep);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(StoryStep other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Stepid != other.Stepid) return false;
      // List equality checks count and order, so [1, 2] and [2, 1] make two steps unequal.
      if(!eventid_.Equals(other.eventid_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Stepid != 0) hash ^= Stepid.GetHashCode();
      // The list's hash is always folded in, even when the list is empty, unlike the zero-skipped
      // id.
      hash ^= eventid_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Stepid != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Stepid);
      }
      eventid_.WriteTo(output, _repeated_eventid_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Stepid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Stepid);
      }
      // An empty list adds 0 bytes, so a default step sizes to 0.
      size += eventid_.CalculateSize(_repeated_eventid_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(StoryStep other) {
      if (other == null) {
        return;
      }
      if (other.Stepid != 0) {
        Stepid = other.Stepid;
      }
      // The other step's events are appended after this step's own, never replacing them.
      eventid_.Add(other.eventid_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and their data dropped.
            input.SkipLastField();
            break;
          case 8: {
            // A later tag 8 overwrites an earlier step id.
            Stepid = input.ReadInt32();
            break;
          }
          case 18:
          // Field 2 is accepted both packed (18) and as one value per tag (16). Either way, values
          // are appended in input order.
          case 16: {
            eventid_.AddEntriesFrom(input, _repeated_eventid_codec);
            break;
          }
        }
      }
    }


  }
}

#endregion


#endregion Designer generated code
