using System;
using Microsoft.Office.Interop.Outlook;

namespace Belrodex.OutlookConnector.AddIn
{
    /// <summary>
    /// Wraps an Outlook explorer window so the add-in can track it and refresh its ribbon tab
    /// when the selection changes.
    /// </summary>
    internal class OutlookExplorer
    {
        internal const string TabControlId = "MyTab";

        public event EventHandler Close;
        public event EventHandler<InvalidateEventArgs> InvalidateControl;

        public OutlookExplorer(Explorer explorer)
        {
            Window = explorer;
            ((ExplorerEvents_10_Event)explorer).SelectionChange += Explorer_SelectionChange;
            ((ExplorerEvents_10_Event)explorer).Close += Explorer_Close;
        }

        public Explorer Window { get; private set; }

        private void Explorer_SelectionChange()
        {
            // The tab is shown only for one sent mail, so every selection change re-asks getVisible.
            if (InvalidateControl != null)
                InvalidateControl(this, new InvalidateEventArgs(TabControlId));
        }

        private void Explorer_Close()
        {
            ((ExplorerEvents_10_Event)Window).SelectionChange -= Explorer_SelectionChange;
            ((ExplorerEvents_10_Event)Window).Close -= Explorer_Close;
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
