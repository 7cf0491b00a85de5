using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Belrodex.OutlookConnector.AddIn.OutlookViews
{
    /// <summary>
    /// Hosts ucContactAdd or ucEmployeeAdd, as the user chooses, for a new contact or employee
    /// made from an Outlook item. The controls save and close this form themselves.
    /// </summary>
    public partial class frmAddContactEmployee : Form
    {
        private readonly string firstName;
        private readonly string middleName;
        private readonly string lastName;
        private readonly string email;
        private readonly string outlookEntryId;

        public frmAddContactEmployee(string firstName, string middleName, string lastName, string email, string outlookEntryId)
        {
            this.firstName = firstName;
            this.middleName = middleName;
            this.lastName = lastName;
            this.email = email;
            this.outlookEntryId = outlookEntryId;
            InitializeComponent();
            ShowAddControl();
        }

        private void rdbContactEmployee_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
                ShowAddControl();
        }

        private void ShowAddControl()
        {
            foreach (Control control in pnlAdd.Controls)
                control.Dispose();
            pnlAdd.Controls.Clear();

            Control addControl;
            if (rdbEmployee.Checked)
                addControl = new ucEmployeeAdd(firstName, middleName, lastName, email, outlookEntryId);
            else
                addControl = new ucContactAdd(firstName, middleName, lastName, email, outlookEntryId);
            addControl.Dock = DockStyle.Fill;
            pnlAdd.Controls.Add(addControl);
        }

        #region Windows Form Designer generated code

        private IContainer components = null;
        private RadioButton rdbContact;
        private RadioButton rdbEmployee;
        private Panel pnlAdd;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            rdbContact = new RadioButton();
            rdbEmployee = new RadioButton();
            pnlAdd = new Panel();
            this.SuspendLayout();
            // 
            // rdbContact
            // 
            rdbContact.AutoSize = true;
            rdbContact.Checked = true;
            rdbContact.Location = new Point(12, 9);
            rdbContact.Name = "rdbContact";
            rdbContact.TabIndex = 0;
            rdbContact.TabStop = true;
            rdbContact.Text = "Contact";
            rdbContact.CheckedChanged += rdbContactEmployee_CheckedChanged;
            // 
            // rdbEmployee
            // 
            rdbEmployee.AutoSize = true;
            rdbEmployee.Location = new Point(100, 9);
            rdbEmployee.Name = "rdbEmployee";
            rdbEmployee.TabIndex = 1;
            rdbEmployee.Text = "Employee";
            rdbEmployee.CheckedChanged += rdbContactEmployee_CheckedChanged;
            // 
            // pnlAdd
            // 
            pnlAdd.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pnlAdd.Location = new Point(0, 34);
            pnlAdd.Name = "pnlAdd";
            pnlAdd.Size = new Size(657, 385);
            pnlAdd.TabIndex = 2;
            // 
            // frmAddContactEmployee
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(657, 419);
            this.Controls.Add(rdbContact);
            this.Controls.Add(rdbEmployee);
            this.Controls.Add(pnlAdd);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = Properties.Resources.BelrodexIcon;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddContactEmployee";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Save As Contact Or Employee";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
