/*
 * Holds four 32-bit integers as a Google.Protobuf message and converts them to and from the
 * protobuf wire format. WriteTo and CalculateSize both skip any field equal to 0, so they must
 * stay in step: the size reported has to match the bytes written. Parsing goes through the static
 * Parser, which creates an empty instance and fills it with MergeFrom(CodedInputStream). Clone,
 * Equals and GetHashCode all work on the same four values.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace PBMessage {
  public sealed partial class HeroAddExp : pb::IMessage<HeroAddExp> {
    /// <summary>
    /// Shared by all callers; its factory makes a fresh empty message for each parse, so parsed
    /// messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<HeroAddExp> _parser = new pb::MessageParser<HeroAddExp>(() => new HeroAddExp());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HeroAddExp> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The index picks this message out of the file descriptor held by CommonReflection, whose
      // MessageTypes list follows declaration order in the schema, so it has to match this
      // message's position there.
      get { return global::PBMessage.CommonReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HeroAddExp() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HeroAddExp(HeroAddExp other) : this() {
      heroId_ = other.heroId_;
      heroAddExpId_ = other.heroAddExpId_;
      exp_ = other.exp_;
      heroExp_ = other.heroExp_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HeroAddExp Clone() {
      return new HeroAddExp(this);
    }

    /// <summary>Field number for the "heroId" field.</summary>
    public const int HeroIdFieldNumber = 2;
    /// <summary>
    /// An unset field reads as 0, and 0 is never written to the wire, so a receiver cannot tell an
    /// unset field from one set to 0.
    /// </summary>
    private int heroId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HeroId {
      get { return heroId_; }
      set {
        heroId_ = value;
      }
    }

    /// <summary>Field number for the "heroAddExpId" field.</summary>
    public const int HeroAddExpIdFieldNumber = 3;
    private int heroAddExpId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HeroAddExpId {
      get { return heroAddExpId_; }
      set {
        heroAddExpId_ = value;
      }
    }

    /// <summary>Field number for the "exp" field.</summary>
    public const int ExpFieldNumber = 4;
    private int exp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Exp {
      get { return exp_; }
      set {
        exp_ = value;
      }
    }

    /// <summary>Field number for the "heroExp" field.</summary>
    public const int HeroExpFieldNumber = 5;
    private int heroExp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HeroExp {
      get { return heroExp_; }
      set {
        heroExp_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as HeroAddExp);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HeroAddExp other) {
      // Two messages are equal when all four ints match; a null argument gives false, and so does
      // any object of another type passed to the object overload.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (HeroId != other.HeroId) return false;
      if (HeroAddExpId != other.HeroAddExpId) return false;
      if (Exp != other.Exp) return false;
      if (HeroExp != other.HeroExp) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts from 1 and XORs in only the nonzero fields, so an all-zero message hashes to 1;
      // because Equals compares the same four fields, equal messages always get equal hashes.
      int hash = 1;
      if (HeroId != 0) hash ^= HeroId.GetHashCode();
      if (HeroAddExpId != 0) hash ^= HeroAddExpId.GetHashCode();
      if (Exp != 0) hash ^= Exp.GetHashCode();
      if (HeroExp != 0) hash ^= HeroExp.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag is the field number shifted left by three with wire type 0 (varint) in the low
      // bits: HeroId is field 2, so 2 << 3 = 16, and fields 3, 4 and 5 give 24, 32 and 40.
      if (HeroId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(HeroId);
      }
      if (HeroAddExpId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(HeroAddExpId);
      }
      if (Exp != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Exp);
      }
      if (HeroExp != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(HeroExp);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (HeroId != 0) {
        // One byte for the tag plus the varint length of the value: HeroId = 300 needs two varint
        // bytes, adding 3, while any negative value takes ten bytes, adding 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HeroId);
      }
      if (HeroAddExpId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HeroAddExpId);
      }
      if (Exp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Exp);
      }
      if (HeroExp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HeroExp);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(HeroAddExp other) {
      // A null source leaves this message unchanged; only nonzero fields are copied, so merging
      // can never reset a field back to 0.
      if (other == null) {
        return;
      }
      if (other.HeroId != 0) {
        HeroId = other.HeroId;
      }
      if (other.HeroAddExpId != 0) {
        HeroAddExpId = other.HeroAddExpId;
      }
      if (other.Exp != 0) {
        Exp = other.Exp;
      }
      if (other.HeroExp != 0) {
        HeroExp = other.HeroExp;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or the current length limit, which ends the
      // loop; a field that appears more than once keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped, so input with extra fields still parses.
            input.SkipLastField();
            break;
          case 16: {
            HeroId = input.ReadInt32();
            break;
          }
          case 24: {
            HeroAddExpId = input.ReadInt32();
            break;
          }
          case 32: {
            Exp = input.ReadInt32();
            break;
          }
          case 40: {
            HeroExp = input.ReadInt32();
            break;
          }
        }
      }
    }


  }
}

#endregion


#endregion Designer generated code
