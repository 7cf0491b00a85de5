/*
 * Tracks one Outlook inspector window for its owner. Each activation raises InvalidateControl with
 * OutlookExplorer.TabControlId, so listeners can refresh that shared ribbon tab. When the window
 * closes, both inspector events are unhooked before Close is raised, and the wrapper raises
 * nothing after that.
 */
using System;
using Microsoft.Office.Interop.Outlook;

namespace Belrodex.OutlookConnector.AddIn
{
    /// <summary>
    /// Wraps an Outlook inspector window so the add-in can track it until it closes.
    /// </summary>
    internal class OutlookInspector
    {
        public event EventHandler Close;
        public event EventHandler<InvalidateEventArgs> InvalidateControl;

        public OutlookInspector(Inspector inspector)
        {
            Window = inspector;
            ((InspectorEvents_10_Event)inspector).Activate += Inspector_Activate;
            ((InspectorEvents_10_Event)inspector).Close += Inspector_Close;
        }

        public Inspector Window { get; private set; }

        private void Inspector_Activate()
        {
            if (InvalidateControl != null)
                InvalidateControl(this, new InvalidateEventArgs(OutlookExplorer.TabControlId));
        }

        /// <summary>
        /// The handlers are detached first, so a listener that drops this wrapper on Close leaves
        /// no subscription behind on the COM inspector.
        /// </summary>
        private void Inspector_Close()
        {
            ((InspectorEvents_10_Event)Window).Activate -= Inspector_Activate;
            ((InspectorEvents_10_Event)Window).Close -= Inspector_Close;
            if (Close != null)
                Close(this, EventArgs.Empty);
        }

        public class InvalidateEventArgs : EventArgs
        {
            public InvalidateEventArgs(string controlId)
            {
                ControlID = controlId;
            }

            public string ControlID { get; private set; }
        }
    }
}
