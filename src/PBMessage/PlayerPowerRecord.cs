/*
 * Holds two int values, Nextpowertime and PowerUpLimit, and converts them to and from the protocol
 * buffers binary form; PlayerDataPanel nests it as field 8. Zero in either field means unset:
 * WriteTo and CalculateSize skip it, MergeFrom(other) ignores it, and GetHashCode leaves it out.
 * MergeFrom(CodedInputStream) reads tags until ReadTag returns 0. That happens at the end of input
 * or, when this record is nested, at the end of the length-limited section set by the enclosing
 * reader.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace PBMessage {
  public sealed partial class PlayerPowerRecord : pb::IMessage<PlayerPowerRecord> {
    private static readonly pb::MessageParser<PlayerPowerRecord> _parser = new pb::MessageParser<PlayerPowerRecord>(() => new PlayerPowerRecord());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PlayerPowerRecord> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 into CommonReflection's message types. It must match this message's position, or
      // ToString and reflection will describe the wrong message.
      get { return global::PBMessage.CommonReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerPowerRecord() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerPowerRecord(PlayerPowerRecord other) : this() {
      // Both fields are plain ints, so a field-by-field copy already yields an independent clone.
      nextpowertime_ = other.nextpowertime_;
      powerUpLimit_ = other.powerUpLimit_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerPowerRecord Clone() {
      return new PlayerPowerRecord(this);
    }

    /// <summary>Field number for the "nextpowertime" field.</summary>
    public const int NextpowertimeFieldNumber = 1;
    private int nextpowertime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Nextpowertime {
      get { return nextpowertime_; }
      set {
        nextpowertime_ = value;
      }
    }

    /// <summary>Field number for the "powerUpLimit" field.</summary>
    public const int PowerUpLimitFieldNumber = 2;
    private int powerUpLimit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PowerUpLimit {
      get { return powerUpLimit_; }
      set {
        powerUpLimit_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PlayerPowerRecord);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PlayerPowerRecord other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Values are compared exactly, so a zero field equals only another zero field.
      if (Nextpowertime != other.Nextpowertime) return false;
      if (PowerUpLimit != other.PowerUpLimit) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // For example, Nextpowertime 4 and PowerUpLimit 6 give 1 ^ 4 ^ 6 = 3. An all-zero record
      // hashes to 1.
      if (Nextpowertime != 0) hash ^= Nextpowertime.GetHashCode();
      if (PowerUpLimit != 0) hash ^= PowerUpLimit.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Nextpowertime != 0) {
        // Tag 8 is field 1 as a varint and tag 16 is field 2 as a varint. They are written in
        // field-number order.
        output.WriteRawTag(8);
        output.WriteInt32(Nextpowertime);
      }
      if (PowerUpLimit != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(PowerUpLimit);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Nextpowertime != 0) {
        // A value of 100 costs 1 + 1 = 2 bytes and 200 costs 1 + 2 = 3. Any negative value costs 1
        // + 10, because it is sign-extended.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Nextpowertime);
      }
      if (PowerUpLimit != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PowerUpLimit);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PlayerPowerRecord other) {
      if (other == null) {
        return;
      }
      // A zero in other never clears a value already set here.
      if (other.Nextpowertime != 0) {
        Nextpowertime = other.Nextpowertime;
      }
      if (other.PowerUpLimit != 0) {
        PowerUpLimit = other.PowerUpLimit;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and their data discarded.
            input.SkipLastField();
            break;
          case 8: {
            // If field 1 appears twice in the input, the later value wins.
            Nextpowertime = input.ReadInt32();
            break;
          }
          case 16: {
            PowerUpLimit = input.ReadInt32();
            break;
          }
        }
      }
    }


  }
}

#endregion


#endregion Designer generated code
