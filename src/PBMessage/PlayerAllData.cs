/*
 * Wraps one optional PlayerDataPanel submessage in a protobuf message. The panel counts as present
 * when the field is non-null, and every method keys off that check: WriteTo and CalculateSize emit
 * it only then, Equals and GetHashCode compare it, and Clone and both MergeFrom overloads create
 * their own PlayerDataPanel instead of sharing the source's.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace PBMessage {
  public sealed partial class PlayerAllData : pb::IMessage<PlayerAllData> {
    private static readonly pb::MessageParser<PlayerAllData> _parser = new pb::MessageParser<PlayerAllData>(() => new PlayerAllData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PlayerAllData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PBMessage.CommonReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerAllData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerAllData(PlayerAllData other) : this() {
      // The panel is cloned, not shared, when present.
      panel_ = other.panel_ != null ? other.panel_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerAllData Clone() {
      return new PlayerAllData(this);
    }

    /// <summary>Field number for the "panel" field.</summary>
    public const int PanelFieldNumber = 1;
    /// <summary>
    /// The setter keeps the assigned reference, so a panel set here is shared with whoever assigned
    /// it.
    /// </summary>
    private global::PBMessage.PlayerDataPanel panel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PBMessage.PlayerDataPanel Panel {
      get { return panel_; }
      set {
        panel_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PlayerAllData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PlayerAllData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Panel, other.Panel)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (panel_ != null) hash ^= Panel.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (panel_ != null) {
        // Tag 10 is field 1 with length-delimited wire type (1 << 3 | 2); WriteMessage writes the
        // panel's length and then its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(Panel);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (panel_ != null) {
        // Tag byte plus length prefix and body: a panel whose CalculateSize is 130 needs a
        // two-byte length varint, so the field costs 1 + 2 + 130 = 133.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Panel);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PlayerAllData other) {
      if (other == null) {
        return;
      }
      // A present source panel is merged into this one field by field, creating an empty one first
      // if this message has none; a null source panel leaves the existing one untouched.
      if (other.panel_ != null) {
        if (panel_ == null) {
          Panel = new global::PBMessage.PlayerDataPanel();
        }
        Panel.MergeFrom(other.Panel);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Repeated occurrences of tag 10 merge into the same panel rather than replacing it.
            if (panel_ == null) {
              Panel = new global::PBMessage.PlayerDataPanel();
            }
            input.ReadMessage(Panel);
            break;
          }
        }
      }
    }


  }
}

#endregion


#endregion Designer generated code
