/*
 * Exercises a running server shared through ServerFixture in the "Server" collection. The tests
 * cover the startup log, the UDP discovery reply, TCP answers to heart beat and timestamp, answer
 * order within one envelope, and connect and disconnect logging. Phone sends request envelopes and
 * receives the response parts in order.
 */
using Cn.Belrovik.Project.Phoneloudspeaker.Message;
using Google.Protobuf;
using System;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace Server.Tests {
    [Collection("Server")]
    public class NetworkTests {
        readonly ServerFixture fixture;

        public NetworkTests(ServerFixture fixture) {
            this.fixture = fixture;
        }

        [Fact]
        public void StartsAndListensOnTheNextPortWhenTheFirstIsTaken() {
            // Splitting on both CR and LF with empty entries removed keeps the check independent
            // of the log's line endings. Assert.Equal then compares line by line, in order.
            string[] lines = fixture.StartLog.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(new[] { "应用正在初始化……", "正在检测应用是否已经打开……", "应用初始化完毕", "正在监听端口59011" }, lines);
        }

        [Fact]
        public void DiscoverRequestDatagramIsAnsweredToItsSender() {
            // Binding to port 0 lets the system pick a free port, and the 5-second timeout makes
            // Receive throw instead of hanging when no answer comes.
            using (UdpClient udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0))) {
                udp.Client.ReceiveTimeout = 5000;
                byte[] probe = new NetMessage { Request = new NetMessageRequest { ServerDiscoverRequest = new ServerDiscoverRequest() } }.ToByteArray();
                udp.Send(probe, probe.Length, new IPEndPoint(IPAddress.Loopback, ServerFixture.Port));
                IPEndPoint sender = null;
                NetMessage answer = NetMessage.Parser.ParseFrom(udp.Receive(ref sender));
                Assert.NotNull(answer.Response.ServerDiscoverResponse);
            }
        }

        [Fact]
        public void HeartBeatAndTimestampAreAnswered() {
            using (Phone phone = new Phone()) {
                phone.Send(new NetMessageRequest { HeartBeatRequest = new HeartBeatRequest() });
                Assert.NotNull(phone.Receive().HeartBeatResponse);
                // The lower bound is taken before sending and the upper bound after receiving, so
                // the server's clock reading has to fall inside that window.
                long before = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
                phone.Send(new NetMessageRequest { TimestampRequest = new TimestampRequest() });
                long timestamp = phone.Receive().TimestampResponse.Timestamp;
                Assert.InRange(timestamp, before, DateTimeOffset.UtcNow.ToUnixTimeMilliseconds());
            }
        }

        [Fact]
        public void EachRequestInOneEnvelopeIsAnsweredInFieldOrder() {
            using (Phone phone = new Phone()) {
                // 发现请求在TCP上没有处理方法，被忽略
                phone.Send(new NetMessageRequest {
                    TimestampRequest = new TimestampRequest(),
                    ServerDiscoverRequest = new ServerDiscoverRequest(),
                    HeartBeatRequest = new HeartBeatRequest()
                });
                Assert.NotNull(phone.Receive().HeartBeatResponse);
                Assert.NotNull(phone.Receive().TimestampResponse);
            }
        }

        [Fact]
        public void ConnectAndDisconnectAreLogged() {
            Phone phone = new Phone();
            // The server's log lines are matched by this client's local port, both on connect and
            // on exit.
            int port = ((IPEndPoint)phone.Client.Client.LocalEndPoint).Port;
            fixture.WaitForLog(string.Format(":{0})接入", port));
            // Disposing closes the connection, and that must produce the exit line.
            phone.Dispose();
            fixture.WaitForLog(string.Format(":{0})退出", port));
        }
    }
}
