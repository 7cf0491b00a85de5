using System;
using System.Runtime.InteropServices;

namespace Belrodex.OutlookConnector.AddIn
{
    /// <summary>
    /// Holds an Outlook object for a using block and releases it at the end. Only a real COM
    /// object is released; anything else is left to the garbage collector.
    /// </summary>
    public class DispResolver<T> : IDisposable
    {
        public DispResolver(T value)
        {
            Value = value;
        }

        public T Value { get; private set; }

        public void Dispose()
        {
            if (Value != null && Marshal.IsComObject(Value))
            {
                Marshal.ReleaseComObject(Value);
            }
        }
    }
}
