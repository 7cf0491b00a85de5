/*
 * Lets the user make a contact or an employee from an Outlook item's name parts, email and entry
 * id. The two radio buttons pick which add control fills pnlAdd, and each switch throws away the
 * previous control and builds a fresh one from the values kept in the fields.
 */
using System;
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

        /// <summary>
        /// The fields are set before ShowAddControl runs, since it passes them to the new control;
        /// rdbContact starts checked, so the contact control is shown first.
        /// </summary>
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

        /// <summary>
        /// Both radio buttons share this handler, and one switch raises it for each of them; acting
        /// only for the one now checked builds the new control once.
        /// </summary>
        private void rdbContactEmployee_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
                ShowAddControl();
        }

        private void ShowAddControl()
        {
            // Clear only removes the controls, so the old one is disposed first to free its
            // handle.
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

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.RadioButton rdbContact;
        private System.Windows.Forms.RadioButton rdbEmployee;
        private System.Windows.Forms.Panel pnlAdd;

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
            this.rdbContact = new System.Windows.Forms.RadioButton();
            this.rdbEmployee = new System.Windows.Forms.RadioButton();
            this.pnlAdd = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // rdbContact
            // 
            this.rdbContact.AutoSize = true;
            this.rdbContact.Checked = true;
            this.rdbContact.Location = new System.Drawing.Point(12, 9);
            this.rdbContact.Name = "rdbContact";
            this.rdbContact.TabIndex = 0;
            this.rdbContact.TabStop = true;
            this.rdbContact.Text = "Contact";
            this.rdbContact.CheckedChanged += new System.EventHandler(this.rdbContactEmployee_CheckedChanged);
            // 
            // rdbEmployee
            // 
            this.rdbEmployee.AutoSize = true;
            this.rdbEmployee.Location = new System.Drawing.Point(100, 9);
            this.rdbEmployee.Name = "rdbEmployee";
            this.rdbEmployee.TabIndex = 1;
            this.rdbEmployee.Text = "Employee";
            this.rdbEmployee.CheckedChanged += new System.EventHandler(this.rdbContactEmployee_CheckedChanged);
            // 
            // pnlAdd
            // 
            this.pnlAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlAdd.Location = new System.Drawing.Point(0, 34);
            this.pnlAdd.Name = "pnlAdd";
            this.pnlAdd.Size = new System.Drawing.Size(657, 385);
            this.pnlAdd.TabIndex = 2;
            // 
            // frmAddContactEmployee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(657, 419);
            this.Controls.Add(this.rdbContact);
            this.Controls.Add(this.rdbEmployee);
            this.Controls.Add(this.pnlAdd);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = global::Belrodex.OutlookConnector.AddIn.Properties.Resources.BelrodexIcon;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddContactEmployee";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Save As Contact Or Employee";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
