// 替身（stand-in）：电脑声卡的 WASAPI 环回捕获，即 NAudio.Wasapi 的 WasapiLoopbackCapture，
// 在 Mono 下无法运行。不是 Windows 时，构建编译本文件来代替 NAudio.Wasapi，只有 PlayService 用到的成员。
// 它把环境变量 LOOPBACK_WAV 指定的 WAV 文件当作“电脑正在播放的声音”：格式就是该文件的格式，
// DataAvailable 按实时速度每次交出约 100 毫秒的 PCM，直到文件结束或 StopRecording。
// 没有文件时报告 44.1 kHz 16 位立体声，不交出任何数据（电脑没有声音）。
using System;
using System.Threading;

namespace NAudio.Wave {
    public class WasapiLoopbackCapture : IDisposable {
        /// <summary>
        /// 当作声卡输出的WAV文件，没有时为null
        /// </summary>
        private readonly WaveFileReader reader;

        /// <summary>
        /// 交出数据的线程
        /// </summary>
        private Thread thread;

        /// <summary>
        /// 停止捕获的信号
        /// </summary>
        private readonly ManualResetEvent stopped = new ManualResetEvent(false);

        public WasapiLoopbackCapture() {
            string path = Environment.GetEnvironmentVariable("LOOPBACK_WAV");
            if (!string.IsNullOrEmpty(path)) {
                reader = new WaveFileReader(path);
            }
            WaveFormat = reader != null ? reader.WaveFormat : new WaveFormat(44100, 16, 2);
        }

        /// <summary>
        /// 捕获的格式
        /// </summary>
        public WaveFormat WaveFormat { get; private set; }

        /// <summary>
        /// 捕获到数据
        /// </summary>
        public event EventHandler<WaveInEventArgs> DataAvailable;

        /// <summary>
        /// 开始捕获
        /// </summary>
        public void StartRecording() {
            thread = new Thread(Capture);
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// 停止捕获
        /// </summary>
        public void StopRecording() {
            stopped.Set();
        }

        /// <summary>
        /// 停止捕获，等交出数据的线程结束后关闭文件
        /// </summary>
        public void Dispose() {
            StopRecording();
            if (thread != null) {
                thread.Join();
            }
            if (reader != null) {
                reader.Dispose();
            }
        }

        /// <summary>
        /// 每隔约100毫秒交出文件中接下来的100毫秒PCM
        /// </summary>
        private void Capture() {
            if (reader == null) {
                return;
            }
            byte[] buffer = new byte[WaveFormat.ConvertLatencyToByteSize(100)];
            int read;
            while (!stopped.WaitOne(100) && (read = reader.Read(buffer, 0, buffer.Length)) > 0) {
                if (DataAvailable != null) {
                    DataAvailable(this, new WaveInEventArgs(buffer, read));
                }
            }
        }
    }
}
