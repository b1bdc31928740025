/*
 * Stop-capture notification with no event data: RaiseMyEvent calls the handlers subscribed to
 * handler and does nothing when none is subscribed; Server creates one instance at load.
 */
using System;

namespace Server {
    public class StopCaptureEventArgs : EventArgs {
        public StopCaptureEventArgs() {
        }
    }

    /// <summary>
    /// 停止捕获事件的处理方法
    /// </summary>
    public delegate void StopCaptureEventHandler(object sender, StopCaptureEventArgs e);

    public class StopCaptureDelegate {
        public event StopCaptureEventHandler handler;

        public void RaiseMyEvent() {
            if (handler != null) {
                StopCaptureEventArgs args = new StopCaptureEventArgs();
                handler(this, args);
            }
        }
    }
}
