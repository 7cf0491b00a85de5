/*
 * Test code passes actions to Run and awaits the returned task, which finishes when the action and
 * all its awaits are done, or faults with its exception.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Belrodex.OutlookConnector.Tests
{
    /// <summary>
    /// A Windows Forms thread with its own message loop, as Outlook's UI thread is: the add-in's
    /// code runs here and its awaits come back here.
    /// </summary>
    internal sealed class UiThread : IDisposable
    {
        private readonly Thread thread;
        private Form anchor;

        public UiThread()
        {
            // The constructor blocks until the anchor form exists, so Run works once it returns.
            var ready = new ManualResetEventSlim();
            thread = new Thread(() =>
            {
                anchor = new Form { ShowInTaskbar = false };
                // Reading Handle creates the window, which BeginInvoke needs.
                var handle = anchor.Handle;
                ready.Set();
                Application.Run();
            });
            // Windows Forms and Outlook's COM objects need a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.Wait();
        }

        public Task Run(Action action)
        {
            return Run(() => { action(); return Task.CompletedTask; });
        }

        public Task Run(Func<Task> action)
        {
            var done = new TaskCompletionSource<bool>();
            // The try block routes the action's result or exception into the caller's task.
            anchor.BeginInvoke((Action)(async () =>
            {
                try
                {
                    await action();
                    done.SetResult(true);
                }
                catch (Exception e)
                {
                    done.SetException(e);
                }
            }));
            return done.Task;
        }

        public void Dispose()
        {
            // Posted so ExitThread runs on the UI thread and ends its loop.
            anchor.BeginInvoke((Action)Application.ExitThread);
        }
    }
}
