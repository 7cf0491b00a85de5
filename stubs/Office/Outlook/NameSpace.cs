// Stands in for Outlook: the MAPI namespace with its store, default folders and their Items collections, held in memory.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    public class NameSpace
    {
        private readonly Dictionary<OlDefaultFolders, Folder> folders;

        internal NameSpace(Recipient currentUser)
        {
            CurrentUser = currentUser;
            DefaultStore = new Store(currentUser.Address);
            // Only these four default folders exist, so GetDefaultFolder throws
            // KeyNotFoundException for any other folder type, where Outlook would return that
            // folder.
            folders = new Dictionary<OlDefaultFolders, Folder>
            {
                { OlDefaultFolders.olFolderInbox, new Folder(this, "Inbox", OlItemType.olMailItem) },
                { OlDefaultFolders.olFolderCalendar, new Folder(this, "Calendar", OlItemType.olAppointmentItem) },
                { OlDefaultFolders.olFolderContacts, new Folder(this, "Contacts", OlItemType.olContactItem) },
                { OlDefaultFolders.olFolderTasks, new Folder(this, "Tasks", OlItemType.olTaskItem) }
            };
            SyncObjects = new SyncObjects(new SyncObject());
        }

        /// <summary>The mailbox owner.</summary>
        public Recipient CurrentUser { get; }

        public Store DefaultStore { get; }

        public SyncObjects SyncObjects { get; }

        public MAPIFolder GetDefaultFolder(OlDefaultFolders FolderType)
        {
            return folders[FolderType];
        }

        /// <summary>The stored item with this EntryID, in any folder of the store; throws when there is none.</summary>
        public dynamic GetItemFromID(string EntryIDItem, object EntryIDStore = null)
        {
            var storeId = EntryIDStore as string;
            // Only these four folders are searched, while Outlook finds an item in any folder of
            // the store.
            foreach (var folder in folders.Values)
            {
                if (storeId != null && storeId != folder.StoreID)
                    continue;
                var item = folder.Items.Find(EntryIDItem);
                if (item != null)
                    return item;
            }
            throw new COMException($"The item with EntryID '{EntryIDItem}' could not be found.");
        }

        internal StoreItem CreateItem(OlItemType itemType, Folder folder)
        {
            switch (itemType)
            {
                case OlItemType.olMailItem: return new MailItem(this, folder);
                case OlItemType.olAppointmentItem: return new AppointmentItem(this, folder);
                case OlItemType.olContactItem: return new ContactItem(this, folder);
                case OlItemType.olTaskItem: return new TaskItem(this, folder);
                default: throw new ArgumentOutOfRangeException(nameof(itemType));
            }
        }
    }

    public class Store
    {
        internal Store(string displayName)
        {
            DisplayName = displayName;
            StoreID = Guid.NewGuid().ToString("N").ToUpperInvariant();
        }

        public string DisplayName { get; }

        public string StoreID { get; }
    }

    public interface MAPIFolder
    {
        string Name { get; }

        string StoreID { get; }

        Store Store { get; }

        OlItemType DefaultItemType { get; }

        Items Items { get; }
    }

    public class Folder : MAPIFolder
    {
        internal Folder(NameSpace session, string name, OlItemType defaultItemType)
        {
            Session = session;
            Name = name;
            DefaultItemType = defaultItemType;
            Items = new Items(this);
        }

        public NameSpace Session { get; }

        public string Name { get; }

        public Store Store => Session.DefaultStore;

        public string StoreID => Store.StoreID;

        public OlItemType DefaultItemType { get; }

        public Items Items { get; }
    }

    public delegate void ItemsEvents_ItemAddEventHandler(object Item);

    public delegate void ItemsEvents_ItemChangeEventHandler(object Item);

    public class Items : IEnumerable
    {
        private readonly Folder folder;
        private readonly List<StoreItem> items = new List<StoreItem>();

        internal Items(Folder folder)
        {
            this.folder = folder;
        }

        public event ItemsEvents_ItemAddEventHandler ItemAdd;

        public event ItemsEvents_ItemChangeEventHandler ItemChange;

        /// <summary>A new, unsaved item of the folder's kind (or the given OlItemType) that Save() stores in this folder.</summary>
        public dynamic Add(object Type = null)
        {
            // Type is cast to OlItemType, so a message class string, which Outlook also accepts,
            // throws InvalidCastException here.
            return folder.Session.CreateItem(Type == null ? folder.DefaultItemType : (OlItemType)Type, folder);
        }

        public IEnumerator GetEnumerator()
        {
            return items.ToArray().GetEnumerator();
        }

        internal void Store(StoreItem item)
        {
            if (items.Contains(item))
            {
                ItemChange?.Invoke(item);
            }
            else
            {
                items.Add(item);
                ItemAdd?.Invoke(item);
            }
        }

        internal StoreItem Find(string entryId)
        {
            return items.FirstOrDefault(i => i.EntryID == entryId);
        }
    }
}
