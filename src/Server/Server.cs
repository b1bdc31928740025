/*
 * Main window and network host of the server. On load it sets the static instance, sends UDP
 * discovery probes to ports 59010–59019, creates the UI notifier, binds a TCP listener and a UDP
 * channel to the first port in that range where both succeed, and starts four singleton services.
 * Network handlers reach the form through instance and notifyUIDelegate, and AddTextToLog moves
 * their text onto the UI thread. Closing the window stops PlayService, closes both channels and
 * their shared loop, and exits.
 */
using Cn.Belrovik.Project.Phoneloudspeaker.Message;
using DotNetty.Buffers;
using DotNetty.Codecs;
using DotNetty.Transport.Bootstrapping;
using DotNetty.Transport.Channels;
using DotNetty.Transport.Channels.Sockets;
using Google.Protobuf;
using Server.Handler;
using Server.Network;
using Server.Service;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Server {
    public partial class Server : Form {

        /// <summary>
        /// Assigned in Server_Load before any port is bound; NetMessageHandler reads it to reach
        /// notifyUIDelegate, so it is null until the form has loaded.
        /// </summary>
        public static Server instance;

        /// <summary>
        /// UDP和TCP同时工作的循环
        /// </summary>
        IEventLoopGroup eventLoopGroup;

        /// <summary>
        /// Tcp
        /// </summary>
        IChannel tcpServerChannel;

        /// <summary>
        /// Udp
        /// </summary>
        IChannel udpServerChannel;

        /// <summary>
        /// TCP的Channel
        /// </summary>
        public IChannel TcpServerChannel { get { return tcpServerChannel; } }

        /// <summary>
        /// UDP的Channel
        /// </summary>
        public IChannel UdpServerChannel { get { return udpServerChannel; } }

        /// <summary>
        /// 消息回调
        /// </summary>
        public NotifyUIDelegate notifyUIDelegate;

        /// <summary>
        /// 停止播放回调
        /// </summary>
        public StopCaptureDelegate stopCaptureDelegate;

        /// <summary>
        /// 日志界面
        /// </summary>
        private TextBox txtLog;

        /// <summary>
        /// 开始写入按钮
        /// </summary>
        private Button btnWriteFile;

        /// <summary>
        /// 是否正在写入 
        /// </summary>
        public bool isWritingFile = false;

        public Server() {
            InitializeComponent();
        }

        /// <summary>
        /// 开始工作
        /// </summary>
        private async void StartWork() {

            // 设置当前端口号
            int port = 59010;
            // Each pass tries one port for both protocols. Example: TCP fails on 59010, so 59011
            // is tried; TCP binds there but UDP fails, so that listener is closed and 59012 is
            // tried.
            while (true) {
                // 如果端口超过了59019，说明池子中已经没有端口可用了
                if (port >= 59020) {
                    MessageBox.Show("端口 59010 - 59019 都被占用了，无法启用应用", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Exit ends the process, so after ten failed passes no bind is attempted
                    // outside 59010–59019.
                    Environment.Exit(-1);
                }
                // A new loop is created per pass because a failed pass shuts its loop down; on
                // success the TCP and UDP channels share this one loop.
                eventLoopGroup = new SingleThreadEventLoop();

                try {
                    ServerBootstrap bootstrap = new ServerBootstrap();
                    bootstrap.Group(eventLoopGroup)
                        .Channel<TcpServerSocketChannel>()
                        .Option(ChannelOption.SoBacklog, 100)
                        .Option(ChannelOption.SoKeepalive, true)
                        .Option(ChannelOption.TcpNodelay, true)
                        .ChildHandler(new ActionChannelInitializer<IChannel>(channel => {
                            // Each accepted connection gets its own pipeline instances;
                            // NetMessageHandler, added last, receives only objects of type
                            // NetMessage from the handlers before it.
                            channel.Pipeline.AddLast(new NetMessageEncoder());
                            channel.Pipeline.AddLast(new NetMessageDecoder());
                            channel.Pipeline.AddLast(new NetMessageHandler());
                        }));

                    // A port already in use makes the bind throw, which lands in the catch below.
                    tcpServerChannel = await bootstrap.BindAsync(IPAddress.Any, port);
                } catch (Exception) {
                    Console.WriteLine(string.Format("绑定 TCP 端口{0}失败", port));
                    // Shutdown waits a 100 ms quiet period with a 1 s timeout before the next port
                    // is tried.
                    await eventLoopGroup.ShutdownGracefullyAsync(TimeSpan.FromMilliseconds(100), TimeSpan.FromSeconds(1));
                    port++;
                    continue;
                }

                try {
                    Bootstrap bootstrap = new Bootstrap();
                    bootstrap.Group(eventLoopGroup)
                        .Channel<SocketDatagramChannel>()
                        .Handler(new MyChannelInitializer());

                    // UDP uses the same port number as TCP; break is reached only when both binds
                    // succeed, so port then holds the bound number.
                    udpServerChannel = await bootstrap.BindAsync(IPAddress.Any, port);
                    break;
                } catch (Exception) {
                    Console.WriteLine(string.Format("绑定 UDP 端口{0}失败", port));
                    // The TCP listener from this pass is closed so a failed pass leaves no port
                    // held before moving on.
                    await tcpServerChannel.CloseAsync();
                    await eventLoopGroup.ShutdownGracefullyAsync(TimeSpan.FromMilliseconds(100), TimeSpan.FromSeconds(1));
                    port++;
                }
            }
            AddTextToLog(string.Format("{0}正在监听端口{1}", Environment.NewLine, port));
        }

        /// <summary>
        /// 收集本机非回环的IPv4地址并排序
        /// </summary>
        private void FillComboBox() {
            NetworkInterface[] adapters = NetworkInterface.GetAllNetworkInterfaces();

            List<string> list = new List<string>();
            foreach (NetworkInterface adapter in adapters) {
                IPInterfaceProperties properties = adapter.GetIPProperties();
                foreach (UnicastIPAddressInformation unicastIPAddressInformation in properties.UnicastAddresses) {
                    if (unicastIPAddressInformation.Address.AddressFamily == AddressFamily.InterNetwork) {
                        if (!IPAddress.IsLoopback(unicastIPAddressInformation.Address)) {
                            list.Add(unicastIPAddressInformation.Address.ToString());
                        }
                    }
                }
            }

            // 先把以192.168开始的排在第一位，以和下面的/ 10./ 17开始的区别开来，方便用户查看
            list.Sort(delegate (string a, string b) {
                if (a.StartsWith("192.168") && !b.StartsWith("192.168")) {
                    return -1;
                } else if (!a.StartsWith("192.168") && b.StartsWith("192.168")) {
                    return 1;
                } else {
                    return a.CompareTo(b);
                }
            });
        }

        private async void Server_Load(object sender, EventArgs e) {
            AddTextToLog("应用正在初始化……");
            // Set before StartWork so that connections accepted after binding can reach the form.
            instance = this;
            AddTextToLog(Environment.NewLine + "正在检测应用是否已经打开……");
            await CheckIsAlreadyOpened();
            // The notifier exists before StartWork binds ports, so handlers calling ChangeUI on
            // connect find it set.
            notifyUIDelegate = new NotifyUIDelegate();
            notifyUIDelegate.handler += MyEventHandler;
            stopCaptureDelegate = new StopCaptureDelegate();
            AddTextToLog(Environment.NewLine + "应用初始化完毕");
            // StartWork is async void and not awaited, so the services below start while ports may
            // still be binding.
            StartWork();
            Singleton<PlayService>.Instance.Start();
            Singleton<HeatBeatService>.Instance.Start();
            Singleton<RecordService>.Instance.Start();
            Singleton<TimestampService>.Instance.Start();
        }

        /// <summary>
        /// 检测应用是否已经打开
        /// </summary>
        /// <returns></returns>
        private async Task<bool> CheckIsAlreadyOpened() {
            IEventLoop eventLoop = new SingleThreadEventLoop();
            try {
                Bootstrap bootstrap = new Bootstrap();
                bootstrap.Group(eventLoop)
                    .Channel<SocketDatagramChannel>()
                    .Option(ChannelOption.SoBroadcast, true)
                    .Handler(new BroadcastChannelInitializer());

                IChannel channel = await bootstrap.BindAsync(new IPEndPoint(IPAddress.Any, 0));
                // 环境变量BROADCAST_ADDRESS设置时，探测发往它而不是IPAddress.Broadcast
                string broadcastAddress = Environment.GetEnvironmentVariable("BROADCAST_ADDRESS");
                IPAddress broadcast = broadcastAddress != null ? IPAddress.Parse(broadcastAddress) : IPAddress.Broadcast;
                // 从端口59010到59020这10个端口扫描，如果有扫描到，那么就表明已经有一个服务端打开了，而不需要本服务端再次打开
                for (int port = 59010; port < 59020; port++) {
                    IPEndPoint endPoint = new IPEndPoint(broadcast, port);
                    // An identical discovery request, holding only a ServerDiscoverRequest, is
                    // serialised with protobuf and copied into a new buffer for each target port.
                    NetMessage netMessage = new NetMessage();
                    netMessage.Request = new NetMessageRequest();
                    netMessage.Request.ServerDiscoverRequest = new ServerDiscoverRequest();
                    byte[] bytes = netMessage.ToByteArray();
                    DatagramPacket packet = new DatagramPacket(Unpooled.CopiedBuffer(bytes), endPoint);
                    await channel.WriteAndFlushAsync(packet);
                }
                // The channel stays open for one second so replies can reach the handlers
                // installed by BroadcastChannelInitializer before it closes.
                await Task.Delay(1000);
                await channel.CloseAsync();
            } finally {
                // Runs whether binding or sending throws, so the probe loop is asked to shut down
                // either way.
                eventLoop.ShutdownGracefullyAsync();
            }
            return true;
        }

        private async void Server_FormClosing(object sender, FormClosingEventArgs e) {
            Console.WriteLine("窗口正在关闭中……");
            Singleton<PlayService>.Instance.Stop();
            // The handler returns to WinForms at this first await; the channel closes and
            // Environment.Exit run afterwards as continuations. Closed before the ports are
            // bound, the channels and loop that are still null are skipped.
            await (tcpServerChannel?.CloseAsync() ?? Task.CompletedTask);
            await (udpServerChannel?.CloseAsync() ?? Task.CompletedTask);
            // The loop is shut down only after both channels running on it are closed.
            await (eventLoopGroup?.ShutdownGracefullyAsync(TimeSpan.FromMilliseconds(100), TimeSpan.FromSeconds(1)) ?? Task.CompletedTask);
            // Ends the process with code 0 once the network shutdown tasks have finished.
            Environment.Exit(0);
        }

        /// <summary>
        /// 处理ChangeUIEventArgs的回调
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void MyEventHandler(object sender, ChangeUIEventArgs args) {
            // AddTextToLog adds no separator, so each notification is prefixed with a newline to
            // start its own line.
            AddTextToLog(Environment.NewLine + args.Data);
        }

        /// <summary>
        /// 在文本框上显示日志
        /// </summary>
        /// <param name="text"></param>
        public void AddTextToLog(string text) {
            // 是否需要Invoke
            if (txtLog.InvokeRequired) {
                // Calls from other threads, such as DotNetty loop threads, block in Invoke until
                // the UI thread reruns this method, which then takes the else branch.
                txtLog.Invoke(new Action<string>(AddTextToLog), new object[] { text });
            } else {
                txtLog.AppendText(text);
            }
        }

        /// <summary>
        /// Toggles isWritingFile; the label names the action of the next click, so false becomes
        /// true with the label switched to stop.
        /// </summary>
        private void btnWriteFile_Click(object sender, EventArgs e) {
            if (isWritingFile) {
                isWritingFile = false;
                btnWriteFile.Text = "开始写入";
            } else {
                isWritingFile = true;
                btnWriteFile.Text = "停止写入";
            }
        }
    }
}
