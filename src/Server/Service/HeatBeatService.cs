/*
 * Answers heart beats on the channel they arrive on with an envelope holding only an empty
 * HeartBeatResponse. Start must register the handler with the shared dispatcher before traffic
 * arrives, otherwise the dispatcher drops the requests without a reply.
 */
using Cn.Belrovik.Project.Phoneloudspeaker.Message;
using DotNetty.Transport.Channels;
using Server.Network;

namespace Server.Service {
    /// <summary>
    /// 心跳服务
    /// </summary>
    public class HeatBeatService {
        /// <summary>
        /// 注册心跳请求的处理方法
        /// </summary>
        public void Start() {
            Singleton<MessageDispatch<IChannelHandlerContext>>.Instance.Register<HeartBeatRequest>(OnHeartBeatRequest);
        }

        /// <summary>
        /// 回应心跳
        /// </summary>
        public void OnHeartBeatRequest(IChannelHandlerContext context, HeartBeatRequest request) {
            context.WriteAndFlushAsync(new NetMessage { Response = new NetMessageResponse { HeartBeatResponse = new HeartBeatResponse() } });
        }
    }
}
