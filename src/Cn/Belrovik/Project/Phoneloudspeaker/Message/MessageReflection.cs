/*
 * Builds, once per process, the protobuf file descriptor that the envelope classes in this
 * namespace read for reflection, diagnostic text and field lookup. The static constructor turns an
 * embedded serialized descriptor into bytes and links it against ServiceReflection.Descriptor, its
 * only dependency. It then pairs each described message with its CLR type, parser and property
 * names. NetMessage.Descriptor and its siblings pick their entry from MessageTypes by index, so
 * the order of the type list below must stay the same as the order of the messages inside the
 * serialized data.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Cn.Belrovik.Project.Phoneloudspeaker.Message {

  /// <summary>Holder for reflection information generated from Message.proto</summary>
  public static class MessageReflection {

    #region Descriptor
    /// <summary>File descriptor for Message.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The runtime runs the static constructor before this first read, so callers never see the
      // field unset.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only by the static constructor, which the runtime runs at most once even under
    /// concurrent first access.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Any exception thrown here surfaces as a TypeInitializationException on this first use and on
    /// every later use of the class, because a failed type initializer is never retried.
    /// </summary>
    static MessageReflection() {
      // The pieces are joined and then Base64-decoded. Altering any piece can make
      // FromBase64String throw a FormatException, or leave bytes that no longer describe the types
      // listed below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg1NZXNzYWdlLnByb3RvEixjbi5iZWxyb3Zpay5wcm9qZWN0LnBob25lbG91",
            "ZHNwZWFrZXIubWVzc2FnZRoNU2VydmljZS5wcm90byKyAQoKTmV0TWVzc2Fn",
            "ZRJQCgdyZXF1ZXN0GAEgASgLMj8uY24uYmVscm92aWsucHJvamVjdC5waG9u",
            "ZWxvdWRzcGVha2VyLm1lc3NhZ2UuTmV0TWVzc2FnZVJlcXVlc3QSUgoIcmVz",
            "cG9uc2UYAiABKAsyQC5jbi5iZWxyb3Zpay5wcm9qZWN0LnBob25lbG91ZHNw",
            "ZWFrZXIubWVzc2FnZS5OZXRNZXNzYWdlUmVzcG9uc2Ui+wUKEU5ldE1lc3Nh",
            "Z2VSZXF1ZXN0EmIKFXNlcnZlckRpc2NvdmVyUmVxdWVzdBgBIAEoCzJDLmNu",
            "LmJlbHJvdmlrLnByb2plY3QucGhvbmVsb3Vkc3BlYWtlci5tZXNzYWdlLlNl",
            "cnZlckRpc2NvdmVyUmVxdWVzdBJYChBoZWFydEJlYXRSZXF1ZXN0GAIgASgL",
            "Mj4uY24uYmVscm92aWsucHJvamVjdC5waG9uZWxvdWRzcGVha2VyLm1lc3Nh",
            "Z2UuSGVhcnRCZWF0UmVxdWVzdBJYChB0aW1lc3RhbXBSZXF1ZXN0GAMgASgL",
            "Mj4uY24uYmVscm92aWsucHJvamVjdC5waG9uZWxvdWRzcGVha2VyLm1lc3Nh",
            "Z2UuVGltZXN0YW1wUmVxdWVzdBJcChJyZWNvcmRTdGFydFJlcXVlc3QYCyAB",
            "KAsyQC5jbi5iZWxyb3Zpay5wcm9qZWN0LnBob25lbG91ZHNwZWFrZXIubWVz",
            "c2FnZS5SZWNvcmRTdGFydFJlcXVlc3QSYgoVcmVjb3JkVHJhbnNmZXJSZXF1",
            "ZXN0GAwgASgLMkMuY24uYmVscm92aWsucHJvamVjdC5waG9uZWxvdWRzcGVh",
            "a2VyLm1lc3NhZ2UuUmVjb3JkVHJhbnNmZXJSZXF1ZXN0EloKEXJlY29yZFN0",
            "b3BSZXF1ZXN0GA0gASgLMj8uY24uYmVscm92aWsucHJvamVjdC5waG9uZWxv",
            "dWRzcGVha2VyLm1lc3NhZ2UuUmVjb3JkU3RvcFJlcXVlc3QSWAoQcGxheVN0",
            "YXJ0UmVxdWVzdBgVIAEoCzI+LmNuLmJlbHJvdmlrLnByb2plY3QucGhvbmVs",
            "b3Vkc3BlYWtlci5tZXNzYWdlLlBsYXlTdGFydFJlcXVlc3QSVgoPcGxheVN0",
            "b3BSZXF1ZXN0GBcgASgLMj0uY24uYmVscm92aWsucHJvamVjdC5waG9uZWxv",
            "dWRzcGVha2VyLm1lc3NhZ2UuUGxheVN0b3BSZXF1ZXN0IogGChJOZXRNZXNz",
            "YWdlUmVzcG9uc2USZAoWc2VydmVyRGlzY292ZXJSZXNwb25zZRgBIAEoCzJE",
            "LmNuLmJlbHJvdmlrLnByb2plY3QucGhvbmVsb3Vkc3BlYWtlci5tZXNzYWdl",
            "LlNlcnZlckRpc2NvdmVyUmVzcG9uc2USWgoRaGVhcnRCZWF0UmVzcG9uc2UY",
            "AiABKAsyPy5jbi5iZWxyb3Zpay5wcm9qZWN0LnBob25lbG91ZHNwZWFrZXIu",
            "bWVzc2FnZS5IZWFydEJlYXRSZXNwb25zZRJaChF0aW1lc3RhbXBSZXNwb25z",
            "ZRgDIAEoCzI/LmNuLmJlbHJvdmlrLnByb2plY3QucGhvbmVsb3Vkc3BlYWtl",
            "ci5tZXNzYWdlLlRpbWVzdGFtcFJlc3BvbnNlEl4KE3JlY29yZFN0YXJ0UmVz",
            "cG9uc2UYCyABKAsyQS5jbi5iZWxyb3Zpay5wcm9qZWN0LnBob25lbG91ZHNw",
            "ZWFrZXIubWVzc2FnZS5SZWNvcmRTdGFydFJlc3BvbnNlElwKEnJlY29yZFN0",
            "b3BSZXNwb25zZRgNIAEoCzJALmNuLmJlbHJvdmlrLnByb2plY3QucGhvbmVs",
            "b3Vkc3BlYWtlci5tZXNzYWdlLlJlY29yZFN0b3BSZXNwb25zZRJaChFwbGF5",
            "U3RhcnRSZXNwb25zZRgVIAEoCzI/LmNuLmJlbHJvdmlrLnByb2plY3QucGhv",
            "bmVsb3Vkc3BlYWtlci5tZXNzYWdlLlBsYXlTdGFydFJlc3BvbnNlEmAKFHBs",
            "YXlUcmFuc2ZlclJlc3BvbnNlGBYgASgLMkIuY24uYmVscm92aWsucHJvamVj",
            "dC5waG9uZWxvdWRzcGVha2VyLm1lc3NhZ2UuUGxheVRyYW5zZmVyUmVzcG9u",
            "c2USWAoQcGxheVN0b3BSZXNwb25zZRgXIAEoCzI+LmNuLmJlbHJvdmlrLnBy",
            "b2plY3QucGhvbmVsb3Vkc3BlYWtlci5tZXNzYWdlLlBsYXlTdG9wUmVzcG9u",
            "c2UiFwoVU2VydmVyRGlzY292ZXJSZXF1ZXN0IhgKFlNlcnZlckRpc2NvdmVy",
            "UmVzcG9uc2ViBnByb3RvMw=="));
      // Message types that fields refer to but that are not in the list below, such as
      // HeartBeatRequest, can only resolve through the one dependency passed here. Each entry's
      // name array gives that type's C# properties in field order. The trailing nulls declare no
      // oneofs, nested enums, extensions or nested types. The outer null, null declares no
      // file-level enums or extensions.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Cn.Belrovik.Project.Phoneloudspeaker.Message.ServiceReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Cn.Belrovik.Project.Phoneloudspeaker.Message.NetMessage), global::Cn.Belrovik.Project.Phoneloudspeaker.Message.NetMessage.Parser, new[]{ "Request", "Response" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Cn.Belrovik.Project.Phoneloudspeaker.Message.NetMessageRequest), global::Cn.Belrovik.Project.Phoneloudspeaker.Message.NetMessageRequest.Parser, new[]{ "ServerDiscoverRequest", "HeartBeatRequest", "TimestampRequest", "RecordStartRequest", "RecordTransferRequest", "RecordStopRequest", "PlayStartRequest", "PlayStopRequest" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Cn.Belrovik.Project.Phoneloudspeaker.Message.NetMessageResponse), global::Cn.Belrovik.Project.Phoneloudspeaker.Message.NetMessageResponse.Parser, new[]{ "ServerDiscoverResponse", "HeartBeatResponse", "TimestampResponse", "RecordStartResponse", "RecordStopResponse", "PlayStartResponse", "PlayTransferResponse", "PlayStopResponse" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Cn.Belrovik.Project.Phoneloudspeaker.Message.ServerDiscoverRequest), global::Cn.Belrovik.Project.Phoneloudspeaker.Message.ServerDiscoverRequest.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Cn.Belrovik.Project.Phoneloudspeaker.Message.ServerDiscoverResponse), global::Cn.Belrovik.Project.Phoneloudspeaker.Message.ServerDiscoverResponse.Parser, null, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
