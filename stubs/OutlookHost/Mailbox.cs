// The host example standing in for Outlook: the mailbox file (owner, mails, appointments, tasks, contacts) that fills Outlook's folders.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Newtonsoft.Json;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace OutlookHost
{
    internal class Mailbox
    {
        public MailboxOwner Owner { get; set; }

        public List<MailEntry> Inbox { get; set; } = new List<MailEntry>();

        public List<AppointmentEntry> Calendar { get; set; } = new List<AppointmentEntry>();

        public List<TaskEntry> Tasks { get; set; } = new List<TaskEntry>();

        public List<ContactEntry> Contacts { get; set; } = new List<ContactEntry>();

        public static Mailbox Load(string path)
        {
            return JsonConvert.DeserializeObject<Mailbox>(File.ReadAllText(path), new JsonSerializerSettings { DateTimeZoneHandling = DateTimeZoneHandling.Local });
        }

        /// <summary>Saves every entry into its default folder, as the items Outlook already holds when it starts.</summary>
        public void FillInto(Outlook.Application outlook)
        {
            var session = outlook.Session;
            var inbox = session.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderInbox).Items;
            foreach (var entry in Inbox)
            {
                Outlook.MailItem mail = inbox.Add();
                mail.Subject = entry.Subject ?? string.Empty;
                mail.Body = entry.Body ?? string.Empty;
                if (entry.SenderName != null || entry.SenderEmailAddress != null)
                    mail.Sender = new Outlook.AddressEntry(entry.SenderName, entry.SenderEmailAddress, entry.SenderEmailType);
                // Sent is read-only in Outlook; this mailbox sets it directly from the file.
                mail.Sent = entry.Sent;
                foreach (var attachment in entry.Attachments)
                    mail.Attachments.Add(attachment.FileName, Encoding.UTF8.GetBytes(attachment.Content ?? string.Empty));
                mail.Save();
            }

            var calendar = session.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderCalendar).Items;
            foreach (var entry in Calendar)
            {
                Outlook.AppointmentItem appointment = calendar.Add();
                appointment.Subject = entry.Subject ?? string.Empty;
                appointment.Body = entry.Body ?? string.Empty;
                appointment.Start = entry.Start;
                appointment.End = entry.End;
                appointment.Location = entry.Location ?? string.Empty;
                appointment.AllDayEvent = entry.AllDayEvent;
                appointment.ReminderSet = entry.ReminderSet;
                appointment.ReminderMinutesBeforeStart = entry.ReminderMinutesBeforeStart;
                appointment.Save();
            }

            var tasks = session.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderTasks).Items;
            foreach (var entry in Tasks)
            {
                Outlook.TaskItem task = tasks.Add();
                task.Subject = entry.Subject ?? string.Empty;
                task.Body = entry.Body ?? string.Empty;
                if (entry.StartDate.HasValue)
                    task.StartDate = entry.StartDate.Value;
                if (entry.DueDate.HasValue)
                    task.DueDate = entry.DueDate.Value;
                task.Complete = entry.Complete;
                task.ReminderSet = entry.ReminderTime.HasValue;
                if (entry.ReminderTime.HasValue)
                    task.ReminderTime = entry.ReminderTime.Value;
                task.Save();
            }

            var contacts = session.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderContacts).Items;
            foreach (var entry in Contacts)
            {
                Outlook.ContactItem contact = contacts.Add();
                contact.FirstName = entry.FirstName ?? string.Empty;
                contact.MiddleName = entry.MiddleName ?? string.Empty;
                contact.LastName = entry.LastName ?? string.Empty;
                contact.Email1Address = entry.Email1Address ?? string.Empty;
                contact.Save();
            }
        }
    }

    internal class MailboxOwner
    {
        public string Name { get; set; }

        public string Address { get; set; }
    }

    internal class MailEntry
    {
        public string SenderName { get; set; }

        public string SenderEmailAddress { get; set; }

        public string SenderEmailType { get; set; }

        public bool Sent { get; set; }

        public string Subject { get; set; }

        public string Body { get; set; }

        public List<AttachmentEntry> Attachments { get; set; } = new List<AttachmentEntry>();
    }

    internal class AttachmentEntry
    {
        public string FileName { get; set; }

        /// <summary>The file's content as text, stored as UTF-8 bytes.</summary>
        public string Content { get; set; }
    }

    internal class AppointmentEntry
    {
        public string Subject { get; set; }

        public string Body { get; set; }

        public DateTime Start { get; set; }

        public DateTime End { get; set; }

        public string Location { get; set; }

        public bool AllDayEvent { get; set; }

        public bool ReminderSet { get; set; }

        public int ReminderMinutesBeforeStart { get; set; }
    }

    internal class TaskEntry
    {
        public string Subject { get; set; }

        public string Body { get; set; }

        public DateTime? StartDate { get; set; }

        public DateTime? DueDate { get; set; }

        public bool Complete { get; set; }

        public DateTime? ReminderTime { get; set; }
    }

    internal class ContactEntry
    {
        public string FirstName { get; set; }

        public string MiddleName { get; set; }

        public string LastName { get; set; }

        public string Email1Address { get; set; }
    }
}
