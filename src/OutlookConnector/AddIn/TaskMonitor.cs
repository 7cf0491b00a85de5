using System;
using Microsoft.Office.Interop.Outlook;

namespace Belrodex.OutlookConnector.AddIn
{
    /// <summary>
    /// Raises TaskAdded / TaskModified for the tasks added to or changed in a task folder.
    /// </summary>
    internal class TaskMonitor
    {
        // Held so the folder's item events stay subscribed for the monitor's lifetime.
        private readonly Items items;

        public event EventHandler<EventArgs<TaskItem>> TaskAdded;
        public event EventHandler<EventArgs<TaskItem>> TaskModified;

        public TaskMonitor(MAPIFolder taskFolder)
        {
            items = taskFolder.Items;
            items.ItemAdd += Items_ItemAdd;
            items.ItemChange += Items_ItemChange;
        }

        private void Items_ItemAdd(object item)
        {
            if (item is TaskItem && TaskAdded != null)
                TaskAdded(this, new EventArgs<TaskItem>((TaskItem)item));
        }

        private void Items_ItemChange(object item)
        {
            if (item is TaskItem && TaskModified != null)
                TaskModified(this, new EventArgs<TaskItem>((TaskItem)item));
        }
    }
}
