/*
 * Tests recording: a phone announces a 16 kHz, mono, 16-bit format, sends three data blocks and
 * stops. The tests check that the server's write button decides whether a WAV file holding exactly
 * those 12 bytes appears.
 */
using Cn.Belrovik.Project.Phoneloudspeaker.Message;
using Google.Protobuf;
using NAudio.Wave;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Server.Tests {
    [Collection("Server")]
    public class RecordTests {
        readonly ServerFixture fixture;

        readonly byte[][] blocks = { new byte[] { 1, 2, 3, 4 }, new byte[] { 5, 6 }, new byte[] { 7, 8, 9, 10, 11, 12 } };

        public RecordTests(ServerFixture fixture) {
            this.fixture = fixture;
        }

        /// <summary>
        /// 以16 kHz、单声道、16位录音，发送blocks后停止
        /// </summary>
        void Record() {
            using (Phone phone = new Phone()) {
                phone.Send(new NetMessageRequest { RecordStartRequest = new RecordStartRequest { SampleRate = 16000, Channels = 1, BitsPerSample = 16 } });
                // Each reply is awaited, while transfer requests go out without reading anything
                // back; the stop reply marks the end of the exchange.
                Assert.NotNull(phone.Receive().RecordStartResponse);
                foreach (byte[] block in blocks) {
                    phone.Send(new NetMessageRequest { RecordTransferRequest = new RecordTransferRequest { Data = ByteString.CopyFrom(block) } });
                }
                phone.Send(new NetMessageRequest { RecordStopRequest = new RecordStopRequest() });
                Assert.NotNull(phone.Receive().RecordStopResponse);
            }
        }

        [Fact]
        public void RecordWithWritingOnSavesTheDataAsWav() {
            // This click switches writing on; the finally block clicks again so later tests start
            // with writing off.
            Assert.Equal("停止写入", fixture.ClickWriteButton());
            try {
                Record();
            } finally {
                fixture.ClickWriteButton();
            }
            // The last match is taken because the shared log still holds lines from earlier runs.
            string fileName = Regex.Matches(fixture.Log(), @"正在写入文件(\S+)").Cast<Match>().Last().Groups[1].Value;
            using (WaveFileReader reader = new WaveFileReader(fileName)) {
                Assert.Equal(new WaveFormat(16000, 16, 1), reader.WaveFormat);
                byte[] data = new byte[reader.Length];
                reader.Read(data, 0, data.Length);
                Assert.Equal(blocks.SelectMany(block => block), data);
            }
            File.Delete(fileName);
        }

        [Fact]
        public void RecordWithWritingOffWritesNoFile() {
            // The list of WAV files in the working directory must be unchanged, both in names and
            // in order.
            string[] before = Directory.GetFiles(".", "*.wav");
            Record();
            Assert.Equal(before, Directory.GetFiles(".", "*.wav"));
        }
    }
}
