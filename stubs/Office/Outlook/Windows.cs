// Stands in for Outlook: explorer and inspector windows, the explorer's selection, and the other ribbon context objects.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Outlook
{
    public delegate void ExplorerEvents_10_SelectionChangeEventHandler();

    public delegate void ExplorerEvents_10_CloseEventHandler();

    public interface ExplorerEvents_10_Event
    {
        event ExplorerEvents_10_SelectionChangeEventHandler SelectionChange;

        event ExplorerEvents_10_CloseEventHandler Close;
    }

    public class Explorer : ExplorerEvents_10_Event
    {
        private readonly Explorers explorers;
        private ExplorerEvents_10_CloseEventHandler close;

        internal Explorer(Explorers explorers, MAPIFolder folder)
        {
            this.explorers = explorers;
            CurrentFolder = folder;
            Selection = new Selection(new object[0]);
            AttachmentSelection = new AttachmentSelection(new Attachment[0]);
        }

        public event ExplorerEvents_10_SelectionChangeEventHandler SelectionChange;

        event ExplorerEvents_10_CloseEventHandler ExplorerEvents_10_Event.Close
        {
            add { close += value; }
            remove { close -= value; }
        }

        public MAPIFolder CurrentFolder { get; set; }

        public string Caption => CurrentFolder.Name + " - " + CurrentFolder.Store.DisplayName;

        public Selection Selection { get; private set; }

        /// <summary>The attachments selected in the reading pane; empty when none are.</summary>
        public AttachmentSelection AttachmentSelection { get; private set; }

        /// <summary>Selects the items (clearing the attachment selection) and raises SelectionChange.</summary>
        public void SetSelection(params object[] items)
        {
            Selection = new Selection(items);
            AttachmentSelection = new AttachmentSelection(new Attachment[0]);
            SelectionChange?.Invoke();
        }

        /// <summary>Selects attachments of the mail shown in the reading pane.</summary>
        public void SetAttachmentSelection(params Attachment[] attachments)
        {
            AttachmentSelection = new AttachmentSelection(attachments);
        }

        /// <summary>Closes the window: raises Close and removes it from Explorers.</summary>
        public void Close()
        {
            close?.Invoke();
            explorers.Remove(this);
        }
    }

    public class Selection : IEnumerable
    {
        private readonly List<object> items;

        internal Selection(IEnumerable<object> items)
        {
            this.items = new List<object>(items);
        }

        public int Count => items.Count;

        public dynamic this[object Index] => items[Convert.ToInt32(Index) - 1];

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public delegate void InspectorEvents_10_ActivateEventHandler();

    public delegate void InspectorEvents_10_CloseEventHandler();

    public interface InspectorEvents_10_Event
    {
        event InspectorEvents_10_ActivateEventHandler Activate;

        event InspectorEvents_10_CloseEventHandler Close;
    }

    /// <summary>
    /// Activate and Close are never raised in this stub, unlike Outlook, which raises them as the
    /// inspector gains focus and as it closes.
    /// </summary>
    public class Inspector : InspectorEvents_10_Event
    {
        private InspectorEvents_10_ActivateEventHandler activate;
        private InspectorEvents_10_CloseEventHandler close;

        event InspectorEvents_10_ActivateEventHandler InspectorEvents_10_Event.Activate
        {
            add { activate += value; }
            remove { activate -= value; }
        }

        event InspectorEvents_10_CloseEventHandler InspectorEvents_10_Event.Close
        {
            add { close += value; }
            remove { close -= value; }
        }

        /// <summary>
        /// Never set, so always null in this stub; Outlook gives the item the inspector shows.
        /// </summary>
        public object CurrentItem { get; }
    }

    public class NavigationGroup
    {
        public NavigationGroup(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    /// <summary>
    /// Empty in this stub; Outlook's NavigationModule has members such as Name.
    /// </summary>
    public class NavigationModule
    {
    }

    public class OutlookBarShortcut
    {
        public OutlookBarShortcut(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    public class View
    {
        public View(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
