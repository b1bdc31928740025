/*
 * Handles the lifecycle and decoded messages of each accepted TCP connection. Connects and
 * disconnects are logged to the console and to the form's log through
 * Server.instance.notifyUIDelegate, so both must be set before a client connects. Each incoming
 * NetMessage goes to the shared MessageDispatch singleton, with the request part taking precedence
 * over the response.
 */
using Cn.Belrovik.Project.Phoneloudspeaker.Message;
using DotNetty.Transport.Channels;
using Server.Network;
using Server.Service;
using System;
using System.Net;

namespace Server {
    public class NetMessageHandler : SimpleChannelInboundHandler<NetMessage> {
        public override void ChannelActive(IChannelHandlerContext context) {
            IPEndPoint ipEndPoint = (IPEndPoint)context.Channel.RemoteAddress;
            string ip = ipEndPoint.Address.ToString();
            int port = ipEndPoint.Port;
            string msg = string.Format("手机扬声器客户端({0}:{1})接入", ip, port);
            Console.WriteLine(msg);
            Server.instance.notifyUIDelegate.ChangeUI(msg);
        }

        public override void ChannelInactive(IChannelHandlerContext context) {
            Console.WriteLine(string.Format("context.Channel.Active {0}", context.Channel.Active));
            IPEndPoint ipEndPoint = (IPEndPoint)context.Channel.RemoteAddress;
            string ip = ipEndPoint.Address.ToString();
            int port = ipEndPoint.Port;
            string msg = string.Format("手机扬声器客户端({0}:{1})退出", ip, port);
            Console.WriteLine(msg);
            Server.instance.notifyUIDelegate.ChangeUI(msg);
            // A disconnect also hands the context, with null as the second argument, to
            // PlayService.OnPlayStopRequest.
            Singleton<PlayService>.Instance.OnPlayStopRequest(context, null);
        }

        protected override void ChannelRead0(IChannelHandlerContext ctx, NetMessage msg) {
            if (msg.Request != null) {
                Singleton<MessageDispatch<IChannelHandlerContext>>.Instance.Dispatch(ctx, msg.Request);
            } else {
                Singleton<MessageDispatch<IChannelHandlerContext>>.Instance.Dispatch(ctx, msg.Response);
            }
        }

        public override void ExceptionCaught(IChannelHandlerContext context, Exception exception) {
            Console.WriteLine("Server exception: " + exception.Message);
            // Closing the channel after an error leads DotNetty to call ChannelInactive, which
            // logs the exit and runs the stop request above.
            context.CloseAsync();
        }
    }
}
