/*
 * Sets up the UDP channel used for the single-instance check. A datagram that parses as an
 * envelope carrying a ServerDiscoverResponse means another server already answered, so the user is
 * told and the process exits with code 0. Envelopes without that response are ignored.
 */
using Cn.Belrovik.Project.Phoneloudspeaker.Message;
using DotNetty.Transport.Channels;
using DotNetty.Transport.Channels.Sockets;
using System;
using System.Windows.Forms;

namespace Server.Handler {
    /// <summary>
    /// 检测应用是否已经打开的UDP通道：收到发现响应，说明已经有一个服务端在监听
    /// </summary>
    public class BroadcastChannelInitializer : ChannelInitializer<IChannel> {
        /// <summary>
        /// 在通道上加入发现响应的处理
        /// </summary>
        protected override void InitChannel(IChannel channel) {
            channel.Pipeline.AddLast(new ServerDiscoverResponseHandler());
        }

        /// <summary>
        /// 收到发现响应时，提示用户应用已经打开，然后不绑定端口直接退出
        /// </summary>
        class ServerDiscoverResponseHandler : SimpleChannelInboundHandler<DatagramPacket> {
            protected override void ChannelRead0(IChannelHandlerContext ctx, DatagramPacket packet) {
                // All readable bytes are copied out before parsing. Malformed bytes make ParseFrom
                // throw, and the exception leaves ChannelRead0 into the pipeline.
                byte[] bytes = new byte[packet.Content.ReadableBytes];
                packet.Content.ReadBytes(bytes);
                NetMessage response = NetMessage.Parser.ParseFrom(bytes);
                if (response.Response != null && response.Response.ServerDiscoverResponse != null) {
                    MessageBox.Show("应用已经打开了，无需再次打开", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Exit ends the whole process here, so none of the startup that follows on
                    // other threads gets to run.
                    Environment.Exit(0);
                }
            }
        }
    }
}
