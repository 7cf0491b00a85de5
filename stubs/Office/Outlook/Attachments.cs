// Stands in for Outlook: a mail's attachments (name and bytes in memory) and the attachment selection of an explorer.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace Microsoft.Office.Interop.Outlook
{
    public class Attachments : IEnumerable
    {
        private readonly List<Attachment> attachments = new List<Attachment>();

        internal Attachments(MailItem parent)
        {
            Parent = parent;
        }

        public MailItem Parent { get; }

        public int Count => attachments.Count;

        public Attachment this[object Index] => attachments[Convert.ToInt32(Index) - 1];

        /// <summary>Attaches a file with the given name and content.</summary>
        public Attachment Add(string FileName, byte[] Content)
        {
            // Outlook's Attachments.Add takes a source file path or item, but this stub takes a
            // name and the bytes and keeps them only in memory.
            var attachment = new Attachment(Parent, FileName, Content);
            attachments.Add(attachment);
            return attachment;
        }

        public IEnumerator GetEnumerator()
        {
            return attachments.GetEnumerator();
        }
    }

    public class Attachment
    {
        private readonly byte[] content;

        internal Attachment(MailItem parent, string fileName, byte[] content)
        {
            Parent = parent;
            FileName = fileName;
            DisplayName = fileName;
            this.content = content;
        }

        public MailItem Parent { get; }

        public string FileName { get; }

        public string DisplayName { get; set; }

        public int Size => content.Length;

        public void SaveAsFile(string Path)
        {
            File.WriteAllBytes(Path, content);
        }
    }

    public class AttachmentSelection : IEnumerable
    {
        private readonly List<Attachment> attachments;

        internal AttachmentSelection(IEnumerable<Attachment> attachments)
        {
            this.attachments = new List<Attachment>(attachments);
        }

        public int Count => attachments.Count;

        public Attachment this[object Index] => attachments[Convert.ToInt32(Index) - 1];

        public IEnumerator GetEnumerator()
        {
            return attachments.GetEnumerator();
        }
    }
}
