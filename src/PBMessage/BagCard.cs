/*
 * Holds a protobuf message of three int32 values, cardId, cardExps and cardLevel, in the PBMessage
 * namespace, with the members that clone, compare, hash, serialize and parse it. All fields are
 * plain integers, so Clone gives a fully independent copy and Equals is a field-by-field
 * comparison. WriteTo and CalculateSize share the rule that a zero field is left out of the
 * encoding. MergeFrom(CodedInputStream) reads the fields back by tag, and MergeFrom(BagCard)
 * copies only non-zero values.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace PBMessage {
  public sealed partial class BagCard : pb::IMessage<BagCard> {
    /// <summary>
    /// The static parser's factory supplies a fresh BagCard for each message it parses.
    /// </summary>
    private static readonly pb::MessageParser<BagCard> _parser = new pb::MessageParser<BagCard>(() => new BagCard());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BagCard> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor comes from position 8 in the CommonReflection file descriptor's message
      // list.
      get { return global::PBMessage.CommonReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BagCard() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BagCard(BagCard other) : this() {
      // All three fields are value types, so this assignment alone makes the copy independent of
      // the source.
      cardId_ = other.cardId_;
      cardExps_ = other.cardExps_;
      cardLevel_ = other.cardLevel_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BagCard Clone() {
      return new BagCard(this);
    }

    /// <summary>Field number for the "cardId" field.</summary>
    public const int CardIdFieldNumber = 1;
    private int cardId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CardId {
      get { return cardId_; }
      set {
        cardId_ = value;
      }
    }

    /// <summary>Field number for the "cardExps" field.</summary>
    public const int CardExpsFieldNumber = 2;
    private int cardExps_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CardExps {
      get { return cardExps_; }
      set {
        cardExps_ = value;
      }
    }

    /// <summary>Field number for the "cardLevel" field.</summary>
    public const int CardLevelFieldNumber = 3;
    private int cardLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CardLevel {
      get { return cardLevel_; }
      set {
        cardLevel_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BagCard);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BagCard other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order, and the first difference returns false.
      if (CardId != other.CardId) return false;
      if (CardExps != other.CardExps) return false;
      if (CardLevel != other.CardLevel) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // With CardId 5, CardLevel 2 and CardExps 0, the hash is 1 ^ 5 = 4, then 4 ^ 2 = 6; the zero
      // CardExps adds nothing.
      int hash = 1;
      if (CardId != 0) hash ^= CardId.GetHashCode();
      if (CardExps != 0) hash ^= CardExps.GetHashCode();
      if (CardLevel != 0) hash ^= CardLevel.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (CardId != 0) {
        // Tag 8 is field 1 as a varint (1 × 8 + 0); tags 16 and 24 are fields 2 and 3.
        output.WriteRawTag(8);
        output.WriteInt32(CardId);
      }
      if (CardExps != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(CardExps);
      }
      if (CardLevel != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(CardLevel);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CardId != 0) {
        // Each term is a one-byte tag plus the varint length; CardExps 300 needs two varint bytes,
        // so its term is 3, and a negative value takes ten bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CardId);
      }
      if (CardExps != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CardExps);
      }
      if (CardLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CardLevel);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BagCard other) {
      if (other == null) {
        return;
      }
      // A zero in the source counts as unset, so merging cannot clear a field back to 0.
      if (other.CardId != 0) {
        CardId = other.CardId;
      }
      if (other.CardExps != 0) {
        CardExps = other.CardExps;
      }
      if (other.CardLevel != 0) {
        CardLevel = other.CardLevel;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input is exhausted, which stops the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognized tags are skipped and not retained.
            input.SkipLastField();
            break;
          case 8: {
            // When a field appears more than once, each read overwrites the last.
            CardId = input.ReadInt32();
            break;
          }
          case 16: {
            CardExps = input.ReadInt32();
            break;
          }
          case 24: {
            CardLevel = input.ReadInt32();
            break;
          }
        }
      }
    }


  }
}

#endregion


#endregion Designer generated code
