/*
 * Checks that closing the server window while the single-instance check is still running ends the
 * process normally. The test starts the test assembly itself as a child process. The child's Main
 * opens the server form and closes it from Load, and the test then asserts on the child's output
 * and exit code.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Server.Tests {
    public class CloseTests {
        /// <summary>
        /// 子进程：打开服务端窗口，在加载时（检测应用是否已经打开刚开始，还没有发出探测）就关闭它，
        /// 这样它不会和测试中的服务端互相探测到
        /// </summary>
        [STAThread]
        static void Main() {
            Server form = new Server();
            form.Load += (sender, e) => form.Close();
            Application.Run(form);
        }

        [Fact]
        public void ClosingTheWindowDuringTheInstanceCheckExitsCleanly() {
            // 测试程序集被影子复制，CodeBase才是它原来的位置，Server.exe在它旁边
            string path = new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath;
            // Under Mono the assembly runs through the mono executable with its quoted path as the
            // argument. Otherwise it is started directly.
            bool mono = Type.GetType("Mono.Runtime") != null;
            ProcessStartInfo info = new ProcessStartInfo(mono ? "mono" : path, mono ? "\"" + path + "\"" : "") {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            // Only the child gets this variable. The test process's own environment is unchanged.
            info.EnvironmentVariables["BROADCAST_ADDRESS"] = "127.0.0.1";
            using (Process process = Process.Start(info)) {
                // All output is read before waiting, so the child never blocks on a full
                // redirected output pipe.
                string output = process.StandardOutput.ReadToEnd();
                Assert.True(process.WaitForExit(20000));
                Assert.Contains("窗口正在关闭中……", output);
                // A zero exit code separates an orderly shutdown from a crash or a forced exit.
                Assert.Equal(0, process.ExitCode);
            }
        }
    }
}
