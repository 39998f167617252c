/*
 * Carries a player summary: a long id, a name, seven int values and an optional nested
 * PlayerPowerRecord, all serialized with protocol buffers. Zero scalars and an empty name count as
 * unset: WriteTo and CalculateSize skip them, GetHashCode ignores them, and MergeFrom(other) does
 * not copy them. The nested record is the exception and is unset only when null. Merging creates
 * the record on demand and merges into it field by field rather than replacing the reference.
 * WriteTo emits fields in ascending field number, and CalculateSize must count exactly the same
 * fields so that a buffer sized from it is filled exactly.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace PBMessage {
  public sealed partial class PlayerDataPanel : pb::IMessage<PlayerDataPanel> {
    private static readonly pb::MessageParser<PlayerDataPanel> _parser = new pb::MessageParser<PlayerDataPanel>(() => new PlayerDataPanel());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PlayerDataPanel> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 into CommonReflection's message types. It must match this message's position, or
      // ToString and reflection will describe the wrong message.
      get { return global::PBMessage.CommonReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerDataPanel() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerDataPanel(PlayerDataPanel other) : this() {
      playerId_ = other.playerId_;
      rolename_ = other.rolename_;
      guide_ = other.guide_;
      coin1_ = other.coin1_;
      coin2_ = other.coin2_;
      power_ = other.power_;
      curHeroId_ = other.curHeroId_;
      // The nested record is cloned rather than shared, so changing one panel's record does not
      // affect the copy. A null record stays null.
      powerRecord_ = other.powerRecord_ != null ? other.powerRecord_.Clone() : null;
      maxChapterId_ = other.maxChapterId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerDataPanel Clone() {
      return new PlayerDataPanel(this);
    }

    /// <summary>Field number for the "playerId" field.</summary>
    public const int PlayerIdFieldNumber = 1;
    private long playerId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long PlayerId {
      get { return playerId_; }
      set {
        playerId_ = value;
      }
    }

    /// <summary>Field number for the "rolename" field.</summary>
    public const int RolenameFieldNumber = 2;
    /// <summary>
    /// Starts as an empty string, not null, because GetHashCode, WriteTo, CalculateSize and
    /// MergeFrom read Rolename.Length without a null check.
    /// </summary>
    private string rolename_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Rolename {
      get { return rolename_; }
      set {
        // Null is rejected with an ArgumentNullException, which keeps the non-null rule that those
        // Length reads depend on.
        rolename_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "guide" field.</summary>
    public const int GuideFieldNumber = 3;
    private int guide_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Guide {
      get { return guide_; }
      set {
        guide_ = value;
      }
    }

    /// <summary>Field number for the "coin1" field.</summary>
    public const int Coin1FieldNumber = 4;
    private int coin1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Coin1 {
      get { return coin1_; }
      set {
        coin1_ = value;
      }
    }

    /// <summary>Field number for the "coin2" field.</summary>
    public const int Coin2FieldNumber = 5;
    private int coin2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Coin2 {
      get { return coin2_; }
      set {
        coin2_ = value;
      }
    }

    /// <summary>Field number for the "power" field.</summary>
    public const int PowerFieldNumber = 6;
    private int power_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Power {
      get { return power_; }
      set {
        power_ = value;
      }
    }

    /// <summary>Field number for the "curHeroId" field.</summary>
    public const int CurHeroIdFieldNumber = 7;
    private int curHeroId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurHeroId {
      get { return curHeroId_; }
      set {
        curHeroId_ = value;
      }
    }

    /// <summary>Field number for the "powerRecord" field.</summary>
    public const int PowerRecordFieldNumber = 8;
    /// <summary>
    /// Null means unset. Unlike the scalars, a non-null record whose fields are all zero is still
    /// written as field 8 with an empty body, costing 2 bytes.
    /// </summary>
    private global::PBMessage.PlayerPowerRecord powerRecord_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PBMessage.PlayerPowerRecord PowerRecord {
      get { return powerRecord_; }
      set {
        // The reference is stored as given with no copy, so later changes to the passed object
        // show through this panel.
        powerRecord_ = value;
      }
    }

    /// <summary>Field number for the "maxChapterId" field.</summary>
    public const int MaxChapterIdFieldNumber = 9;
    private int maxChapterId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxChapterId {
      get { return maxChapterId_; }
      set {
        maxChapterId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PlayerDataPanel);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PlayerDataPanel other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerId != other.PlayerId) return false;
      // String inequality compares characters ordinally, so two distinct instances holding the
      // same text are equal.
      if (Rolename != other.Rolename) return false;
      if (Guide != other.Guide) return false;
      if (Coin1 != other.Coin1) return false;
      if (Coin2 != other.Coin2) return false;
      if (Power != other.Power) return false;
      if (CurHeroId != other.CurHeroId) return false;
      // object.Equals treats two nulls as equal and a null against a non-null as unequal.
      // Otherwise it falls through to PlayerPowerRecord.Equals, which compares field by field.
      if (!object.Equals(PowerRecord, other.PowerRecord)) return false;
      if (MaxChapterId != other.MaxChapterId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each non-default field is XORed into a seed of 1, so equal panels hash alike. For example,
      // a panel with only Guide = 3 hashes to 1 ^ 3 = 2, since an int hashes to itself.
      if (PlayerId != 0L) hash ^= PlayerId.GetHashCode();
      if (Rolename.Length != 0) hash ^= Rolename.GetHashCode();
      if (Guide != 0) hash ^= Guide.GetHashCode();
      if (Coin1 != 0) hash ^= Coin1.GetHashCode();
      if (Coin2 != 0) hash ^= Coin2.GetHashCode();
      if (Power != 0) hash ^= Power.GetHashCode();
      if (CurHeroId != 0) hash ^= CurHeroId.GetHashCode();
      if (powerRecord_ != null) hash ^= PowerRecord.GetHashCode();
      if (MaxChapterId != 0) hash ^= MaxChapterId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag is the field number shifted left 3 plus the wire type. Tag 8 is field 1 varint,
      // 18 is field 2 string, 24 to 56 are fields 3 to 7 varints, 66 is field 8 message, and 72 is
      // field 9 varint.
      if (PlayerId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(PlayerId);
      }
      if (Rolename.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Rolename);
      }
      if (Guide != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Guide);
      }
      if (Coin1 != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Coin1);
      }
      if (Coin2 != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Coin2);
      }
      if (Power != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Power);
      }
      if (CurHeroId != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(CurHeroId);
      }
      if (powerRecord_ != null) {
        output.WriteRawTag(66);
        // WriteMessage writes the record's length first and then its body, so the record's own
        // CalculateSize must match its WriteTo.
        output.WriteMessage(PowerRecord);
      }
      if (MaxChapterId != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(MaxChapterId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PlayerId != 0L) {
        // A long id takes 1 to 10 varint bytes, so id 1 costs 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(PlayerId);
      }
      if (Rolename.Length != 0) {
        // ComputeStringSize counts the UTF-8 byte length plus the varint holding that length. A
        // 3-letter ASCII name therefore costs 1 + 1 + 3 = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Rolename);
      }
      if (Guide != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Guide);
      }
      if (Coin1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Coin1);
      }
      if (Coin2 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Coin2);
      }
      if (Power != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Power);
      }
      if (CurHeroId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurHeroId);
      }
      if (powerRecord_ != null) {
        // ComputeMessageSize includes the nested length prefix, so an all-zero record costs 1 + 1
        // = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PowerRecord);
      }
      if (MaxChapterId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxChapterId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PlayerDataPanel other) {
      if (other == null) {
        return;
      }
      // Merging treats zero as absent. Merging a panel whose Coin1 is 0 leaves this panel's Coin1
      // unchanged, so a merge cannot clear any counter.
      if (other.PlayerId != 0L) {
        PlayerId = other.PlayerId;
      }
      // An empty name in other never erases a name already set here.
      if (other.Rolename.Length != 0) {
        Rolename = other.Rolename;
      }
      if (other.Guide != 0) {
        Guide = other.Guide;
      }
      if (other.Coin1 != 0) {
        Coin1 = other.Coin1;
      }
      if (other.Coin2 != 0) {
        Coin2 = other.Coin2;
      }
      if (other.Power != 0) {
        Power = other.Power;
      }
      if (other.CurHeroId != 0) {
        CurHeroId = other.CurHeroId;
      }
      if (other.powerRecord_ != null) {
        // A missing record is created first so that other's nonzero fields can merge into it. An
        // existing record keeps any fields that other leaves at zero.
        if (powerRecord_ == null) {
          PowerRecord = new global::PBMessage.PlayerPowerRecord();
        }
        PowerRecord.MergeFrom(other.PowerRecord);
      }
      if (other.MaxChapterId != 0) {
        MaxChapterId = other.MaxChapterId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown fields are skipped and dropped rather than kept for the next WriteTo.
            input.SkipLastField();
            break;
          case 8: {
            PlayerId = input.ReadInt64();
            break;
          }
          case 18: {
            Rolename = input.ReadString();
            break;
          }
          case 24: {
            Guide = input.ReadInt32();
            break;
          }
          case 32: {
            Coin1 = input.ReadInt32();
            break;
          }
          case 40: {
            Coin2 = input.ReadInt32();
            break;
          }
          case 48: {
            Power = input.ReadInt32();
            break;
          }
          case 56: {
            CurHeroId = input.ReadInt32();
            break;
          }
          case 66: {
            // Repeated occurrences of field 8 merge into the same record instead of replacing it,
            // as the protobuf format requires for message fields.
            if (powerRecord_ == null) {
              PowerRecord = new global::PBMessage.PlayerPowerRecord();
            }
            input.ReadMessage(PowerRecord);
            break;
          }
          case 72: {
            MaxChapterId = input.ReadInt32();
            break;
          }
        }
      }
    }


  }
}

#endregion


#endregion Designer generated code
