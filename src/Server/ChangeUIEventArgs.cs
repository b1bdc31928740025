/*
 * ChangeUI wraps a string in ChangeUIEventArgs and raises handler, which Server subscribes to so
 * the text is appended to its log.
 */
using System;

namespace Server {
    public class ChangeUIEventArgs : EventArgs {
        public string Data { get; private set; }

        public ChangeUIEventArgs(string data) {
            Data = data;
        }
    }

    public class NotifyUIDelegate {
        public event EventHandler<ChangeUIEventArgs> handler;

        public void ChangeUI(string msg) {
            // With no subscriber the message is dropped.
            if (handler != null) {
                ChangeUIEventArgs args = new ChangeUIEventArgs(msg);
                handler(this, args);
            }
        }
    }
}
