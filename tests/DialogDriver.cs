using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Belrodex.OutlookConnector.Tests
{
    /// <summary>
    /// Answers the add-in's dialogs as a user would: a form with a handler is driven by it, a
    /// message box is noted ("caption: text") and closed.
    /// </summary>
    internal sealed class DialogDriver : IDisposable
    {
        private readonly System.Threading.Timer timer;
        private readonly HashSet<Form> seen = new HashSet<Form>();
        private readonly Dictionary<Type, Action<Form>> handlers = new Dictionary<Type, Action<Form>>();
        private readonly List<string> messages = new List<string>();

        public DialogDriver()
        {
            timer = new System.Threading.Timer(_ => Poll(), null, 100, Timeout.Infinite);
        }

        public void Answer<T>(Action<T> handler) where T : Form
        {
            lock (handlers)
                handlers[typeof(T)] = form => handler((T)form);
        }

        public List<string> TakeMessages()
        {
            lock (messages)
            {
                var taken = messages.ToList();
                messages.Clear();
                return taken;
            }
        }

        /// <summary>
        /// Waits up to a minute for the condition; with pump, on the UI thread, the form's own
        /// events go on meanwhile. Returns whether it came.
        /// </summary>
        public static bool WaitFor(Func<bool> condition, bool pump = false)
        {
            var deadline = DateTime.Now.AddMinutes(1);
            while (!condition())
            {
                if (DateTime.Now > deadline)
                    return false;
                if (pump)
                    Application.DoEvents();
                Thread.Sleep(pump ? 10 : 100);
            }
            return true;
        }

        /// <summary>The messages shown until one contains the text (or a minute has passed).</summary>
        public List<string> WaitForMessage(string text)
        {
            var shown = new List<string>();
            WaitFor(() =>
            {
                shown.AddRange(TakeMessages());
                return shown.Any(m => m.Contains(text));
            });
            return shown;
        }

        private void Poll()
        {
            try
            {
                Answer();
            }
            catch (InvalidOperationException)
            {
                // The open forms changed while they were read; the next poll sees them again.
            }
            timer.Change(100, Timeout.Infinite);
        }

        private void Answer()
        {
            var openForms = Application.OpenForms.Cast<Form>().ToArray();
            // A form shown again (the login form loops on a failed login) is answered again.
            seen.RemoveWhere(form => !openForms.Contains(form) || !form.Visible);
            foreach (var form in openForms)
            {
                if (!form.Visible || !form.IsHandleCreated || seen.Contains(form))
                    continue;
                Action<Form> handler;
                lock (handlers)
                    handlers.TryGetValue(form.GetType(), out handler);
                if (handler == null && form.GetType().Name != "MessageBoxForm")
                    continue;
                seen.Add(form);
                form.BeginInvoke((Action)(() =>
                {
                    if (handler != null)
                    {
                        handler(form);
                        return;
                    }
                    var text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(form);
                    lock (messages)
                        messages.Add(form.Text + ": " + text);
                    form.Close();
                }));
            }
        }

        public static void Type(Form form, string textBoxName, string text)
        {
            form.Controls.Find(textBoxName, true).Single().Text = text;
        }

        public static void Click(Form form, string buttonName)
        {
            ((Button)form.Controls.Find(buttonName, true).Single()).PerformClick();
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
