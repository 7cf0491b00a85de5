using System;
using Microsoft.Office.Interop.Outlook;

namespace Belrodex.OutlookConnector.AddIn
{
    /// <summary>
    /// Raises AppointmentAdded / AppointmentModified for the appointments added to or changed in
    /// a calendar folder.
    /// </summary>
    internal class CalendarMonitor
    {
        // Held so the folder's item events stay subscribed for the monitor's lifetime.
        private readonly Items items;

        public event EventHandler<EventArgs<AppointmentItem>> AppointmentAdded;
        public event EventHandler<EventArgs<AppointmentItem>> AppointmentModified;

        public CalendarMonitor(MAPIFolder calendarFolder)
        {
            items = calendarFolder.Items;
            items.ItemAdd += Items_ItemAdd;
            items.ItemChange += Items_ItemChange;
        }

        private void Items_ItemAdd(object item)
        {
            if (item is AppointmentItem && AppointmentAdded != null)
                AppointmentAdded(this, new EventArgs<AppointmentItem>((AppointmentItem)item));
        }

        private void Items_ItemChange(object item)
        {
            if (item is AppointmentItem && AppointmentModified != null)
                AppointmentModified(this, new EventArgs<AppointmentItem>((AppointmentItem)item));
        }
    }
}
