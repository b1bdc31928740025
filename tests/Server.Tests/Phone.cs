/*
 * Acts as a phone in tests: it connects over loopback to ServerFixture.Port, and every message in
 * either direction is a 4-byte big-endian length followed by a serialized NetMessage. Send wraps a
 * request in that frame. Receive reads the header, then exactly that many bytes, and unwraps the
 * response. ReceivePlayed builds on Receive to collect streamed audio.
 */
using Cn.Belrovik.Project.Phoneloudspeaker.Message;
using Google.Protobuf;
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace Server.Tests {
    /// <summary>
    /// 扮演手机的TCP客户端：每条消息是4字节大端长度加一条NetMessage
    /// </summary>
    public class Phone : IDisposable {
        public readonly TcpClient Client = new TcpClient();

        readonly NetworkStream stream;

        public Phone() {
            Client.Connect(IPAddress.Loopback, ServerFixture.Port);
            stream = Client.GetStream();
            // Five seconds, so a missing reply fails the test with an IOException instead of
            // hanging it.
            stream.ReadTimeout = 5000;
        }

        /// <summary>
        /// 一条请求的帧
        /// </summary>
        public static byte[] Frame(NetMessageRequest request) {
            byte[] body = new NetMessage { Request = request }.ToByteArray();
            byte[] frame = new byte[4 + body.Length];
            // Most significant byte first: a 300-byte body gives the header 0, 0, 1, 44.
            frame[0] = (byte)(body.Length >> 24);
            frame[1] = (byte)(body.Length >> 16);
            frame[2] = (byte)(body.Length >> 8);
            frame[3] = (byte)body.Length;
            body.CopyTo(frame, 4);
            return frame;
        }

        public void Send(NetMessageRequest request) {
            byte[] frame = Frame(request);
            stream.Write(frame, 0, frame.Length);
        }

        public NetMessageResponse Receive() {
            byte[] header = Read(4);
            NetMessage message = NetMessage.Parser.ParseFrom(Read(header[0] << 24 | header[1] << 16 | header[2] << 8 | header[3]));
            Assert.Null(message.Request);
            return message.Response;
        }

        /// <summary>
        /// 收取playTransferResponse，直到收满count字节
        /// </summary>
        public byte[] ReceivePlayed(int count) {
            MemoryStream played = new MemoryStream();
            // Whole chunks are appended, so the result can be longer than count.
            while (played.Length < count) {
                Receive().PlayTransferResponse.Data.WriteTo(played);
            }
            return played.ToArray();
        }

        byte[] Read(int count) {
            byte[] bytes = new byte[count];
            // A single Read may return fewer bytes than asked for, so it loops; a return of 0
            // means the server closed the connection.
            for (int offset = 0; offset < count;) {
                int read = stream.Read(bytes, offset, count - offset);
                if (read == 0) {
                    throw new EndOfStreamException();
                }
                offset += read;
            }
            return bytes;
        }

        public void Dispose() {
            Client.Close();
        }
    }
}
