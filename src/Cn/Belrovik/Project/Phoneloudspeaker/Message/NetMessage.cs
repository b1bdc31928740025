/*
 * Defines the envelope exchanged between phone and server: an optional NetMessageRequest at field
 * 1, an optional NetMessageResponse at field 2, and any unrecognized fields, which are kept so
 * they are written back out. Parser builds an empty instance and fills it through
 * InternalMergeFrom. WriteTo ends in InternalWriteTo, and CalculateSize must count exactly the
 * bytes InternalWriteTo emits. Copying, equality, hashing and merging each walk the same three
 * pieces of state, so a new field has to be added to all of them. Both fields may be set at once,
 * so readers check each for null.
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
  /// 手机与电脑之间传递的消息：手机发请求，电脑回响应
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public sealed class NetMessage : pb::IMessage<NetMessage>, pb::IBufferMessage {
    /// <summary>
    /// Shared by every caller. Its factory makes a fresh empty NetMessage for each parse, so
    /// separate parses never share state.
    /// </summary>
    private static readonly pb::MessageParser<NetMessage> _parser = new pb::MessageParser<NetMessage>(() => new NetMessage());
    /// <summary>
    /// Stays null until a field with an unrecognized tag is read. It is then carried through Clone,
    /// Equals, merging and writing.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<NetMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 because NetMessage is the first entry in MessageReflection's type list.
      get { return global::Cn.Belrovik.Project.Phoneloudspeaker.Message.MessageReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public NetMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public NetMessage(NetMessage other) : this() {
      // This is a deep copy: nested messages are cloned, so later edits to the copy's Request or
      // Response never reach the original. Unset fields stay null.
      request_ = other.request_ != null ? other.request_.Clone() : null;
      response_ = other.response_ != null ? other.response_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public NetMessage Clone() {
      return new NetMessage(this);
    }

    /// <summary>Field number for the "request" field.</summary>
    public const int RequestFieldNumber = 1;
    private global::Cn.Belrovik.Project.Phoneloudspeaker.Message.NetMessageRequest request_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Cn.Belrovik.Project.Phoneloudspeaker.Message.NetMessageRequest Request {
      get { return request_; }
      set {
        // Assigning null clears the field, and a cleared field is then skipped when writing and
        // sizing.
        request_ = value;
      }
    }

    /// <summary>Field number for the "response" field.</summary>
    public const int ResponseFieldNumber = 2;
    private global::Cn.Belrovik.Project.Phoneloudspeaker.Message.NetMessageResponse response_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Cn.Belrovik.Project.Phoneloudspeaker.Message.NetMessageResponse Response {
      get { return response_; }
      set {
        response_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // The as cast yields null for any other type, and the typed overload reports null as
      // unequal.
      return Equals(other as NetMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(NetMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals delegates to the nested messages' own Equals, so distinct but equal Request
      // objects compare equal. Two unset fields also compare equal.
      if (!object.Equals(Request, other.Request)) return false;
      if (!object.Equals(Response, other.Response)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Only set parts are XORed in. Equal envelopes contain the same set parts, so they always
      // hash the same.
      int hash = 1;
      if (request_ != null) hash ^= Request.GetHashCode();
      if (response_ != null) hash ^= Response.GetHashCode();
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
      // WriteRawMessage routes back into InternalWriteTo through IBufferMessage.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (request_ != null) {
        // A tag is the field number shifted left by 3, OR the wire type, which is 2 for
        // length-delimited. Request gives 1<<3|2 = 10 and response gives 2<<3|2 = 18. Unset fields
        // emit nothing, so an empty envelope serializes to zero bytes.
        output.WriteRawTag(10);
        output.WriteMessage(Request);
      }
      if (response_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Response);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (request_ != null) {
        // One byte for the tag, since 10 and 18 fit in a single varint byte, plus
        // ComputeMessageSize, which covers the length prefix and the body. For example, an empty
        // NetMessageResponse adds 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Request);
      }
      if (response_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Response);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(NetMessage other) {
      // Merging null is a no-op.
      if (other == null) {
        return;
      }
      // A set nested message is merged field by field into the existing one, which is created
      // first if missing, rather than replacing it. An unset field in other leaves this side
      // untouched.
      if (other.request_ != null) {
        if (request_ == null) {
          Request = new global::Cn.Belrovik.Project.Phoneloudspeaker.Message.NetMessageRequest();
        }
        Request.MergeFrom(other.Request);
      }
      if (other.response_ != null) {
        if (response_ == null) {
          Response = new global::Cn.Belrovik.Project.Phoneloudspeaker.Message.NetMessageResponse();
        }
        Response.MergeFrom(other.Response);
      }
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
      // ReadTag returns 0 at the end of input, which ends the loop. A repeated tag 10 or 18 merges
      // into the message already read, matching MergeFrom.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any other tag is stored here instead of failing. That includes field 1 or 2 arriving
            // with a wire type other than length-delimited.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            if (request_ == null) {
              Request = new global::Cn.Belrovik.Project.Phoneloudspeaker.Message.NetMessageRequest();
            }
            input.ReadMessage(Request);
            break;
          }
          case 18: {
            if (response_ == null) {
              Response = new global::Cn.Belrovik.Project.Phoneloudspeaker.Message.NetMessageResponse();
            }
            input.ReadMessage(Response);
            break;
          }
        }
      }
    }

  }

  #endregion
}

#endregion Designer generated code
