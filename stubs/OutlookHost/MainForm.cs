// The host example standing in for Outlook: the explorer window (folders, items, reading-pane attachments, the add-in's tab and context menus).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Belrodex.OutlookConnector.AddIn;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace OutlookHost
{
    internal class MainForm : Form
    {
        private const string ExplorerRibbonId = "Microsoft.Outlook.Explorer";

        private readonly Outlook.Explorer explorer;
        private readonly ThisAddIn addIn;
        private readonly ListBox folderList = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false, DisplayMember = "Name" };
        private readonly ListView itemList = NewListView();
        private readonly ListView attachmentList = NewListView();
        private readonly ToolStrip ribbonStrip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, AutoSize = false, Height = 64, ImageScalingSize = new Size(32, 32) };
        private readonly ContextMenuStrip contextMenu = new ContextMenuStrip();
        private readonly Dictionary<XElement, List<ToolStripItem>> tabItems = new Dictionary<XElement, List<ToolStripItem>>();
        private readonly Dictionary<XElement, ToolStripButton> buttonItems = new Dictionary<XElement, ToolStripButton>();
        private RibbonHost ribbon;
        private bool filling;

        public MainForm(Outlook.Application outlook, Outlook.Explorer explorer, ThisAddIn addIn)
        {
            this.explorer = explorer;
            this.addIn = addIn;
            Size = new Size(1100, 700);

            var itemsMenu = new ToolStripMenuItem("Items");
            var editItem = new ToolStripMenuItem("Edit Selected Item", null, (s, e) => EditItem(SelectedEditable()));
            itemsMenu.DropDownItems.Add("New Appointment", null, (s, e) => EditItem((object)outlook.CreateItem(Outlook.OlItemType.olAppointmentItem)));
            itemsMenu.DropDownItems.Add("New Task", null, (s, e) => EditItem((object)outlook.CreateItem(Outlook.OlItemType.olTaskItem)));
            itemsMenu.DropDownItems.Add(editItem);
            itemsMenu.DropDownOpening += (s, e) => editItem.Enabled = SelectedEditable() != null;
            var menu = new MenuStrip();
            menu.Items.Add(itemsMenu);

            var attachmentPane = new Panel { Dock = DockStyle.Fill };
            attachmentPane.Controls.Add(attachmentList);
            attachmentPane.Controls.Add(new Label { Text = "Attachments", Dock = DockStyle.Top, Height = 20 });
            var readingPane = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
            readingPane.Panel1.Controls.Add(itemList);
            readingPane.Panel2.Controls.Add(attachmentPane);
            var body = new SplitContainer { Dock = DockStyle.Fill };
            body.Panel1.Controls.Add(folderList);
            body.Panel2.Controls.Add(readingPane);
            Controls.Add(body);
            Controls.Add(ribbonStrip);
            Controls.Add(menu);
            MainMenuStrip = menu;
            body.SplitterDistance = 160;
            readingPane.SplitterDistance = 420;

            attachmentList.Columns.Add("Name", 300);
            attachmentList.Columns.Add("Size", 100);

            // Only these four default folders are listed, unlike Outlook's full folder tree.
            foreach (var folderType in new[] { Outlook.OlDefaultFolders.olFolderInbox, Outlook.OlDefaultFolders.olFolderCalendar, Outlook.OlDefaultFolders.olFolderTasks, Outlook.OlDefaultFolders.olFolderContacts })
            {
                var folder = outlook.Session.GetDefaultFolder(folderType);
                folderList.Items.Add(folder);
                folder.Items.ItemAdd += item => FolderChanged(folder);
                folder.Items.ItemChange += item => FolderChanged(folder);
            }

            folderList.SelectedIndexChanged += (s, e) => FolderSelected();
            itemList.SelectedIndexChanged += (s, e) => ItemSelectionChanged();
            itemList.MouseUp += ItemList_MouseUp;
            itemList.DoubleClick += (s, e) => EditItem(SelectedEditable());
            attachmentList.SelectedIndexChanged += (s, e) => AttachmentSelectionChanged();
            attachmentList.MouseUp += AttachmentList_MouseUp;
            folderList.SelectedItem = explorer.CurrentFolder;
        }

        /// <summary>Once the window shows: the add-in's VSTO lifecycle (Startup), then its explorer ribbon and onLoad.</summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            addIn.Load();
            ribbon = RibbonHost.Create(addIn.GetRibbonExtensibility(), ExplorerRibbonId);
            if (ribbon == null)
                return;
            BuildRibbonStrip();
            ribbon.UI.Invalidated += (s, args) =>
            {
                if (InvokeRequired)
                    BeginInvoke((Action)(() => RefreshRibbon(args.ControlID)));
                else
                    RefreshRibbon(args.ControlID);
            };
            ribbon.Load();
            RefreshRibbon(null);
        }

        /// <summary>Outlook closes its explorer, then shuts the add-in down.</summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            explorer.Close();
            addIn.Unload();
            base.OnFormClosed(e);
        }

        private static ListView NewListView()
        {
            return new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, MultiSelect = true, HideSelection = false };
        }

        private void BuildRibbonStrip()
        {
            foreach (var tab in ribbon.Tabs)
            {
                // Every add-in tab is laid out on this one strip as a bold label, its buttons and
                // a separator; Outlook shows one tab at a time beside its own built-in tabs.
                var items = new List<ToolStripItem> { new ToolStripLabel(RibbonHost.Label(tab)) { Font = new Font(ribbonStrip.Font, FontStyle.Bold) } };
                foreach (var button in RibbonHost.Buttons(tab))
                {
                    var item = new ToolStripButton(RibbonHost.Label(button)) { TextImageRelation = TextImageRelation.ImageAboveText };
                    item.Click += (s, e) => ribbon.Click(button, explorer);
                    buttonItems[button] = item;
                    items.Add(item);
                }
                items.Add(new ToolStripSeparator());
                ribbonStrip.Items.AddRange(items.ToArray());
                tabItems[tab] = items;
            }
        }

        /// <summary>Asks getVisible/getImage again for the control with that id, or for every control when the id is null.</summary>
        private void RefreshRibbon(string controlId)
        {
            if (ribbon == null)
                return;
            foreach (var tab in tabItems)
            {
                if (controlId != null && RibbonHost.Id(tab.Key) != controlId)
                    continue;
                bool visible = ribbon.IsVisible(tab.Key, explorer);
                foreach (var item in tab.Value)
                    item.Visible = visible;
            }
            // Outlook re-asks every callback of an invalidated control; this host re-asks only
            // getVisible for tabs and getImage for buttons, so the strip's labels stay as first
            // built.
            foreach (var button in buttonItems)
            {
                if (controlId == null || RibbonHost.Id(button.Key) == controlId)
                    button.Value.Image = ribbon.GetImage(button.Key, explorer);
            }
        }

        private void FolderSelected()
        {
            var folder = folderList.SelectedItem as Outlook.MAPIFolder;
            if (folder == null)
                return;
            explorer.CurrentFolder = folder;
            Text = explorer.Caption + " - Outlook host";
            FillItems();
        }

        /// <summary>Refreshes the list when the add-in or the user stores an item in the folder shown.</summary>
        private void FolderChanged(Outlook.MAPIFolder folder)
        {
            if (!IsHandleCreated || IsDisposed)
                return;
            BeginInvoke((Action)(() =>
            {
                if (folder == explorer.CurrentFolder)
                    FillItems();
            }));
        }

        /// <summary>Lists the current folder's items, keeping the selected ones selected.</summary>
        private void FillItems()
        {
            var folder = explorer.CurrentFolder;
            var selected = new HashSet<object>(explorer.Selection.Cast<object>());
            filling = true;
            itemList.BeginUpdate();
            itemList.Items.Clear();
            itemList.Columns.Clear();
            foreach (var column in Columns(folder.DefaultItemType))
                itemList.Columns.Add(column, 200);
            foreach (object item in folder.Items)
            {
                var row = itemList.Items.Add(new ListViewItem(Row(item)) { Tag = item });
                row.Selected = selected.Contains(item);
            }
            itemList.EndUpdate();
            filling = false;
            ItemSelectionChanged();
        }

        private static string[] Columns(Outlook.OlItemType itemType)
        {
            switch (itemType)
            {
                case Outlook.OlItemType.olMailItem: return new[] { "From", "Subject", "Attachments" };
                case Outlook.OlItemType.olAppointmentItem: return new[] { "Subject", "Start", "End", "Location" };
                case Outlook.OlItemType.olTaskItem: return new[] { "Subject", "Start", "Due", "Complete" };
                default: return new[] { "Name", "E-mail" };
            }
        }

        private static string[] Row(object item)
        {
            switch (item)
            {
                case Outlook.MailItem mail:
                    return new[] { mail.SenderEmailAddress == string.Empty ? mail.SenderName : $"{mail.SenderName} <{mail.SenderEmailAddress}>", mail.Subject, mail.Attachments.Count.ToString(CultureInfo.InvariantCulture) };
                case Outlook.AppointmentItem appointment:
                    return new[] { appointment.Subject, Date(appointment.Start), Date(appointment.End), appointment.Location };
                case Outlook.TaskItem task:
                    return new[] { task.Subject, Date(task.StartDate), Date(task.DueDate), task.Complete ? "Yes" : "No" };
                case Outlook.ContactItem contact:
                    return new[] { contact.FullName, contact.Email1Address };
                default:
                    return new[] { item.ToString() };
            }
        }

        private static string Date(DateTime date)
        {
            return date == ItemDialog.None ? "None" : date.ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture);
        }

        /// <summary>The explorer's Selection follows the list; SelectionChange is raised when it changes.</summary>
        private void ItemSelectionChanged()
        {
            if (filling)
                return;
            var selected = itemList.SelectedItems.Cast<ListViewItem>().Select(i => i.Tag).ToArray();
            if (selected.SequenceEqual(explorer.Selection.Cast<object>()))
                return;
            explorer.SetSelection(selected);
            FillAttachments();
            RefreshRibbon(null);
        }

        /// <summary>The reading pane: the attachments of the one selected mail.</summary>
        private void FillAttachments()
        {
            filling = true;
            attachmentList.Items.Clear();
            var mail = explorer.Selection.Count == 1 ? explorer.Selection.Cast<object>().First() as Outlook.MailItem : null;
            if (mail != null)
            {
                foreach (Outlook.Attachment attachment in mail.Attachments)
                    attachmentList.Items.Add(new ListViewItem(new[] { attachment.DisplayName, attachment.Size.ToString(CultureInfo.InvariantCulture) }) { Tag = attachment });
            }
            filling = false;
        }

        private void AttachmentSelectionChanged()
        {
            if (filling)
                return;
            explorer.SetAttachmentSelection(attachmentList.SelectedItems.Cast<ListViewItem>().Select(i => (Outlook.Attachment)i.Tag).ToArray());
        }

        /// <summary>Right-click: selects the item under the mouse if it is not selected, then shows its kind's context menu on the Selection.</summary>
        private void ItemList_MouseUp(object sender, MouseEventArgs e)
        {
            var hit = itemList.GetItemAt(e.X, e.Y);
            if (e.Button != MouseButtons.Right || hit == null)
                return;
            if (!hit.Selected)
            {
                itemList.SelectedItems.Clear();
                hit.Selected = true;
            }
            ItemSelectionChanged();
            ShowContextMenu(itemList, e.Location, ContextMenuOf(hit.Tag), explorer.Selection);
        }

        private void AttachmentList_MouseUp(object sender, MouseEventArgs e)
        {
            var hit = attachmentList.GetItemAt(e.X, e.Y);
            if (e.Button != MouseButtons.Right || hit == null)
                return;
            if (!hit.Selected)
            {
                attachmentList.SelectedItems.Clear();
                hit.Selected = true;
            }
            AttachmentSelectionChanged();
            ShowContextMenu(attachmentList, e.Location, "ContextMenuAttachments", explorer.AttachmentSelection);
        }

        private static string ContextMenuOf(object item)
        {
            switch (item)
            {
                case Outlook.MailItem _: return "ContextMenuMailItem";
                case Outlook.AppointmentItem _: return "ContextMenuCalendarItem";
                case Outlook.TaskItem _: return "ContextMenuTaskItem";
                default: return "ContextMenuContactItem";
            }
        }

        /// <summary>The add-in's buttons for that context menu; a click calls onAction with the context Outlook passes there.</summary>
        private void ShowContextMenu(Control control, Point location, string idMso, object context)
        {
            if (ribbon == null)
                return;
            // The menu holds only the add-in's buttons, none of Outlook's own commands, and shows
            // nothing when the add-in adds none to that menu.
            contextMenu.Items.Clear();
            foreach (var button in ribbon.ContextMenuButtons(idMso))
                contextMenu.Items.Add(RibbonHost.Label(button), ribbon.GetImage(button, context), (s, e) => ribbon.Click(button, context));
            if (contextMenu.Items.Count > 0)
                contextMenu.Show(control, location);
        }

        private object SelectedEditable()
        {
            var selection = explorer.Selection.Cast<object>().ToList();
            return selection.Count == 1 && (selection[0] is Outlook.AppointmentItem || selection[0] is Outlook.TaskItem) ? selection[0] : null;
        }

        private void EditItem(object item)
        {
            if (item == null)
                return;
            using (var dialog = new ItemDialog(item))
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    dialog.SaveItem();
            }
        }
    }
}
