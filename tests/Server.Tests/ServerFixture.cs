/*
 * Starts one server window for the whole test collection and gives tests ways to read its log box
 * and click its write button. Both go through Form.Invoke because the controls belong to the UI
 * thread. The constructor sets the broadcast address and occupies port 59010 before the window is
 * created. It then blocks until the log shows that listening has begun.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Server.Tests {
    /// <summary>
    /// 在界面线程上打开一个服务端窗口，测试期间一直开着。端口59010先被占用，服务端应改用59011
    /// </summary>
    public class ServerFixture {
        /// <summary>
        /// 服务端应监听的端口
        /// </summary>
        public const int Port = 59011;

        /// <summary>
        /// 服务端窗口
        /// </summary>
        public Server Form;

        /// <summary>
        /// 刚开始监听时的日志
        /// </summary>
        public string StartLog;

        /// <summary>
        /// 占用端口59010的监听
        /// </summary>
        readonly TcpListener blocker = new TcpListener(IPAddress.Any, 59010);

        public ServerFixture() {
            Environment.SetEnvironmentVariable("BROADCAST_ADDRESS", "127.0.0.1");
            blocker.Start();
            // Form is assigned on this thread, so callers may see it as null until then.
            Thread thread = new Thread(() => {
                Form = new Server();
                Application.Run(Form);
            });
            thread.SetApartmentState(ApartmentState.STA);
            // A background thread does not keep the test process alive once the tests end.
            thread.IsBackground = true;
            thread.Start();
            StartLog = WaitForLog("正在监听端口");
        }

        /// <summary>
        /// 日志框的内容
        /// </summary>
        public string Log() {
            return (string)Form.Invoke(new Func<string>(() => Form.Controls["txtLog"].Text));
        }

        /// <summary>
        /// 等到日志含有text，返回那时的日志
        /// </summary>
        public string WaitForLog(string text) {
            // Polls every 100 ms up to 200 times, about 20 seconds; Invoke needs the window
            // handle, so nothing is read until the handle exists.
            for (int i = 0; i < 200; i++) {
                if (Form != null && Form.IsHandleCreated) {
                    string log = Log();
                    if (log.Contains(text)) {
                        return log;
                    }
                }
                Thread.Sleep(100);
            }
            throw new TimeoutException("日志中没有 " + text);
        }

        /// <summary>
        /// 点击“开始写入”/“停止写入”按钮，返回点击后的按钮文字
        /// </summary>
        public string ClickWriteButton() {
            return (string)Form.Invoke(new Func<string>(() => {
                Button button = (Button)Form.Controls["btnWriteFile"];
                button.PerformClick();
                return button.Text;
            }));
        }
    }

    [CollectionDefinition("Server")]
    public class ServerCollection : ICollectionFixture<ServerFixture> {
    }
}
