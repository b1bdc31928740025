/*
 * Saves audio a phone sends into WAV files. RecordStartRequest fixes the format, each
 * RecordTransferRequest appends its bytes while Server.instance.isWritingFile is on, and
 * RecordStopRequest closes the file. The file opens on the first chunk that arrives while writing
 * is on, so switching writing off and then on again starts a new file. The service holds one
 * format and one writer shared across all channels.
 */
using Cn.Belrovik.Project.Phoneloudspeaker.Message;
using DotNetty.Transport.Channels;
using NAudio.Wave;
using Server.Network;
using System;

namespace Server.Service {
    /// <summary>
    /// 录音服务：开始写入时，把手机的录音保存为WAV文件
    /// </summary>
    public class RecordService {
        /// <summary>
        /// 录音的格式
        /// </summary>
        private WaveFormat waveFormat;

        /// <summary>
        /// 正在写入的WAV文件，没有时为null
        /// </summary>
        private WaveFileWriter writer;

        /// <summary>
        /// 注册录音请求的处理方法
        /// </summary>
        public void Start() {
            MessageDispatch<IChannelHandlerContext> dispatch = Singleton<MessageDispatch<IChannelHandlerContext>>.Instance;
            dispatch.Register<RecordStartRequest>(OnRecordStartRequest);
            dispatch.Register<RecordTransferRequest>(OnRecordTransferRequest);
            dispatch.Register<RecordStopRequest>(OnRecordStopRequest);
        }

        /// <summary>
        /// 记下录音的格式并回应
        /// </summary>
        public void OnRecordStartRequest(IChannelHandlerContext context, RecordStartRequest request) {
            CloseFile();
            // The file is closed first so chunks in the new format never land in a file headed
            // with the old one. The WaveFormat constructor takes rate, bits and channels in that
            // order.
            waveFormat = new WaveFormat(request.SampleRate, request.BitsPerSample, request.Channels);
            context.WriteAndFlushAsync(new NetMessage { Response = new NetMessageResponse { RecordStartResponse = new RecordStartResponse() } });
        }

        /// <summary>
        /// 正在写入时把录音数据写入WAV文件；没有在写入时不写，并关闭已打开的文件
        /// </summary>
        public void OnRecordTransferRequest(IChannelHandlerContext context, RecordTransferRequest request) {
            // While writing is off, chunks are dropped and any open file is closed, which finishes
            // its header.
            if (!Server.instance.isWritingFile) {
                CloseFile();
                return;
            }
            if (writer == null) {
                // The name comes from local time down to milliseconds. It is a relative path, so
                // the file lands in the current working directory.
                string fileName = string.Format("{0:yyyyMMddHHmmssfff}.wav", DateTime.Now);
                writer = new WaveFileWriter(fileName, waveFormat);
                Server.instance.AddTextToLog(string.Format("{0}正在写入文件{1}", Environment.NewLine, fileName));
            }
            byte[] data = request.Data.ToByteArray();
            writer.Write(data, 0, data.Length);
        }

        /// <summary>
        /// 关闭文件并回应
        /// </summary>
        public void OnRecordStopRequest(IChannelHandlerContext context, RecordStopRequest request) {
            CloseFile();
            context.WriteAndFlushAsync(new NetMessage { Response = new NetMessageResponse { RecordStopResponse = new RecordStopResponse() } });
        }

        /// <summary>
        /// 关闭正在写入的文件
        /// </summary>
        private void CloseFile() {
            if (writer != null) {
                writer.Dispose();
                writer = null;
            }
        }
    }
}
