// Stands in for Outlook: appointment, task, mail and contact items held in memory, saved into their folder.
using System;
using System.Linq;

namespace Microsoft.Office.Interop.Outlook
{
    /// <summary>What every item shares: its folder, EntryID, user properties and Save.</summary>
    public abstract class StoreItem
    {
        private Folder folder;

        internal StoreItem(NameSpace session, Folder folder)
        {
            Session = session;
            this.folder = folder;
            UserProperties = new UserProperties();
        }

        public NameSpace Session { get; }

        /// <summary>The folder the item is stored in, or the one it was added to; null until then.</summary>
        public MAPIFolder Parent => folder;

        /// <summary>Null until the item is first saved.</summary>
        public string EntryID { get; private set; }

        public DateTime LastModificationTime { get; private set; }

        public string Subject { get; set; } = string.Empty;

        public string Body { get; set; } = string.Empty;

        public UserProperties UserProperties { get; }

        internal abstract OlDefaultFolders DefaultFolder { get; }

        /// <summary>Stores the item in its folder: the first save gives it an EntryID and raises ItemAdd, later ones ItemChange.</summary>
        public void Save()
        {
            if (folder == null)
                folder = (Folder)Session.GetDefaultFolder(DefaultFolder);
            if (EntryID == null)
                EntryID = Guid.NewGuid().ToString("N").ToUpperInvariant();
            LastModificationTime = DateTime.Now;
            folder.Items.Store(this);
        }
    }

    public class AppointmentItem : StoreItem
    {
        private DateTime start;
        private DateTime end;

        internal AppointmentItem(NameSpace session, Folder folder)
            : base(session, folder)
        {
            var now = DateTime.Now;
            start = now.Date.AddHours(now.Hour).AddMinutes(now.Minute < 30 ? 30 : 60);
            end = start.AddMinutes(30);
        }

        internal override OlDefaultFolders DefaultFolder => OlDefaultFolders.olFolderCalendar;

        /// <summary>Moving the start keeps the duration, as Outlook does.</summary>
        public DateTime Start
        {
            get { return start; }
            set
            {
                var duration = end - start;
                start = value;
                end = value + duration;
            }
        }

        public DateTime End
        {
            get { return end; }
            set { end = value; }
        }

        public DateTime StartUTC
        {
            get { return Start.ToUniversalTime(); }
            set { Start = value.ToLocalTime(); }
        }

        public DateTime EndUTC
        {
            get { return End.ToUniversalTime(); }
            set { End = value.ToLocalTime(); }
        }

        /// <summary>Minutes from Start to End; setting it moves End.</summary>
        public int Duration
        {
            get { return (int)(end - start).TotalMinutes; }
            set { end = start.AddMinutes(value); }
        }

        public bool AllDayEvent { get; set; }

        public string Location { get; set; } = string.Empty;

        public OlBusyStatus BusyStatus { get; set; } = OlBusyStatus.olBusy;

        public bool ReminderSet { get; set; }

        public int ReminderMinutesBeforeStart { get; set; }
    }

    public class TaskItem : StoreItem
    {
        /// <summary>Outlook's "None" date.</summary>
        private static readonly DateTime None = new DateTime(4501, 1, 1);

        internal TaskItem(NameSpace session, Folder folder)
            : base(session, folder)
        {
        }

        internal override OlDefaultFolders DefaultFolder => OlDefaultFolders.olFolderTasks;

        public DateTime StartDate { get; set; } = None;

        public DateTime DueDate { get; set; } = None;

        public bool Complete { get; set; }

        public bool ReminderSet { get; set; }

        public DateTime ReminderTime { get; set; } = None;
    }

    public class MailItem : StoreItem
    {
        internal MailItem(NameSpace session, Folder folder)
            : base(session, folder)
        {
            Attachments = new Attachments(this);
        }

        internal override OlDefaultFolders DefaultFolder => OlDefaultFolders.olFolderInbox;

        /// <summary>Set by the host for a received mail.</summary>
        public bool Sent { get; set; }

        public AddressEntry Sender { get; set; }

        public string SenderName => Sender?.Name ?? string.Empty;

        public string SenderEmailAddress => Sender?.Address ?? string.Empty;

        public string SenderEmailType => Sender?.Type ?? string.Empty;

        public Attachments Attachments { get; }
    }

    public class ContactItem : StoreItem
    {
        private string fullName;

        internal ContactItem(NameSpace session, Folder folder)
            : base(session, folder)
        {
        }

        internal override OlDefaultFolders DefaultFolder => OlDefaultFolders.olFolderContacts;

        public string FirstName { get; set; } = string.Empty;

        public string MiddleName { get; set; } = string.Empty;

        public string LastName { get; set; } = string.Empty;

        /// <summary>The name set, or else first, middle and last name joined.</summary>
        public string FullName
        {
            get { return fullName ?? string.Join(" ", new[] { FirstName, MiddleName, LastName }.Where(n => !string.IsNullOrEmpty(n))); }
            set { fullName = value; }
        }

        public string Email1Address { get; set; } = string.Empty;
    }
}
