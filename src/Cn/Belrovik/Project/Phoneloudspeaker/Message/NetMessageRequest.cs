#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Cn.Belrovik.Project.Phoneloudspeaker.Message {

  /// <summary>
  /// 所有请求对象的集合
  /// </summary>
  public sealed class NetMessageRequest : pb::IMessage<NetMessageRequest>, pb::IBufferMessage {
    /// <summary>
    /// Envelope of all request kinds, one field per kind. Every field is an independent sub-message
    /// rather than a oneof, so nothing here stops several requests from being set in one envelope;
    /// readers must check each property for null. The parser builds a fresh empty instance for
    /// every parse.
    /// </summary>
    private static readonly pb::MessageParser<NetMessageRequest> _parser = new pb::MessageParser<NetMessageRequest>(() => new NetMessageRequest());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<NetMessageRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 is this message's position among the message types in the generated file
      // descriptor, so reordering messages in the schema changes which descriptor this returns.
      get { return global::Cn.Belrovik.Project.Phoneloudspeaker.Message.MessageReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    #region Constructors
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public NetMessageRequest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public NetMessageRequest(NetMessageRequest other) : this() {
      // Copy constructor deep-copies each present sub-request with Clone, and an absent one stays
      // null, so edits to the copy never reach the original.
      serverDiscoverRequest_ = other.serverDiscoverRequest_ != null ? other.serverDiscoverRequest_.Clone() : null;
      heartBeatRequest_ = other.heartBeatRequest_ != null ? other.heartBeatRequest_.Clone() : null;
      timestampRequest_ = other.timestampRequest_ != null ? other.timestampRequest_.Clone() : null;
      recordStartRequest_ = other.recordStartRequest_ != null ? other.recordStartRequest_.Clone() : null;
      recordTransferRequest_ = other.recordTransferRequest_ != null ? other.recordTransferRequest_.Clone() : null;
      recordStopRequest_ = other.recordStopRequest_ != null ? other.recordStopRequest_.Clone() : null;
      playStartRequest_ = other.playStartRequest_ != null ? other.playStartRequest_.Clone() : null;
      playStopRequest_ = other.playStopRequest_ != null ? other.playStopRequest_.Clone() : null;
      // Unknown fields are copied too, so a clone re-serializes any fields this build does not
      // recognise.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public NetMessageRequest Clone() {
      return new NetMessageRequest(this);
    }

    /// <summary>Field number for the "serverDiscoverRequest" field.</summary>
    public const int ServerDiscoverRequestFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent: it is skipped when writing, sizing, hashing and merging.
    /// </summary>
    private global::Cn.Belrovik.Project.Phoneloudspeaker.Message.ServerDiscoverRequest serverDiscoverRequest_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Cn.Belrovik.Project.Phoneloudspeaker.Message.ServerDiscoverRequest ServerDiscoverRequest {
      get { return serverDiscoverRequest_; }
      set {
        serverDiscoverRequest_ = value;
      }
    }

    /// <summary>Field number for the "heartBeatRequest" field.</summary>
    public const int HeartBeatRequestFieldNumber = 2;
    private global::Cn.Belrovik.Project.Phoneloudspeaker.Message.HeartBeatRequest heartBeatRequest_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Cn.Belrovik.Project.Phoneloudspeaker.Message.HeartBeatRequest HeartBeatRequest {
      get { return heartBeatRequest_; }
      set {
        heartBeatRequest_ = value;
      }
    }

    /// <summary>Field number for the "timestampRequest" field.</summary>
    public const int TimestampRequestFieldNumber = 3;
    private global::Cn.Belrovik.Project.Phoneloudspeaker.Message.TimestampRequest timestampRequest_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Cn.Belrovik.Project.Phoneloudspeaker.Message.TimestampRequest TimestampRequest {
      get { return timestampRequest_; }
      set {
        timestampRequest_ = value;
      }
    }

    /// <summary>Field number for the "recordStartRequest" field.</summary>
    public const int RecordStartRequestFieldNumber = 11;
    /// <summary>
    /// Field numbers jump from 3 to 11 and from 13 to 21. The wire tags hard-coded in
    /// InternalWriteTo, CalculateSize and InternalMergeFrom are derived from these numbers and must
    /// change with them.
    /// </summary>
    private global::Cn.Belrovik.Project.Phoneloudspeaker.Message.RecordStartRequest recordStartRequest_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Cn.Belrovik.Project.Phoneloudspeaker.Message.RecordStartRequest RecordStartRequest {
      get { return recordStartRequest_; }
      set {
        recordStartRequest_ = value;
      }
    }

    /// <summary>Field number for the "recordTransferRequest" field.</summary>
    public const int RecordTransferRequestFieldNumber = 12;
    private global::Cn.Belrovik.Project.Phoneloudspeaker.Message.RecordTransferRequest recordTransferRequest_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Cn.Belrovik.Project.Phoneloudspeaker.Message.RecordTransferRequest RecordTransferRequest {
      get { return recordTransferRequest_; }
      set {
        recordTransferRequest_ = value;
      }
    }

    /// <summary>Field number for the "recordStopRequest" field.</summary>
    public const int RecordStopRequestFieldNumber = 13;
    private global::Cn.Belrovik.Project.Phoneloudspeaker.Message.RecordStopRequest recordStopRequest_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Cn.Belrovik.Project.Phoneloudspeaker.Message.RecordStopRequest RecordStopRequest {
      get { return recordStopRequest_; }
      set {
        recordStopRequest_ = value;
      }
    }

    /// <summary>Field number for the "playStartRequest" field.</summary>
    public const int PlayStartRequestFieldNumber = 21;
    private global::Cn.Belrovik.Project.Phoneloudspeaker.Message.PlayStartRequest playStartRequest_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Cn.Belrovik.Project.Phoneloudspeaker.Message.PlayStartRequest PlayStartRequest {
      get { return playStartRequest_; }
      set {
        playStartRequest_ = value;
      }
    }

    /// <summary>Field number for the "playStopRequest" field.</summary>
    public const int PlayStopRequestFieldNumber = 23;
    private global::Cn.Belrovik.Project.Phoneloudspeaker.Message.PlayStopRequest playStopRequest_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Cn.Belrovik.Project.Phoneloudspeaker.Message.PlayStopRequest PlayStopRequest {
      get { return playStopRequest_; }
      set {
        playStopRequest_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as NetMessageRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(NetMessageRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Sub-requests compare by value through their own Equals; two nulls are equal, and null
      // versus an empty instance is not.
      if (!object.Equals(ServerDiscoverRequest, other.ServerDiscoverRequest)) return false;
      if (!object.Equals(HeartBeatRequest, other.HeartBeatRequest)) return false;
      if (!object.Equals(TimestampRequest, other.TimestampRequest)) return false;
      if (!object.Equals(RecordStartRequest, other.RecordStartRequest)) return false;
      if (!object.Equals(RecordTransferRequest, other.RecordTransferRequest)) return false;
      if (!object.Equals(RecordStopRequest, other.RecordStopRequest)) return false;
      if (!object.Equals(PlayStartRequest, other.PlayStartRequest)) return false;
      if (!object.Equals(PlayStopRequest, other.PlayStopRequest)) return false;
      // Unknown fields count toward equality, so envelopes that differ only in fields this build
      // cannot read are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // XOR of the present parts, seeded with 1. Envelopes that are equal under Equals always hash
      // alike, and an envelope with no fields hashes to 1.
      int hash = 1;
      if (serverDiscoverRequest_ != null) hash ^= ServerDiscoverRequest.GetHashCode();
      if (heartBeatRequest_ != null) hash ^= HeartBeatRequest.GetHashCode();
      if (timestampRequest_ != null) hash ^= TimestampRequest.GetHashCode();
      if (recordStartRequest_ != null) hash ^= RecordStartRequest.GetHashCode();
      if (recordTransferRequest_ != null) hash ^= RecordTransferRequest.GetHashCode();
      if (recordStopRequest_ != null) hash ^= RecordStopRequest.GetHashCode();
      if (playStartRequest_ != null) hash ^= PlayStartRequest.GetHashCode();
      if (playStopRequest_ != null) hash ^= PlayStopRequest.GetHashCode();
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
      // Serialization goes through the buffer path in InternalWriteTo.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (serverDiscoverRequest_ != null) {
        // Tag is (field number << 3) | 2 for a length-delimited field: field 1 gives 8 + 2 = 10,
        // and field 2 gives 18.
        output.WriteRawTag(10);
        output.WriteMessage(ServerDiscoverRequest);
      }
      if (heartBeatRequest_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(HeartBeatRequest);
      }
      if (timestampRequest_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(TimestampRequest);
      }
      if (recordStartRequest_ != null) {
        // Field 11 gives 11 * 8 + 2 = 90, which still fits in a one-byte varint.
        output.WriteRawTag(90);
        output.WriteMessage(RecordStartRequest);
      }
      if (recordTransferRequest_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(RecordTransferRequest);
      }
      if (recordStopRequest_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(RecordStopRequest);
      }
      if (playStartRequest_ != null) {
        // Field 21 gives 21 * 8 + 2 = 170, which needs two varint bytes: the low seven bits with
        // the continuation bit set (0xAA = 170), then 170 >> 7 = 1. Field 23 gives 186 the same
        // way, written as 186, 1.
        output.WriteRawTag(170, 1);
        output.WriteMessage(PlayStartRequest);
      }
      if (playStopRequest_ != null) {
        output.WriteRawTag(186, 1);
        output.WriteMessage(PlayStopRequest);
      }
      if (_unknownFields != null) {
        // Unrecognised fields are re-emitted after the known ones, so forwarding an envelope keeps
        // them.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must match InternalWriteTo byte for byte, because this size becomes the length prefix when
      // the envelope is nested or framed.
      int size = 0;
      if (serverDiscoverRequest_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ServerDiscoverRequest);
      }
      if (heartBeatRequest_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HeartBeatRequest);
      }
      if (timestampRequest_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TimestampRequest);
      }
      if (recordStartRequest_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RecordStartRequest);
      }
      if (recordTransferRequest_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RecordTransferRequest);
      }
      if (recordStopRequest_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RecordStopRequest);
      }
      if (playStartRequest_ != null) {
        // Tags of fields 16 and above take two bytes, so fields 21 and 23 add 2 and the rest add
        // 1.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(PlayStartRequest);
      }
      if (playStopRequest_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(PlayStopRequest);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(NetMessageRequest other) {
      // Merging from null is a no-op.
      if (other == null) {
        return;
      }
      if (other.serverDiscoverRequest_ != null) {
        if (serverDiscoverRequest_ == null) {
          ServerDiscoverRequest = new global::Cn.Belrovik.Project.Phoneloudspeaker.Message.ServerDiscoverRequest();
        }
        // A sub-request present in both is merged field by field into the existing instance, not
        // replaced.
        ServerDiscoverRequest.MergeFrom(other.ServerDiscoverRequest);
      }
      if (other.heartBeatRequest_ != null) {
        if (heartBeatRequest_ == null) {
          HeartBeatRequest = new global::Cn.Belrovik.Project.Phoneloudspeaker.Message.HeartBeatRequest();
        }
        HeartBeatRequest.MergeFrom(other.HeartBeatRequest);
      }
      if (other.timestampRequest_ != null) {
        if (timestampRequest_ == null) {
          TimestampRequest = new global::Cn.Belrovik.Project.Phoneloudspeaker.Message.TimestampRequest();
        }
        TimestampRequest.MergeFrom(other.TimestampRequest);
      }
      if (other.recordStartRequest_ != null) {
        if (recordStartRequest_ == null) {
          RecordStartRequest = new global::Cn.Belrovik.Project.Phoneloudspeaker.Message.RecordStartRequest();
        }
        RecordStartRequest.MergeFrom(other.RecordStartRequest);
      }
      if (other.recordTransferRequest_ != null) {
        if (recordTransferRequest_ == null) {
          RecordTransferRequest = new global::Cn.Belrovik.Project.Phoneloudspeaker.Message.RecordTransferRequest();
        }
        RecordTransferRequest.MergeFrom(other.RecordTransferRequest);
      }
      if (other.recordStopRequest_ != null) {
        if (recordStopRequest_ == null) {
          RecordStopRequest = new global::Cn.Belrovik.Project.Phoneloudspeaker.Message.RecordStopRequest();
        }
        RecordStopRequest.MergeFrom(other.RecordStopRequest);
      }
      if (other.playStartRequest_ != null) {
        if (playStartRequest_ == null) {
          PlayStartRequest = new global::Cn.Belrovik.Project.Phoneloudspeaker.Message.PlayStartRequest();
        }
        PlayStartRequest.MergeFrom(other.PlayStartRequest);
      }
      if (other.playStopRequest_ != null) {
        if (playStopRequest_ == null) {
          PlayStopRequest = new global::Cn.Belrovik.Project.Phoneloudspeaker.Message.PlayStopRequest();
        }
        PlayStopRequest.MergeFrom(other.PlayStopRequest);
      }
      // The unknown fields of both envelopes are combined.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags this build does not know are kept in _unknownFields instead of being dropped or
            // rejected.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A repeated tag for the same field merges into the instance already read, matching
            // MergeFrom.
            if (serverDiscoverRequest_ == null) {
              ServerDiscoverRequest = new global::Cn.Belrovik.Project.Phoneloudspeaker.Message.ServerDiscoverRequest();
            }
            input.ReadMessage(ServerDiscoverRequest);
            break;
          }
          case 18: {
            if (heartBeatRequest_ == null) {
              HeartBeatRequest = new global::Cn.Belrovik.Project.Phoneloudspeaker.Message.HeartBeatRequest();
            }
            input.ReadMessage(HeartBeatRequest);
            break;
          }
          case 26: {
            if (timestampRequest_ == null) {
              TimestampRequest = new global::Cn.Belrovik.Project.Phoneloudspeaker.Message.TimestampRequest();
            }
            input.ReadMessage(TimestampRequest);
            break;
          }
          case 90: {
            if (recordStartRequest_ == null) {
              RecordStartRequest = new global::Cn.Belrovik.Project.Phoneloudspeaker.Message.RecordStartRequest();
            }
            input.ReadMessage(RecordStartRequest);
            break;
          }
          case 98: {
            if (recordTransferRequest_ == null) {
              RecordTransferRequest = new global::Cn.Belrovik.Project.Phoneloudspeaker.Message.RecordTransferRequest();
            }
            input.ReadMessage(RecordTransferRequest);
            break;
          }
          case 106: {
            if (recordStopRequest_ == null) {
              RecordStopRequest = new global::Cn.Belrovik.Project.Phoneloudspeaker.Message.RecordStopRequest();
            }
            input.ReadMessage(RecordStopRequest);
            break;
          }
          // ReadTag returns the decoded varint, so the two bytes 170, 1 arrive as 170 here and
          // 186, 1 as 186.
          case 170: {
            if (playStartRequest_ == null) {
              PlayStartRequest = new global::Cn.Belrovik.Project.Phoneloudspeaker.Message.PlayStartRequest();
            }
            input.ReadMessage(PlayStartRequest);
            break;
          }
          case 186: {
            if (playStopRequest_ == null) {
              PlayStopRequest = new global::Cn.Belrovik.Project.Phoneloudspeaker.Message.PlayStopRequest();
            }
            input.ReadMessage(PlayStopRequest);
            break;
          }
        }
      }
    }

  }

  #endregion
}

#endregion Designer generated code
