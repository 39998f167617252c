/*
 * Holds three 32-bit integers and a list of PlayerDataHeroCardGroup submessages as a protobuf
 * message. The scalar fields follow the skip-if-zero rule in WriteTo, CalculateSize and MergeFrom,
 * while the list is handled by RepeatedField together with a static codec that carries its tag and
 * parser. The list is created once with the message and never replaced, so callers change it
 * through the CardGroupId getter, and merging appends to it rather than overwriting it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace PBMessage {
  public sealed partial class PlayerDataHero : pb::IMessage<PlayerDataHero> {
    private static readonly pb::MessageParser<PlayerDataHero> _parser = new pb::MessageParser<PlayerDataHero>(() => new PlayerDataHero());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PlayerDataHero> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PBMessage.CommonReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerDataHero() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerDataHero(PlayerDataHero other) : this() {
      heroId_ = other.heroId_;
      heroExp_ = other.heroExp_;
      heroLevel_ = other.heroLevel_;
      // RepeatedField.Clone also clones each element, since the elements are messages, so a
      // clone's card groups are independent of the original's.
      cardGroupId_ = other.cardGroupId_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerDataHero Clone() {
      return new PlayerDataHero(this);
    }

    /// <summary>Field number for the "heroId" field.</summary>
    public const int HeroIdFieldNumber = 1;
    private int heroId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HeroId {
      get { return heroId_; }
      set {
        heroId_ = value;
      }
    }

    /// <summary>Field number for the "heroExp" field.</summary>
    public const int HeroExpFieldNumber = 2;
    private int heroExp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HeroExp {
      get { return heroExp_; }
      set {
        heroExp_ = value;
      }
    }

    /// <summary>Field number for the "heroLevel" field.</summary>
    public const int HeroLevelFieldNumber = 3;
    private int heroLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HeroLevel {
      get { return heroLevel_; }
      set {
        heroLevel_ = value;
      }
    }

    /// <summary>Field number for the "cardGroupId" field.</summary>
    public const int CardGroupIdFieldNumber = 4;
    /// <summary>
    /// Tag 34 is field 4 with length-delimited wire type (4 &lt;&lt; 3 | 2); one shared codec is
    /// used for writing, sizing and reading the list, so all three agree.
    /// </summary>
    private static readonly pb::FieldCodec<global::PBMessage.PlayerDataHeroCardGroup> _repeated_cardGroupId_codec
        = pb::FieldCodec.ForMessage(34, global::PBMessage.PlayerDataHeroCardGroup.Parser);
    /// <summary>
    /// Readonly and never null: an empty list means no card groups and writes nothing.
    /// </summary>
    private readonly pbc::RepeatedField<global::PBMessage.PlayerDataHeroCardGroup> cardGroupId_ = new pbc::RepeatedField<global::PBMessage.PlayerDataHeroCardGroup>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PBMessage.PlayerDataHeroCardGroup> CardGroupId {
      get { return cardGroupId_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PlayerDataHero);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PlayerDataHero other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (HeroId != other.HeroId) return false;
      if (HeroExp != other.HeroExp) return false;
      if (HeroLevel != other.HeroLevel) return false;
      // RepeatedField equality compares counts and then elements in order, so the same groups in a
      // different order make the messages unequal.
      if(!cardGroupId_.Equals(other.cardGroupId_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (HeroId != 0) hash ^= HeroId.GetHashCode();
      if (HeroExp != 0) hash ^= HeroExp.GetHashCode();
      if (HeroLevel != 0) hash ^= HeroLevel.GetHashCode();
      // The list's hash is always mixed in, even when empty, because the list itself is never
      // null.
      hash ^= cardGroupId_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (HeroId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(HeroId);
      }
      if (HeroExp != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(HeroExp);
      }
      if (HeroLevel != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(HeroLevel);
      }
      // Each element is written as its own tag 34, length and body.
      cardGroupId_.WriteTo(output, _repeated_cardGroupId_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (HeroId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HeroId);
      }
      if (HeroExp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HeroExp);
      }
      if (HeroLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HeroLevel);
      }
      // For two groups whose bodies are 3 bytes each, every element costs 1 tag byte + 1 length
      // byte + 3, so the list adds 10.
      size += cardGroupId_.CalculateSize(_repeated_cardGroupId_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PlayerDataHero other) {
      if (other == null) {
        return;
      }
      // Zero scalars in the source are ignored, so merging cannot clear HeroId, HeroExp or
      // HeroLevel.
      if (other.HeroId != 0) {
        HeroId = other.HeroId;
      }
      if (other.HeroExp != 0) {
        HeroExp = other.HeroExp;
      }
      if (other.HeroLevel != 0) {
        HeroLevel = other.HeroLevel;
      }
      // Appends the source's groups after the existing ones, so merging the same message twice
      // leaves each of its groups in the list twice.
      cardGroupId_.Add(other.cardGroupId_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            HeroId = input.ReadInt32();
            break;
          }
          case 16: {
            HeroExp = input.ReadInt32();
            break;
          }
          case 24: {
            HeroLevel = input.ReadInt32();
            break;
          }
          case 34: {
            // Each occurrence of tag 34 adds one element, so groups spread across the input are
            // collected in the order they appear.
            cardGroupId_.AddEntriesFrom(input, _repeated_cardGroupId_codec);
            break;
          }
        }
      }
    }


  }
}

#endregion


#endregion Designer generated code
