/*
 * Answers TimestampRequest with the computer's current time as Unix milliseconds, after Start
 * registers the handler with the shared dispatcher.
 */
using Cn.Belrovik.Project.Phoneloudspeaker.Message;
using DotNetty.Transport.Channels;
using Server.Network;
using System;

namespace Server.Service {
    /// <summary>
    /// 时间戳服务
    /// </summary>
    public class TimestampService {
        /// <summary>
        /// 注册时间戳请求的处理方法
        /// </summary>
        public void Start() {
            Singleton<MessageDispatch<IChannelHandlerContext>>.Instance.Register<TimestampRequest>(OnTimestampRequest);
        }

        /// <summary>
        /// 回应电脑的时钟：自1970-01-01 UTC起的毫秒数
        /// </summary>
        public void OnTimestampRequest(IChannelHandlerContext context, TimestampRequest request) {
            // ToUnixTimeMilliseconds counts from the Unix epoch in UTC, so the value does not
            // depend on the machine's time zone.
            TimestampResponse timestampResponse = new TimestampResponse { Timestamp = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() };
            context.WriteAndFlushAsync(new NetMessage { Response = new NetMessageResponse { TimestampResponse = timestampResponse } });
        }
    }
}
