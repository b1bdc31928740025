/*
 * Cuts the TCP byte stream into NetMessage envelopes, each framed as a 4-byte big-endian length
 * followed by that many bytes, which is the format NetMessageEncoder writes. ByteToMessageDecoder
 * keeps unconsumed bytes and calls Decode again, so a partial frame waits for more data and
 * several frames in one read are each decoded.
 */
using Cn.Belrovik.Project.Phoneloudspeaker.Message;
using DotNetty.Buffers;
using DotNetty.Codecs;
using DotNetty.Transport.Channels;
using System.Collections.Generic;

namespace Server.Network {
    /// <summary>
    /// 从4字节大端长度加消息内容中解码出NetMessage
    /// </summary>
    public class NetMessageDecoder : ByteToMessageDecoder {
        /// <summary>
        /// 收全一条消息时解码它；长度或内容还没收全时等待更多数据
        /// </summary>
        protected override void Decode(IChannelHandlerContext context, IByteBuffer input, List<object> output) {
            if (input.ReadableBytes < 4) {
                return;
            }
            // GetInt peeks without moving the reader index, so an incomplete frame is re-read from
            // its length next time. For example, a 6-byte body emits nothing until 10 bytes are
            // readable.
            int length = input.GetInt(input.ReaderIndex);
            if (input.ReadableBytes < 4 + length) {
                return;
            }
            input.SkipBytes(4);
            byte[] bytes = new byte[length];
            input.ReadBytes(bytes);
            output.Add(NetMessage.Parser.ParseFrom(bytes));
        }
    }
}
