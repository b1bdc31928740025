/*
 * Pushes framed bytes from Phone.Frame through NetMessageDecoder inside an EmbeddedChannel,
 * checking that partial frames are held back until complete and that frames arriving together are
 * split apart.
 */
using Cn.Belrovik.Project.Phoneloudspeaker.Message;
using DotNetty.Buffers;
using DotNetty.Transport.Channels.Embedded;
using Server.Network;
using Xunit;

namespace Server.Tests {
    public class CodecTests {
        [Fact]
        public void DecoderWaitsForTheRestOfASplitFrame() {
            byte[] frame = Phone.Frame(new NetMessageRequest { HeartBeatRequest = new HeartBeatRequest() });
            EmbeddedChannel channel = new EmbeddedChannel(new NetMessageDecoder());
            // 先只到长度的一部分，再到内容的一部分，最后到齐
            channel.WriteInbound(Unpooled.CopiedBuffer(frame, 0, 3));
            Assert.Null(channel.ReadInbound<NetMessage>());
            channel.WriteInbound(Unpooled.CopiedBuffer(frame, 3, frame.Length - 4));
            Assert.Null(channel.ReadInbound<NetMessage>());
            channel.WriteInbound(Unpooled.CopiedBuffer(frame, frame.Length - 1, 1));
            Assert.NotNull(channel.ReadInbound<NetMessage>().Request.HeartBeatRequest);
        }

        [Fact]
        public void DecoderSplitsTwoFramesArrivingTogether() {
            byte[] first = Phone.Frame(new NetMessageRequest { HeartBeatRequest = new HeartBeatRequest() });
            byte[] second = Phone.Frame(new NetMessageRequest { TimestampRequest = new TimestampRequest() });
            EmbeddedChannel channel = new EmbeddedChannel(new NetMessageDecoder());
            // WrappedBuffer joins both arrays into one buffer, so both frames arrive in a single
            // read. The decoder emits two messages and then nothing more.
            channel.WriteInbound(Unpooled.WrappedBuffer(first, second));
            Assert.NotNull(channel.ReadInbound<NetMessage>().Request.HeartBeatRequest);
            Assert.NotNull(channel.ReadInbound<NetMessage>().Request.TimestampRequest);
            Assert.Null(channel.ReadInbound<NetMessage>());
        }
    }
}
