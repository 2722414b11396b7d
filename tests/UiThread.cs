using System;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace OnlineRadioTuner.Tests
{
    /// <summary>
    /// Runs Windows Forms code on an STA thread of its own, as Program.Main does. Mono's
    /// WindowsFormsSynchronizationContext posts through one control made on the first thread that
    /// used Windows Forms, so a later thread never gets its BackgroundWorkers' and web calls'
    /// completions: the thread gets a context that posts to itself.
    /// </summary>
    internal static class UiThread
    {
        private sealed class ThreadContext : SynchronizationContext
        {
            private readonly Control marshal = new Control();

            public ThreadContext() { marshal.CreateControl(); }

            public override void Post(SendOrPostCallback d, object state) { marshal.BeginInvoke(d, state); }

            public override SynchronizationContext CreateCopy() { return this; }
        }

        public static void Run(Action action)
        {
            Exception error = null;
            Thread ui = new Thread(() =>
            {
                WindowsFormsSynchronizationContext.AutoInstall = false;
                SynchronizationContext.SetSynchronizationContext(new ThreadContext());
                try { action(); }
                catch (Exception ex) { error = ex; }
                finally { WindowsFormsSynchronizationContext.AutoInstall = true; }
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            ui.Join();
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }
    }
}
