// Stands in for Outlook: the Application object, its ItemSend event and its Explorers and Inspectors collections.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.Outlook
{
    public delegate void ApplicationEvents_11_ItemSendEventHandler(object Item, ref bool Cancel);

    public interface ApplicationEvents_11_Event
    {
        event ApplicationEvents_11_ItemSendEventHandler ItemSend;
    }

    public class Application : ApplicationEvents_11_Event
    {
        /// <summary>An Outlook whose mailbox belongs to the named SMTP user, with empty default folders.</summary>
        public Application(string userName, string userAddress)
        {
            Session = new NameSpace(new Recipient(new AddressEntry(userName, userAddress, "SMTP")));
            Explorers = new Explorers();
            Inspectors = new Inspectors();
        }

        public event ApplicationEvents_11_ItemSendEventHandler ItemSend;

        public NameSpace Session { get; }

        public Explorers Explorers { get; }

        public Inspectors Inspectors { get; }

        public NameSpace GetNamespace(string Type)
        {
            if (!string.Equals(Type, "MAPI", StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("Only the MAPI namespace is supported.", nameof(Type));
            return Session;
        }

        public Explorer ActiveExplorer()
        {
            return Explorers.Active;
        }

        /// <summary>A new, unsaved item of the given kind; Save() stores it in the default folder of its kind.</summary>
        public dynamic CreateItem(OlItemType ItemType)
        {
            return Session.CreateItem(ItemType, null);
        }
    }

    public delegate void ExplorersEvents_NewExplorerEventHandler(Explorer Explorer);

    public class Explorers
    {
        private readonly List<Explorer> explorers = new List<Explorer>();

        internal Explorers()
        {
        }

        public event ExplorersEvents_NewExplorerEventHandler NewExplorer;

        internal Explorer Active { get; set; }

        /// <summary>Opens an explorer on the folder, makes it the active one and raises NewExplorer.</summary>
        public Explorer Add(MAPIFolder Folder)
        {
            var explorer = new Explorer(this, Folder);
            explorers.Add(explorer);
            Active = explorer;
            NewExplorer?.Invoke(explorer);
            return explorer;
        }

        internal void Remove(Explorer explorer)
        {
            explorers.Remove(explorer);
            if (Active == explorer)
                Active = explorers.LastOrDefault();
        }
    }

    public delegate void InspectorsEvents_NewInspectorEventHandler(Inspector Inspector);

    public class Inspectors
    {
        internal Inspectors()
        {
        }

        public event InspectorsEvents_NewInspectorEventHandler NewInspector;
    }
}
