using System;
using System.Windows.Forms;

namespace ManagedWinapi.Windows {

    /// <summary>
    /// Represents a window that can take other window's messages and can
    /// dispatch them as events. A shared instance is retrieved by the
    /// <see cref="Instance"/> property.
    /// </summary>
    public class EventDispatchingNativeWindow : NativeWindow {
        static EventDispatchingNativeWindow _instance;

        /// <summary>
        /// Retrieve the singleton instance of the event dispatching window.</summary>
        public static EventDispatchingNativeWindow Instance {
            // The first caller's thread owns the window, and its messages arrive only through that
            // thread's message loop.
            get {
                lock (myLock) {
                    if (_instance == null) {
                        _instance = new EventDispatchingNativeWindow();
                    }
                    return _instance;
                }
            }
        }
        /// <summary>
        /// Event which notifies all listeners about new window messages.
        /// Each time a message arrives, this event is triggered.</summary>
        public event WndProcEventHandler EventHandler;
        /// <summary>
        /// Creates a new native window.
        /// </summary>
        public EventDispatchingNativeWindow() {
            CreateParams p = new CreateParams();
            // Default CreateParams give a window without a visible style, which exists only to
            // receive messages.
            CreateHandle(p);
        }
        /// <summary>
        /// Overrides the WndProc method.</summary>
        /// <param name="m">The window message.</param>
        protected override void WndProc(ref Message m) {
            bool handled = false;
            // Every listener runs and they share one handled flag. Default processing is skipped
            // if any of them sets it.
            if (EventHandler != null) EventHandler(ref m, ref handled);
            if (!handled) base.WndProc(ref m);
        }
        private static object myLock = new object();
    }

}
