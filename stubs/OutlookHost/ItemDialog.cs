// The host example standing in for Outlook: the appointment and task form; OK saves the item through its Save().
using System;
using System.Drawing;
using System.Windows.Forms;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace OutlookHost
{
    /// <summary>
    /// Unlike Outlook, which opens an item in an Inspector, this modal dialog creates none, so no
    /// inspector and none of its events reach the add-in.
    /// </summary>
    internal class ItemDialog : Form
    {
        /// <summary>Outlook's "None" date of a task's start, due and reminder dates.</summary>
        internal static readonly DateTime None = new DateTime(4501, 1, 1);

        private readonly object item;
        private readonly TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8) };
        private readonly TextBox subject = new TextBox { Dock = DockStyle.Fill };
        private readonly TextBox body = new TextBox { Dock = DockStyle.Fill, Multiline = true, ScrollBars = ScrollBars.Vertical, Height = 100 };
        private readonly DateTimePicker start = NewPicker();
        private readonly DateTimePicker end = NewPicker();
        private readonly TextBox location = new TextBox { Dock = DockStyle.Fill };
        private readonly CheckBox allDay = new CheckBox { Text = "All day event", AutoSize = true };
        private readonly CheckBox reminder = new CheckBox { Text = "Reminder", AutoSize = true };
        private readonly NumericUpDown reminderMinutes = new NumericUpDown { Maximum = 20160, Width = 80 };
        private readonly DateTimePicker reminderTime = NewPicker();

        public ItemDialog(object item)
        {
            this.item = item;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new Size(460, 340);
            table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            AddRow("Subject", subject);
            AddRow("Body", body);

            // Only subject, body, times, location, all-day and reminder appear; Outlook's
            // appointment form also has attendees and recurrence, which this form neither shows
            // nor changes.
            if (item is Outlook.AppointmentItem appointment)
            {
                Text = appointment.EntryID == null ? "New Appointment" : "Appointment";
                subject.Text = appointment.Subject;
                body.Text = appointment.Body;
                start.Value = appointment.Start;
                end.Value = appointment.End;
                location.Text = appointment.Location;
                allDay.Checked = appointment.AllDayEvent;
                reminder.Checked = appointment.ReminderSet;
                reminderMinutes.Value = Math.Min(appointment.ReminderMinutesBeforeStart, reminderMinutes.Maximum);
                AddRow("Start", start);
                AddRow("End", end);
                AddRow("Location", location);
                AddRow(string.Empty, allDay);
                AddRow(reminder, reminderMinutes, "minutes before start");
            }
            else
            {
                // The task form has no status or completion field, unlike Outlook's, so Complete
                // stays as it was when the task is saved.
                var task = (Outlook.TaskItem)item;
                Text = task.EntryID == null ? "New Task" : "Task";
                subject.Text = task.Subject;
                body.Text = task.Body;
                start.ShowCheckBox = true;
                end.ShowCheckBox = true;
                SetDate(start, task.StartDate);
                SetDate(end, task.DueDate);
                reminder.Checked = task.ReminderSet;
                reminderTime.Value = task.ReminderTime == None ? DateTime.Now : task.ReminderTime;
                AddRow("Start", start);
                AddRow("Due", end);
                AddRow(reminder, reminderTime, string.Empty);
            }

            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 40, Padding = new Padding(4) };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            AcceptButton = ok;
            CancelButton = cancel;
            Controls.Add(table);
            Controls.Add(buttons);
        }

        /// <summary>Writes the form into the item and saves it, so its folder raises ItemAdd or ItemChange.</summary>
        public void SaveItem()
        {
            if (item is Outlook.AppointmentItem appointment)
            {
                appointment.Subject = subject.Text;
                appointment.Body = body.Text;
                appointment.Start = start.Value;
                appointment.End = end.Value;
                appointment.Location = location.Text;
                appointment.AllDayEvent = allDay.Checked;
                appointment.ReminderSet = reminder.Checked;
                appointment.ReminderMinutesBeforeStart = (int)reminderMinutes.Value;
                appointment.Save();
            }
            else
            {
                var task = (Outlook.TaskItem)item;
                task.Subject = subject.Text;
                task.Body = body.Text;
                task.StartDate = start.Checked ? start.Value : None;
                task.DueDate = end.Checked ? end.Value : None;
                task.ReminderSet = reminder.Checked;
                if (reminder.Checked)
                    task.ReminderTime = reminderTime.Value;
                task.Save();
            }
        }

        private static DateTimePicker NewPicker()
        {
            return new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd HH:mm", Width = 160 };
        }

        private static void SetDate(DateTimePicker picker, DateTime date)
        {
            picker.Value = date == None ? DateTime.Today : date;
            picker.Checked = date != None;
        }

        private void AddRow(string label, Control control)
        {
            table.Controls.Add(new Label { Text = label, AutoSize = true, Anchor = AnchorStyles.Left });
            table.Controls.Add(control);
        }

        private void AddRow(CheckBox check, Control control, string unit)
        {
            var line = new FlowLayoutPanel { AutoSize = true, WrapContents = false };
            line.Controls.Add(control);
            line.Controls.Add(new Label { Text = unit, AutoSize = true, Anchor = AnchorStyles.Left });
            table.Controls.Add(check);
            table.Controls.Add(line);
        }
    }
}
