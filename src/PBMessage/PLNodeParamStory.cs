/*
 * Defines a protobuf message with no fields: it serializes to zero bytes, and parsing reads and
 * discards whatever fields the input holds. Every instance equals every other, so an instance
 * carries no data beyond its presence.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace PBMessage {
  public sealed partial class PLNodeParamStory : pb::IMessage<PLNodeParamStory> {
    private static readonly pb::MessageParser<PLNodeParamStory> _parser = new pb::MessageParser<PLNodeParamStory>(() => new PLNodeParamStory());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PLNodeParamStory> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 13 must match this message's position in the descriptor held by CommonReflection.
      get { return global::PBMessage.CommonReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PLNodeParamStory() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PLNodeParamStory(PLNodeParamStory other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PLNodeParamStory Clone() {
      return new PLNodeParamStory(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PLNodeParamStory);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PLNodeParamStory other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields to compare, any two non-null instances are equal.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Always 1, consistent with Equals treating all instances as equal.
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Nothing is written, so the size is always 0; embedded as a submessage it still costs a tag
      // byte plus a zero length byte.
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PLNodeParamStory other) {
      // There is nothing to copy, so a null or non-null source alike leaves this instance
      // unchanged.
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Every tag goes to SkipLastField, so input holding any fields still parses, but their
            // values are dropped and WriteTo never writes them back.
            input.SkipLastField();
            break;
        }
      }
    }


  }
}

#endregion


#endregion Designer generated code
