using System;
using System.Reflection;

namespace Belrodex.OutlookConnector.AddIn
{
    /// <summary>
    /// Reads the properties every Outlook item has (mail, appointment, task, contact...) through
    /// late binding, whatever the item's type.
    /// </summary>
    internal class OutlookItem
    {
        private readonly object item;

        public OutlookItem(object item)
        {
            this.item = item;
        }

        public string Subject
        {
            get { return (string)GetPropertyValue("Subject"); }
        }

        public DateTime LastModificationTime
        {
            get { return (DateTime)GetPropertyValue("LastModificationTime"); }
        }

        private object GetPropertyValue(string propertyName)
        {
            return item.GetType().InvokeMember(propertyName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty, null, item, null);
        }
    }
}
