/*
 * Defines a protobuf response envelope with eight independent sub-message slots, each written and
 * read under its own field number, and round-trips anything it does not recognise. Any mix of
 * slots may be set at once, since nothing here clears one slot when another is assigned. Encoding
 * goes WriteTo, then the library's WriteRawMessage, then InternalWriteTo, with CalculateSize
 * giving the byte count ahead of time. Decoding goes MergeFrom(CodedInputStream), then
 * ReadRawMessage, then InternalMergeFrom. Clone, Equals and MergeFrom(NetMessageResponse) all
 * recurse into the sub-messages rather than sharing or replacing them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Cn.Belrovik.Project.Phoneloudspeaker.Message {

#region Messages
/// <summary>
/// A null slot means the field is absent: the write, size, hash and merge code below each test the
/// backing field for null before touching it.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
public sealed class NetMessageResponse : pb::IMessage<NetMessageResponse>, pb::IBufferMessage {
  /// <summary>
  /// Static factory shared by all parses; each ParseFrom call builds a fresh empty instance through
  /// the lambda and then fills it through InternalMergeFrom.
  /// </summary>
  private static readonly pb::MessageParser<NetMessageResponse> _parser = new pb::MessageParser<NetMessageResponse>(() => new NetMessageResponse());
  /// <summary>
  /// Holds fields whose tags InternalMergeFrom does not match, so they are written back unchanged
  /// by InternalWriteTo and counted in CalculateSize, Equals and GetHashCode.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<NetMessageResponse> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Returns the third message type in the descriptor from MessageReflection, so this index has
    // to keep pointing at this message.
    get { return global::Cn.Belrovik.Project.Phoneloudspeaker.Message.MessageReflection.Descriptor.MessageTypes[2]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public NetMessageResponse() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public NetMessageResponse(NetMessageResponse other) : this() {
    // Deep copy: every set sub-message is cloned, so later edits to the copy never reach the
    // source, and null slots stay null.
    serverDiscoverResponse_ = other.serverDiscoverResponse_ != null ? other.serverDiscoverResponse_.Clone() : null;
    heartBeatResponse_ = other.heartBeatResponse_ != null ? other.heartBeatResponse_.Clone() : null;
    timestampResponse_ = other.timestampResponse_ != null ? other.timestampResponse_.Clone() : null;
    recordStartResponse_ = other.recordStartResponse_ != null ? other.recordStartResponse_.Clone() : null;
    recordStopResponse_ = other.recordStopResponse_ != null ? other.recordStopResponse_.Clone() : null;
    playStartResponse_ = other.playStartResponse_ != null ? other.playStartResponse_.Clone() : null;
    playTransferResponse_ = other.playTransferResponse_ != null ? other.playTransferResponse_.Clone() : null;
    playStopResponse_ = other.playStopResponse_ != null ? other.playStopResponse_.Clone() : null;
    // Unknown fields are copied too, so a clone writes the same bytes as its source.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public NetMessageResponse Clone() {
    return new NetMessageResponse(this);
  }

  /// <summary>
  /// Each field number fixes the wire tag as (number &lt;&lt; 3) | 2, with 2 the length-delimited
  /// type; for field 1 that gives 8 + 2 = 10, the tag written in InternalWriteTo and matched in
  /// InternalMergeFrom.
  /// </summary>
  public const int ServerDiscoverResponseFieldNumber = 1;
  private global::Cn.Belrovik.Project.Phoneloudspeaker.Message.ServerDiscoverResponse serverDiscoverResponse_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Cn.Belrovik.Project.Phoneloudspeaker.Message.ServerDiscoverResponse ServerDiscoverResponse {
    get { return serverDiscoverResponse_; }
    // The setter has no null check, so assigning null removes the field from the encoded output.
    set {
      serverDiscoverResponse_ = value;
    }
  }

  public const int HeartBeatResponseFieldNumber = 2;
  private global::Cn.Belrovik.Project.Phoneloudspeaker.Message.HeartBeatResponse heartBeatResponse_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Cn.Belrovik.Project.Phoneloudspeaker.Message.HeartBeatResponse HeartBeatResponse {
    get { return heartBeatResponse_; }
    set {
      heartBeatResponse_ = value;
    }
  }

  public const int TimestampResponseFieldNumber = 3;
  private global::Cn.Belrovik.Project.Phoneloudspeaker.Message.TimestampResponse timestampResponse_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Cn.Belrovik.Project.Phoneloudspeaker.Message.TimestampResponse TimestampResponse {
    get { return timestampResponse_; }
    set {
      timestampResponse_ = value;
    }
  }

  /// <summary>
  /// Field 11 gives tag 11 * 8 + 2 = 90, which still fits in a single varint byte because it is
  /// below 128.
  /// </summary>
  public const int RecordStartResponseFieldNumber = 11;
  private global::Cn.Belrovik.Project.Phoneloudspeaker.Message.RecordStartResponse recordStartResponse_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Cn.Belrovik.Project.Phoneloudspeaker.Message.RecordStartResponse RecordStartResponse {
    get { return recordStartResponse_; }
    set {
      recordStartResponse_ = value;
    }
  }

  public const int RecordStopResponseFieldNumber = 13;
  private global::Cn.Belrovik.Project.Phoneloudspeaker.Message.RecordStopResponse recordStopResponse_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Cn.Belrovik.Project.Phoneloudspeaker.Message.RecordStopResponse RecordStopResponse {
    get { return recordStopResponse_; }
    set {
      recordStopResponse_ = value;
    }
  }

  /// <summary>
  /// From field 21 onward the tag is 170 or more and takes two varint bytes, which is why the write
  /// and size code below treat these three fields differently.
  /// </summary>
  public const int PlayStartResponseFieldNumber = 21;
  private global::Cn.Belrovik.Project.Phoneloudspeaker.Message.PlayStartResponse playStartResponse_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Cn.Belrovik.Project.Phoneloudspeaker.Message.PlayStartResponse PlayStartResponse {
    get { return playStartResponse_; }
    set {
      playStartResponse_ = value;
    }
  }

  public const int PlayTransferResponseFieldNumber = 22;
  private global::Cn.Belrovik.Project.Phoneloudspeaker.Message.PlayTransferResponse playTransferResponse_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Cn.Belrovik.Project.Phoneloudspeaker.Message.PlayTransferResponse PlayTransferResponse {
    get { return playTransferResponse_; }
    set {
      playTransferResponse_ = value;
    }
  }

  public const int PlayStopResponseFieldNumber = 23;
  private global::Cn.Belrovik.Project.Phoneloudspeaker.Message.PlayStopResponse playStopResponse_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Cn.Belrovik.Project.Phoneloudspeaker.Message.PlayStopResponse PlayStopResponse {
    get { return playStopResponse_; }
    set {
      playStopResponse_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    // The 'as' cast yields null for any other type, which the typed overload then reports as
    // unequal.
    return Equals(other as NetMessageResponse);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(NetMessageResponse other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals treats two null slots as equal and otherwise calls the sub-message's own
    // Equals, so the comparison is by value, field by field.
    if (!object.Equals(ServerDiscoverResponse, other.ServerDiscoverResponse)) return false;
    if (!object.Equals(HeartBeatResponse, other.HeartBeatResponse)) return false;
    if (!object.Equals(TimestampResponse, other.TimestampResponse)) return false;
    if (!object.Equals(RecordStartResponse, other.RecordStartResponse)) return false;
    if (!object.Equals(RecordStopResponse, other.RecordStopResponse)) return false;
    if (!object.Equals(PlayStartResponse, other.PlayStartResponse)) return false;
    if (!object.Equals(PlayTransferResponse, other.PlayTransferResponse)) return false;
    if (!object.Equals(PlayStopResponse, other.PlayStopResponse)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    // XORs in the hash of each set slot and of the unknown fields, starting from 1; unset slots
    // add nothing, so an empty message hashes to 1.
    int hash = 1;
    if (serverDiscoverResponse_ != null) hash ^= ServerDiscoverResponse.GetHashCode();
    if (heartBeatResponse_ != null) hash ^= HeartBeatResponse.GetHashCode();
    if (timestampResponse_ != null) hash ^= TimestampResponse.GetHashCode();
    if (recordStartResponse_ != null) hash ^= RecordStartResponse.GetHashCode();
    if (recordStopResponse_ != null) hash ^= RecordStopResponse.GetHashCode();
    if (playStartResponse_ != null) hash ^= PlayStartResponse.GetHashCode();
    if (playTransferResponse_ != null) hash ^= PlayTransferResponse.GetHashCode();
    if (playStopResponse_ != null) hash ^= PlayStopResponse.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    // The library calls back into InternalWriteTo below through the IBufferMessage interface.
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Fields are written in ascending field number, each as a raw tag followed by the sub-message
    // with its length prefix.
    if (serverDiscoverResponse_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(ServerDiscoverResponse);
    }
    if (heartBeatResponse_ != null) {
      output.WriteRawTag(18);
      output.WriteMessage(HeartBeatResponse);
    }
    if (timestampResponse_ != null) {
      output.WriteRawTag(26);
      output.WriteMessage(TimestampResponse);
    }
    if (recordStartResponse_ != null) {
      output.WriteRawTag(90);
      output.WriteMessage(RecordStartResponse);
    }
    if (recordStopResponse_ != null) {
      output.WriteRawTag(106);
      output.WriteMessage(RecordStopResponse);
    }
    if (playStartResponse_ != null) {
      // 170 is 0xAA, the low seven bits of tag 170 with the continuation bit set, and the next
      // byte 1 carries the remaining 128, giving 42 + 128 = 170.
      output.WriteRawTag(170, 1);
      output.WriteMessage(PlayStartResponse);
    }
    if (playTransferResponse_ != null) {
      output.WriteRawTag(178, 1);
      output.WriteMessage(PlayTransferResponse);
    }
    if (playStopResponse_ != null) {
      output.WriteRawTag(186, 1);
      output.WriteMessage(PlayStopResponse);
    }
    // Unknown fields go after all known fields, in the form in which they were read.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    // Each set field adds its tag bytes plus ComputeMessageSize, which counts the length prefix
    // and the body; an empty HeartBeatResponse costs 1 + 1 = 2 bytes, tag 18 and length 0.
    int size = 0;
    if (serverDiscoverResponse_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ServerDiscoverResponse);
    }
    if (heartBeatResponse_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(HeartBeatResponse);
    }
    if (timestampResponse_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(TimestampResponse);
    }
    if (recordStartResponse_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(RecordStartResponse);
    }
    if (recordStopResponse_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(RecordStopResponse);
    }
    if (playStartResponse_ != null) {
      // Two tag bytes here, matching the two-byte raw tags written for fields 21 to 23.
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(PlayStartResponse);
    }
    if (playTransferResponse_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(PlayTransferResponse);
    }
    if (playStopResponse_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(PlayStopResponse);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(NetMessageResponse other) {
    // A null source is a no-op rather than an error.
    if (other == null) {
      return;
    }
    if (other.serverDiscoverResponse_ != null) {
      // An existing sub-message is merged into, not replaced, so fields already set on it survive
      // unless the source sets them.
      if (serverDiscoverResponse_ == null) {
        ServerDiscoverResponse = new global::Cn.Belrovik.Project.Phoneloudspeaker.Message.ServerDiscoverResponse();
      }
      ServerDiscoverResponse.MergeFrom(other.ServerDiscoverResponse);
    }
    if (other.heartBeatResponse_ != null) {
      if (heartBeatResponse_ == null) {
        HeartBeatResponse = new global::Cn.Belrovik.Project.Phoneloudspeaker.Message.HeartBeatResponse();
      }
      HeartBeatResponse.MergeFrom(other.HeartBeatResponse);
    }
    if (other.timestampResponse_ != null) {
      if (timestampResponse_ == null) {
        TimestampResponse = new global::Cn.Belrovik.Project.Phoneloudspeaker.Message.TimestampResponse();
      }
      TimestampResponse.MergeFrom(other.TimestampResponse);
    }
    if (other.recordStartResponse_ != null) {
      if (recordStartResponse_ == null) {
        RecordStartResponse = new global::Cn.Belrovik.Project.Phoneloudspeaker.Message.RecordStartResponse();
      }
      RecordStartResponse.MergeFrom(other.RecordStartResponse);
    }
    if (other.recordStopResponse_ != null) {
      if (recordStopResponse_ == null) {
        RecordStopResponse = new global::Cn.Belrovik.Project.Phoneloudspeaker.Message.RecordStopResponse();
      }
      RecordStopResponse.MergeFrom(other.RecordStopResponse);
    }
    if (other.playStartResponse_ != null) {
      if (playStartResponse_ == null) {
        PlayStartResponse = new global::Cn.Belrovik.Project.Phoneloudspeaker.Message.PlayStartResponse();
      }
      PlayStartResponse.MergeFrom(other.PlayStartResponse);
    }
    if (other.playTransferResponse_ != null) {
      if (playTransferResponse_ == null) {
        PlayTransferResponse = new global::Cn.Belrovik.Project.Phoneloudspeaker.Message.PlayTransferResponse();
      }
      PlayTransferResponse.MergeFrom(other.PlayTransferResponse);
    }
    if (other.playStopResponse_ != null) {
      if (playStopResponse_ == null) {
        PlayStopResponse = new global::Cn.Belrovik.Project.Phoneloudspeaker.Message.PlayStopResponse();
      }
      PlayStopResponse.MergeFrom(other.PlayStopResponse);
    }
    // Unknown fields from the source are added to this instance's set.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // The library reads the stream and drives InternalMergeFrom below; existing values on this
    // instance are merged into, not cleared first.
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 when the input or the current length limit is used up, which ends the
    // loop.
    while ((tag = input.ReadTag()) != 0) {
      switch (tag) {
          default:
            // Any tag not listed, including a known field number with an unexpected wire type, is
            // stored whole in _unknownFields instead of failing.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // The slot is created on first sight only; if the same field appears again,
            // ReadMessage merges into the instance already there.
            if (serverDiscoverResponse_ == null) {
              ServerDiscoverResponse = new global::Cn.Belrovik.Project.Phoneloudspeaker.Message.ServerDiscoverResponse();
            }
            input.ReadMessage(ServerDiscoverResponse);
            break;
          }
          case 18: {
            if (heartBeatResponse_ == null) {
              HeartBeatResponse = new global::Cn.Belrovik.Project.Phoneloudspeaker.Message.HeartBeatResponse();
            }
            input.ReadMessage(HeartBeatResponse);
            break;
          }
          case 26: {
            if (timestampResponse_ == null) {
              TimestampResponse = new global::Cn.Belrovik.Project.Phoneloudspeaker.Message.TimestampResponse();
            }
            input.ReadMessage(TimestampResponse);
            break;
          }
          case 90: {
            if (recordStartResponse_ == null) {
              RecordStartResponse = new global::Cn.Belrovik.Project.Phoneloudspeaker.Message.RecordStartResponse();
            }
            input.ReadMessage(RecordStartResponse);
            break;
          }
          case 106: {
            if (recordStopResponse_ == null) {
              RecordStopResponse = new global::Cn.Belrovik.Project.Phoneloudspeaker.Message.RecordStopResponse();
            }
            input.ReadMessage(RecordStopResponse);
            break;
          }
          // The case values are the decoded tag numbers, so 170 matches here even though it took
          // two bytes on the wire.
          case 170: {
            if (playStartResponse_ == null) {
              PlayStartResponse = new global::Cn.Belrovik.Project.Phoneloudspeaker.Message.PlayStartResponse();
            }
            input.ReadMessage(PlayStartResponse);
            break;
          }
          case 178: {
            if (playTransferResponse_ == null) {
              PlayTransferResponse = new global::Cn.Belrovik.Project.Phoneloudspeaker.Message.PlayTransferResponse();
            }
            input.ReadMessage(PlayTransferResponse);
            break;
          }
          case 186: {
            if (playStopResponse_ == null) {
              PlayStopResponse = new global::Cn.Belrovik.Project.Phoneloudspeaker.Message.PlayStopResponse();
            }
            input.ReadMessage(PlayStopResponse);
            break;
          }
      }
    }
  }
}

#endregion
}

#endregion Designer generated code
