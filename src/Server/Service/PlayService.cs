/*
 * Streams the computer's audio output to phones. The first PlayStartRequest creates and starts a
 * WASAPI loopback capture. Every captured buffer goes out as a PlayTransferResponse to each
 * channel in players, and the capture stops once the last phone leaves. The players list also
 * serves as the lock guarding the capture field, because capture data arrives on the capture's
 * thread while requests come from channel threads. Stopping goes through
 * Server.instance.stopCaptureDelegate, so OnStopCapture only runs after Start has subscribed it.
 */
using Cn.Belrovik.Project.Phoneloudspeaker.Message;
using DotNetty.Transport.Channels;
using Google.Protobuf;
using NAudio.Wave;
using Server.Network;
using System.Collections.Generic;

namespace Server.Service {
    /// <summary>
    /// 播放服务：把电脑正在播放的声音传给手机
    /// </summary>
    public class PlayService {
        /// <summary>
        /// 正在播放的手机
        /// </summary>
        private readonly List<IChannelHandlerContext> players = new List<IChannelHandlerContext>();

        /// <summary>
        /// 声卡的环回捕获，没有在捕获时为null
        /// </summary>
        private WasapiLoopbackCapture capture;

        /// <summary>
        /// 注册播放请求的处理方法，并由停止播放回调停止捕获
        /// </summary>
        public void Start() {
            MessageDispatch<IChannelHandlerContext> dispatch = Singleton<MessageDispatch<IChannelHandlerContext>>.Instance;
            dispatch.Register<PlayStartRequest>(OnPlayStartRequest);
            dispatch.Register<PlayStopRequest>(OnPlayStopRequest);
            Server.instance.stopCaptureDelegate.handler += OnStopCapture;
        }

        /// <summary>
        /// 停止捕获；初始化完毕前（停止播放回调还没有创建）什么也不做
        /// </summary>
        public void Stop() {
            Server.instance.stopCaptureDelegate?.RaiseMyEvent();
        }

        /// <summary>
        /// 回应捕获的格式，把手机加入播放；没有在捕获时开始捕获
        /// </summary>
        public void OnPlayStartRequest(IChannelHandlerContext context, PlayStartRequest request) {
            lock (players) {
                // The same idle flag decides both creation here and StartRecording further down. A
                // phone joining a running capture is just answered and added.
                bool idle = capture == null;
                if (idle) {
                    capture = new WasapiLoopbackCapture();
                    capture.DataAvailable += OnDataAvailable;
                }
                WaveFormat format = capture.WaveFormat;
                // The phone is told the capture's own format, and OnDataAvailable sends the
                // samples in that format without conversion.
                PlayStartResponse playStartResponse = new PlayStartResponse { SampleRate = format.SampleRate, Channels = format.Channels, BitsPerSample = format.BitsPerSample };
                context.WriteAndFlushAsync(new NetMessage { Response = new NetMessageResponse { PlayStartResponse = playStartResponse } });
                // A repeated start from the same channel is answered again but not added twice, so
                // that phone never receives each buffer twice.
                if (!players.Contains(context)) {
                    players.Add(context);
                }
                // 手机加入后才开始捕获，它就能从头收到声音
                if (idle) {
                    capture.StartRecording();
                }
            }
        }

        /// <summary>
        /// 把手机移出播放；request为null（手机断开）时不回应。没有手机播放时停止捕获
        /// </summary>
        public void OnPlayStopRequest(IChannelHandlerContext context, PlayStopRequest request) {
            bool noPlayer;
            lock (players) {
                // Removing a channel that isn't playing changes nothing. If the list is then
                // empty, Stop still runs, and it does nothing when no capture is active.
                players.Remove(context);
                noPlayer = players.Count == 0;
            }
            if (request != null) {
                context.WriteAndFlushAsync(new NetMessage { Response = new NetMessageResponse { PlayStopResponse = new PlayStopResponse() } });
            }
            if (noPlayer) {
                // Called outside the lock because OnStopCapture takes the lock itself and then
                // waits for the capture thread.
                Stop();
            }
        }

        /// <summary>
        /// 把捕获到的声音按顺序发给每个正在播放的手机
        /// </summary>
        private void OnDataAvailable(object sender, WaveInEventArgs e) {
            // Only BytesRecorded bytes are copied, since the buffer can be longer. One envelope is
            // built outside the lock and shared by every player.
            PlayTransferResponse playTransferResponse = new PlayTransferResponse { Data = ByteString.CopyFrom(e.Buffer, 0, e.BytesRecorded) };
            NetMessage netMessage = new NetMessage { Response = new NetMessageResponse { PlayTransferResponse = playTransferResponse } };
            lock (players) {
                foreach (IChannelHandlerContext player in players) {
                    // Writes are queued without being awaited, so the lock is held only for the
                    // length of the loop.
                    player.WriteAndFlushAsync(netMessage);
                }
            }
        }

        /// <summary>
        /// 停止播放回调：停止并释放捕获
        /// </summary>
        private void OnStopCapture(object sender, StopCaptureEventArgs e) {
            WasapiLoopbackCapture stopping;
            lock (players) {
                // Swapping under the lock means a concurrent OnPlayStartRequest sees null and
                // builds a fresh capture instead of reusing one that is stopping. A second stop
                // finds null and does nothing.
                stopping = capture;
                capture = null;
            }
            // 在锁外释放：释放时要等捕获线程交完手上的数据，而交数据要用这把锁
            if (stopping != null) {
                stopping.StopRecording();
                stopping.Dispose();
            }
        }
    }
}
