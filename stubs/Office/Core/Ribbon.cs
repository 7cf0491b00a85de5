// Stands in for Office: the RibbonX interfaces of Microsoft.Office.Core, with plain implementations the host hands to the callbacks.
using System;

namespace Microsoft.Office.Core
{
    public interface IRibbonExtensibility
    {
        string GetCustomUI(string RibbonID);
    }

    public interface IRibbonUI
    {
        void Invalidate();

        void InvalidateControl(string ControlID);
    }

    public interface IRibbonControl
    {
        string Id { get; }

        object Context { get; }
    }

    /// <summary>The ribbon the host passes to the onLoad callback; it reports each invalidation through Invalidated.</summary>
    public class RibbonUI : IRibbonUI
    {
        public event EventHandler<RibbonInvalidatedEventArgs> Invalidated;

        public void Invalidate()
        {
            Invalidated?.Invoke(this, new RibbonInvalidatedEventArgs(null));
        }

        public void InvalidateControl(string ControlID)
        {
            Invalidated?.Invoke(this, new RibbonInvalidatedEventArgs(ControlID));
        }
    }

    public class RibbonInvalidatedEventArgs : EventArgs
    {
        public RibbonInvalidatedEventArgs(string controlId)
        {
            ControlID = controlId;
        }

        /// <summary>The control to refresh; null when the whole ribbon is invalidated.</summary>
        public string ControlID { get; }
    }

    /// <summary>The control the host passes to a callback: its id and the window or selection it acts on.</summary>
    public class RibbonControl : IRibbonControl
    {
        public RibbonControl(string id, object context)
        {
            Id = id;
            Context = context;
        }

        public string Id { get; }

        public object Context { get; }
    }
}
