namespace Belrodex.OutlookConnector.AddIn.OutlookViews
{
    partial class frmLinkEmail
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLinkEmail));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.grbSearchOption = new System.Windows.Forms.GroupBox();
            this.lblSearchResult = new System.Windows.Forms.Label();
            this.txtSearchText = new System.Windows.Forms.TextBox();
            this.cmbSearchResult = new ColumnComboBox();
            this.cmbSearchType = new System.Windows.Forms.ComboBox();
            this.lblSearchText = new System.Windows.Forms.Label();
            this.lblSearchType = new System.Windows.Forms.Label();
            this.grbChooseOption = new System.Windows.Forms.GroupBox();
            this.lblEmployee = new System.Windows.Forms.Label();
            this.lblContact = new System.Windows.Forms.Label();
            this.rdbContact = new System.Windows.Forms.RadioButton();
            this.rdbEmployee = new System.Windows.Forms.RadioButton();
            this.grbSaveCancel = new System.Windows.Forms.GroupBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grdSelection = new System.Windows.Forms.DataGridView();
            this.cmsDeleteLink = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteLink = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.grbSearchOption.SuspendLayout();
            this.grbChooseOption.SuspendLayout();
            this.grbSaveCancel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSelection)).BeginInit();
            this.cmsDeleteLink.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.grbSearchOption);
            this.splitContainer1.Panel1.Controls.Add(this.grbChooseOption);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.grbSaveCancel);
            this.splitContainer1.Panel2.Controls.Add(this.grdSelection);
            this.splitContainer1.Size = new System.Drawing.Size(487, 419);
            this.splitContainer1.SplitterDistance = 97;
            this.splitContainer1.TabIndex = 0;
            // 
            // grbSearchOption
            // 
            this.grbSearchOption.Controls.Add(this.lblSearchResult);
            this.grbSearchOption.Controls.Add(this.txtSearchText);
            this.grbSearchOption.Controls.Add(this.cmbSearchResult);
            this.grbSearchOption.Controls.Add(this.cmbSearchType);
            this.grbSearchOption.Controls.Add(this.lblSearchText);
            this.grbSearchOption.Controls.Add(this.lblSearchType);
            this.grbSearchOption.Location = new System.Drawing.Point(211, 10);
            this.grbSearchOption.Name = "grbSearchOption";
            this.grbSearchOption.Size = new System.Drawing.Size(260, 85);
            this.grbSearchOption.TabIndex = 1;
            this.grbSearchOption.TabStop = false;
            this.grbSearchOption.Text = "Search Option";
            // 
            // lblSearchResult
            // 
            this.lblSearchResult.AutoSize = true;
            this.lblSearchResult.Location = new System.Drawing.Point(12, 58);
            this.lblSearchResult.Name = "lblSearchResult";
            this.lblSearchResult.Size = new System.Drawing.Size(74, 13);
            this.lblSearchResult.TabIndex = 4;
            this.lblSearchResult.Text = "Search Result";
            // 
            // txtSearchText
            // 
            this.txtSearchText.Location = new System.Drawing.Point(99, 34);
            this.txtSearchText.Name = "txtSearchText";
            this.txtSearchText.Size = new System.Drawing.Size(144, 20);
            this.txtSearchText.TabIndex = 3;
            this.txtSearchText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchText_KeyDown);
            // 
            // cmbSearchResult
            // 
            this.cmbSearchResult.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbSearchResult.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbSearchResult.DropDownWidth = 17;
            this.cmbSearchResult.FormattingEnabled = true;
            this.cmbSearchResult.Location = new System.Drawing.Point(99, 54);
            this.cmbSearchResult.Name = "cmbSearchResult";
            this.cmbSearchResult.Size = new System.Drawing.Size(144, 21);
            this.cmbSearchResult.TabIndex = 5;
            this.cmbSearchResult.ViewColumn = 0;
            this.cmbSearchResult.SelectedIndexChanged += new System.EventHandler(this.cmbSearchResult_SelectedIndexChanged);
            // 
            // cmbSearchType
            // 
            this.cmbSearchType.FormattingEnabled = true;
            this.cmbSearchType.Location = new System.Drawing.Point(99, 13);
            this.cmbSearchType.Name = "cmbSearchType";
            this.cmbSearchType.Size = new System.Drawing.Size(144, 21);
            this.cmbSearchType.TabIndex = 1;
            // 
            // lblSearchText
            // 
            this.lblSearchText.AutoSize = true;
            this.lblSearchText.Location = new System.Drawing.Point(12, 37);
            this.lblSearchText.Name = "lblSearchText";
            this.lblSearchText.Size = new System.Drawing.Size(65, 13);
            this.lblSearchText.TabIndex = 2;
            this.lblSearchText.Text = "Search Text";
            // 
            // lblSearchType
            // 
            this.lblSearchType.AutoSize = true;
            this.lblSearchType.Location = new System.Drawing.Point(12, 16);
            this.lblSearchType.Name = "lblSearchType";
            this.lblSearchType.Size = new System.Drawing.Size(68, 13);
            this.lblSearchType.TabIndex = 0;
            this.lblSearchType.Text = "Search Type";
            // 
            // grbChooseOption
            // 
            this.grbChooseOption.Controls.Add(this.lblEmployee);
            this.grbChooseOption.Controls.Add(this.lblContact);
            this.grbChooseOption.Controls.Add(this.rdbContact);
            this.grbChooseOption.Controls.Add(this.rdbEmployee);
            this.grbChooseOption.Location = new System.Drawing.Point(12, 11);
            this.grbChooseOption.Name = "grbChooseOption";
            this.grbChooseOption.Size = new System.Drawing.Size(166, 70);
            this.grbChooseOption.TabIndex = 0;
            this.grbChooseOption.TabStop = false;
            this.grbChooseOption.Text = "Choose an option to search";
            // 
            // lblEmployee
            // 
            this.lblEmployee.AutoSize = true;
            this.lblEmployee.Location = new System.Drawing.Point(40, 20);
            this.lblEmployee.Name = "lblEmployee";
            this.lblEmployee.Size = new System.Drawing.Size(53, 13);
            this.lblEmployee.TabIndex = 0;
            this.lblEmployee.Text = "Employee";
            // 
            // lblContact
            // 
            this.lblContact.AutoSize = true;
            this.lblContact.Location = new System.Drawing.Point(40, 38);
            this.lblContact.Name = "lblContact";
            this.lblContact.Size = new System.Drawing.Size(44, 13);
            this.lblContact.TabIndex = 2;
            this.lblContact.Text = "Contact";
            // 
            // rdbContact
            // 
            this.rdbContact.AutoSize = true;
            this.rdbContact.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdbContact.Location = new System.Drawing.Point(111, 37);
            this.rdbContact.Name = "rdbContact";
            this.rdbContact.Size = new System.Drawing.Size(14, 13);
            this.rdbContact.TabIndex = 3;
            this.rdbContact.UseVisualStyleBackColor = true;
            this.rdbContact.CheckedChanged += new System.EventHandler(this.rdbContact_CheckedChanged);
            // 
            // rdbEmployee
            // 
            this.rdbEmployee.AutoSize = true;
            this.rdbEmployee.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdbEmployee.Checked = true;
            this.rdbEmployee.Location = new System.Drawing.Point(111, 20);
            this.rdbEmployee.Name = "rdbEmployee";
            this.rdbEmployee.Size = new System.Drawing.Size(14, 13);
            this.rdbEmployee.TabIndex = 1;
            this.rdbEmployee.TabStop = true;
            this.rdbEmployee.UseVisualStyleBackColor = true;
            this.rdbEmployee.CheckedChanged += new System.EventHandler(this.rdbEmployee_CheckedChanged);
            // 
            // grbSaveCancel
            // 
            this.grbSaveCancel.Controls.Add(this.btnSave);
            this.grbSaveCancel.Controls.Add(this.btnCancel);
            this.grbSaveCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grbSaveCancel.Location = new System.Drawing.Point(0, 279);
            this.grbSaveCancel.Name = "grbSaveCancel";
            this.grbSaveCancel.Size = new System.Drawing.Size(487, 39);
            this.grbSaveCancel.TabIndex = 1;
            this.grbSaveCancel.TabStop = false;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(296, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(386, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // grdSelection
            // 
            this.grdSelection.AllowUserToAddRows = false;
            this.grdSelection.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdSelection.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdSelection.ContextMenuStrip = this.cmsDeleteLink;
            this.grdSelection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSelection.Location = new System.Drawing.Point(0, 0);
            this.grdSelection.Name = "grdSelection";
            this.grdSelection.ReadOnly = true;
            this.grdSelection.Size = new System.Drawing.Size(487, 318);
            this.grdSelection.TabIndex = 0;
            this.grdSelection.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdSelection_MouseDown);
            // 
            // cmsDeleteLink
            // 
            this.cmsDeleteLink.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteLink});
            this.cmsDeleteLink.Name = "contextMenuStrip1";
            this.cmsDeleteLink.Size = new System.Drawing.Size(193, 26);
            this.cmsDeleteLink.Opening += new System.ComponentModel.CancelEventHandler(this.cmsDeleteLink_Opening);
            // 
            // deleteLink
            // 
            this.deleteLink.Name = "deleteLink";
            this.deleteLink.Size = new System.Drawing.Size(192, 22);
            this.deleteLink.Text = "Delete selected type(s)";
            this.deleteLink.Click += new System.EventHandler(this.deleteLink_Click);
            // 
            // frmLinkEmail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(487, 419);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLinkEmail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Link Email";
            this.Load += new System.EventHandler(this.frmLinkEmail_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.grbSearchOption.ResumeLayout(false);
            this.grbSearchOption.PerformLayout();
            this.grbChooseOption.ResumeLayout(false);
            this.grbChooseOption.PerformLayout();
            this.grbSaveCancel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdSelection)).EndInit();
            this.cmsDeleteLink.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox grbChooseOption;
        private System.Windows.Forms.Label lblEmployee;
        private System.Windows.Forms.Label lblContact;
        private System.Windows.Forms.RadioButton rdbContact;
        private System.Windows.Forms.RadioButton rdbEmployee;
        private System.Windows.Forms.GroupBox grbSearchOption;
        private System.Windows.Forms.ComboBox cmbSearchType;
        private System.Windows.Forms.Label lblSearchText;
        private System.Windows.Forms.Label lblSearchType;
        private ColumnComboBox cmbSearchResult;
        private System.Windows.Forms.DataGridView grdSelection;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.TextBox txtSearchText;
        private System.Windows.Forms.Label lblSearchResult;
        private System.Windows.Forms.GroupBox grbSaveCancel;
        private System.Windows.Forms.ContextMenuStrip cmsDeleteLink;
        private System.Windows.Forms.ToolStripMenuItem deleteLink;
    }
}
