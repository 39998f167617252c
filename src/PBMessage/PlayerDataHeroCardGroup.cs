/*
 * Holds one card group as an int id plus an ordered list of int card ids, and converts it to and
 * from the protocol buffers binary form. WriteTo and CalculateSize must agree byte for byte,
 * because the library sizes the output with CalculateSize before WriteTo fills it. Both methods
 * skip a zero id and hand the list to the shared codec. MergeFrom(CodedInputStream) reads tags
 * until ReadTag returns 0, overwriting the id and appending list entries. MergeFrom(other) copies
 * a nonzero id and appends the other list. Clone copies the list, so the two objects never share
 * it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace PBMessage {
  public sealed partial class PlayerDataHeroCardGroup : pb::IMessage<PlayerDataHeroCardGroup> {
    /// <summary>
    /// The parser builds each message with the parameterless constructor and then merges the input
    /// into it, so a parsed message starts from defaults.
    /// </summary>
    private static readonly pb::MessageParser<PlayerDataHeroCardGroup> _parser = new pb::MessageParser<PlayerDataHeroCardGroup>(() => new PlayerDataHeroCardGroup());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PlayerDataHeroCardGroup> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 6 into the message types of CommonReflection's descriptor. It must match this
      // message's position there, or ToString and reflection will describe a different message.
      get { return global::PBMessage.CommonReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerDataHeroCardGroup() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerDataHeroCardGroup(PlayerDataHeroCardGroup other) : this() {
      cardGroupId_ = other.cardGroupId_;
      cardId_ = other.cardId_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerDataHeroCardGroup Clone() {
      return new PlayerDataHeroCardGroup(this);
    }

    /// <summary>Field number for the "cardGroupId" field.</summary>
    public const int CardGroupIdFieldNumber = 1;
    private int cardGroupId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CardGroupId {
      get { return cardGroupId_; }
      set {
        cardGroupId_ = value;
      }
    }

    /// <summary>Field number for the "cardId" field.</summary>
    public const int CardIdFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 with wire type 2, so the list is written packed: one tag, a byte length,
    /// then each value as a varint.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_cardId_codec
        = pb::FieldCodec.ForInt32(26);
    private readonly pbc::RepeatedField<int> cardId_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> CardId {
      get { return cardId_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PlayerDataHeroCardGroup);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PlayerDataHeroCardGroup other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CardGroupId != other.CardGroupId) return false;
      // RepeatedField equality compares count and elements in order, so the same ids in a
      // different order are unequal.
      if(!cardId_.Equals(other.cardId_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero ids are skipped, as WriteTo also omits them. A message with id 0 and an empty list
      // hashes to 1 XOR the empty list's hash.
      if (CardGroupId != 0) hash ^= CardGroupId.GetHashCode();
      hash ^= cardId_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (CardGroupId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(CardGroupId);
      }
      cardId_.WriteTo(output, _repeated_cardId_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CardGroupId != 0) {
        // This is one tag byte plus the varint length. Id 5 costs 1 + 1 = 2 bytes, id 300 costs 1
        // + 2 = 3, and a negative id costs 1 + 10, because int32 negatives are sign-extended to 64
        // bits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CardGroupId);
      }
      size += cardId_.CalculateSize(_repeated_cardId_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PlayerDataHeroCardGroup other) {
      if (other == null) {
        return;
      }
      // Only a nonzero id overwrites, so merging can never reset the id back to 0.
      if (other.CardGroupId != 0) {
        CardGroupId = other.CardGroupId;
      }
      // Entries are appended, not replaced: merging [1, 2] into [3] gives [3, 1, 2].
      cardId_.Add(other.cardId_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and their data dropped, so writing the message again loses
            // fields this class does not declare.
            input.SkipLastField();
            break;
          // Tag 8 is field 1 as a varint. A later tag 8 in the same input overwrites the earlier
          // value.
          case 8: {
            CardGroupId = input.ReadInt32();
            break;
          }
          case 26:
          // Field 3 is accepted both packed (26) and as one value per tag (24), as protobuf
          // readers must do. Either way, values are appended in input order.
          case 24: {
            cardId_.AddEntriesFrom(input, _repeated_cardId_codec);
            break;
          }
        }
      }
    }


  }
}

#endregion


#endregion Designer generated code
