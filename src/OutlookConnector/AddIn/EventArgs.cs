using System;

namespace Belrodex.OutlookConnector.AddIn
{
    /// <summary>
    /// Event data that carries one value, such as the Outlook item an item event is about.
    /// </summary>
    public class EventArgs<T> : EventArgs
    {
        public EventArgs(T value)
        {
            Value = value;
        }

        public T Value { get; private set; }
    }
}
