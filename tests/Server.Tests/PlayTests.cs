/*
 * Tests playback with a generated WAV standing in for the sound the computer plays. Phones start
 * and stop playback on the shared server, and the streamed PCM is compared with the file's PCM.
 * StartPlay and StopPlay wrap each request and its reply. The collection makes these tests share
 * one ServerFixture and run one at a time.
 */
using Cn.Belrovik.Project.Phoneloudspeaker.Message;
using NAudio.Wave;
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Server.Tests {
    [Collection("Server")]
    public class PlayTests {
        readonly ServerFixture fixture;

        public PlayTests(ServerFixture fixture) {
            this.fixture = fixture;
        }

        /// <summary>
        /// 写一个8 kHz、16位、单声道的WAV文件当作电脑正在播放的声音，返回它的PCM
        /// </summary>
        static byte[] UseLoopbackWav(int seconds) {
            // 8000 samples a second × 2 bytes × 1 channel is 16000 bytes per second, so 3 seconds
            // is 48000 bytes; seeding Random with seconds makes the data repeatable.
            byte[] pcm = new byte[16000 * seconds];
            new Random(seconds).NextBytes(pcm);
            string path = Path.Combine(Path.GetTempPath(), "loopback" + seconds + ".wav");
            using (WaveFileWriter writer = new WaveFileWriter(path, new WaveFormat(8000, 16, 1))) {
                writer.Write(pcm, 0, pcm.Length);
            }
            Environment.SetEnvironmentVariable("LOOPBACK_WAV", path);
            return pcm;
        }

        static PlayStartResponse StartPlay(Phone phone) {
            phone.Send(new NetMessageRequest { PlayStartRequest = new PlayStartRequest() });
            return phone.Receive().PlayStartResponse;
        }

        static void StopPlay(Phone phone) {
            phone.Send(new NetMessageRequest { PlayStopRequest = new PlayStopRequest() });
            NetMessageResponse response;
            // Transfer chunks already on their way arrive before the stop reply, so they are
            // skipped until the first other response arrives.
            do {
                response = phone.Receive();
            } while (response.PlayTransferResponse != null);
            Assert.NotNull(response.PlayStopResponse);
        }

        [Fact]
        public void PlayStartAnswersTheFormatThenStreamsTheWavPcm() {
            byte[] pcm = UseLoopbackWav(1);
            using (Phone phone = new Phone()) {
                PlayStartResponse start = StartPlay(phone);
                Assert.Equal(new[] { 8000, 1, 16 }, new[] { start.SampleRate, start.Channels, start.BitsPerSample });
                Assert.Equal(pcm, phone.ReceivePlayed(pcm.Length));
                StopPlay(phone);
            }
        }

        [Fact]
        public void PlayersLeaveByStopOrDisconnectAndTheLastStopsTheCapture() {
            byte[] pcm = UseLoopbackWav(3);
            using (Phone first = new Phone())
            using (Phone second = new Phone()) {
                StartPlay(first);
                StartPlay(second);
                first.ReceivePlayed(1);
                int port = ((System.Net.IPEndPoint)first.Client.Client.LocalEndPoint).Port;
                first.Dispose();
                // Waits until the server logs this port as gone, so the rest of the test runs
                // after the server has handled the disconnect.
                fixture.WaitForLog(string.Format(":{0})退出", port));
                // 第一个手机断开后，第二个照样收到声音
                second.ReceivePlayed(5 * 1600);
                StopPlay(second);
                // After the stop nothing more may arrive, so a read with a 500 ms timeout must end
                // in an IOException.
                second.Client.Client.ReceiveTimeout = 500;
                Assert.Throws<IOException>(() => second.Receive());
            }
            // 最后一个手机停止时捕获也停止了，再开始播放就从文件开头捕获
            using (Phone third = new Phone()) {
                StartPlay(third);
                // 1600 bytes is 0.1 s of audio; matching the start of the file shows that capture
                // began again from the beginning.
                Assert.Equal(pcm.Take(1600), third.ReceivePlayed(1600).Take(1600));
                StopPlay(third);
            }
        }
    }
}
