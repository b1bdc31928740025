/*
 * Sets up the UDP channel that answers discovery probes. A datagram whose envelope carries a
 * ServerDiscoverRequest is answered with a datagram holding an envelope with only a
 * ServerDiscoverResponse, which is the shape BroadcastChannelInitializer's handler looks for.
 * Other datagrams get no reply.
 */
using Cn.Belrovik.Project.Phoneloudspeaker.Message;
using DotNetty.Buffers;
using DotNetty.Transport.Channels;
using DotNetty.Transport.Channels.Sockets;
using Google.Protobuf;

namespace Server.Handler {
    /// <summary>
    /// UDP通道：回答手机发来的发现请求
    /// </summary>
    public class MyChannelInitializer : ChannelInitializer<IChannel> {
        /// <summary>
        /// 在通道上加入发现请求的处理
        /// </summary>
        protected override void InitChannel(IChannel channel) {
            channel.Pipeline.AddLast(new ServerDiscoverRequestHandler());
        }

        /// <summary>
        /// 收到发现请求时，把发现响应发回发送方的地址
        /// </summary>
        class ServerDiscoverRequestHandler : SimpleChannelInboundHandler<DatagramPacket> {
            protected override void ChannelRead0(IChannelHandlerContext ctx, DatagramPacket packet) {
                byte[] bytes = new byte[packet.Content.ReadableBytes];
                packet.Content.ReadBytes(bytes);
                // If the bytes don't parse, ParseFrom throws and the datagram gets no reply.
                NetMessage request = NetMessage.Parser.ParseFrom(bytes);
                if (request.Request != null && request.Request.ServerDiscoverRequest != null) {
                    NetMessage response = new NetMessage();
                    response.Response = new NetMessageResponse();
                    response.Response.ServerDiscoverResponse = new ServerDiscoverResponse();
                    // Replying to packet.Sender returns the answer to whichever address and port
                    // the probe came from, including an ephemeral port. CopiedBuffer gives the
                    // datagram its own copy of the serialized bytes.
                    ctx.WriteAndFlushAsync(new DatagramPacket(Unpooled.CopiedBuffer(response.ToByteArray()), packet.Sender));
                }
            }
        }
    }
}
