/*
 * Frames each outgoing NetMessage as a 4-byte big-endian length followed by its serialized bytes,
 * which NetMessageDecoder reads back.
 */
using Cn.Belrovik.Project.Phoneloudspeaker.Message;
using DotNetty.Buffers;
using DotNetty.Codecs;
using DotNetty.Transport.Channels;
using Google.Protobuf;

namespace Server.Network {
    /// <summary>
    /// 把NetMessage编码为4字节大端长度加消息内容
    /// </summary>
    public class NetMessageEncoder : MessageToByteEncoder<NetMessage> {
        /// <summary>
        /// 写入长度，再写入消息内容
        /// </summary>
        protected override void Encode(IChannelHandlerContext context, NetMessage message, IByteBuffer output) {
            byte[] bytes = message.ToByteArray();
            // WriteInt writes big-endian. An empty envelope becomes a 4-byte frame whose length is
            // 0.
            output.WriteInt(bytes.Length);
            output.WriteBytes(bytes);
        }
    }
}
