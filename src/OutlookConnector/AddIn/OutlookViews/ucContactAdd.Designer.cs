namespace Belrodex.OutlookConnector.AddIn.OutlookViews
{
    partial class ucContactAdd
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucContactAdd));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.grbAddress = new System.Windows.Forms.GroupBox();
            this.cmbState = new System.Windows.Forms.ComboBox();
            this.lblZipCode = new System.Windows.Forms.Label();
            this.txtAddress1 = new System.Windows.Forms.TextBox();
            this.txtCity = new System.Windows.Forms.TextBox();
            this.lblState = new System.Windows.Forms.Label();
            this.txtAddress2 = new System.Windows.Forms.TextBox();
            this.mskZipCode = new System.Windows.Forms.MaskedTextBox();
            this.cmbCountry = new System.Windows.Forms.ComboBox();
            this.lblCity = new System.Windows.Forms.Label();
            this.lblAddress2 = new System.Windows.Forms.Label();
            this.lblAddress1 = new System.Windows.Forms.Label();
            this.lblCountry = new System.Windows.Forms.Label();
            this.grbContactMethod = new System.Windows.Forms.GroupBox();
            this.grdContactMethod = new System.Windows.Forms.DataGridView();
            this.cmbContactType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.cmsDeleteContactMethod = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteContactMethodToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAdd = new System.Windows.Forms.Button();
            this.mskContactMethod = new System.Windows.Forms.MaskedTextBox();
            this.cmbContactMethodType = new System.Windows.Forms.ComboBox();
            this.grbCustomerAgency = new System.Windows.Forms.GroupBox();
            this.lblCustomer = new System.Windows.Forms.Label();
            this.lblAgency = new System.Windows.Forms.Label();
            this.rdbAgency = new System.Windows.Forms.RadioButton();
            this.rdbCustomer = new System.Windows.Forms.RadioButton();
            this.cmbBranch = new System.Windows.Forms.ComboBox();
            this.cmbContactRole = new System.Windows.Forms.ComboBox();
            this.lblContactRole = new System.Windows.Forms.Label();
            this.lblBranch = new System.Windows.Forms.Label();
            this.txtDepartmentName = new System.Windows.Forms.TextBox();
            this.cmbFKName = new ColumnComboBox();
            this.lblDepartmentName = new System.Windows.Forms.Label();
            this.lblFKName = new System.Windows.Forms.Label();
            this.grbContactInfo = new System.Windows.Forms.GroupBox();
            this.txtTitle = new System.Windows.Forms.TextBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.cmbStatus = new System.Windows.Forms.ComboBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.txtLastName = new System.Windows.Forms.TextBox();
            this.lblLastName = new System.Windows.Forms.Label();
            this.txtMiddleName = new System.Windows.Forms.TextBox();
            this.lblMiddleName = new System.Windows.Forms.Label();
            this.txtFirstName = new System.Windows.Forms.TextBox();
            this.cmbSalutation = new System.Windows.Forms.ComboBox();
            this.lblFirstName = new System.Windows.Forms.Label();
            this.lblSalutation = new System.Windows.Forms.Label();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.panel1.SuspendLayout();
            this.grbAddress.SuspendLayout();
            this.grbContactMethod.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdContactMethod)).BeginInit();
            this.cmsDeleteContactMethod.SuspendLayout();
            this.grbCustomerAgency.SuspendLayout();
            this.grbContactInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.grbAddress);
            this.panel1.Controls.Add(this.grbContactMethod);
            this.panel1.Controls.Add(this.grbCustomerAgency);
            this.panel1.Controls.Add(this.grbContactInfo);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(657, 361);
            this.panel1.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(565, 332);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(475, 332);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // grbAddress
            // 
            this.grbAddress.Controls.Add(this.cmbState);
            this.grbAddress.Controls.Add(this.lblZipCode);
            this.grbAddress.Controls.Add(this.txtAddress1);
            this.grbAddress.Controls.Add(this.txtCity);
            this.grbAddress.Controls.Add(this.lblState);
            this.grbAddress.Controls.Add(this.txtAddress2);
            this.grbAddress.Controls.Add(this.mskZipCode);
            this.grbAddress.Controls.Add(this.cmbCountry);
            this.grbAddress.Controls.Add(this.lblCity);
            this.grbAddress.Controls.Add(this.lblAddress2);
            this.grbAddress.Controls.Add(this.lblAddress1);
            this.grbAddress.Controls.Add(this.lblCountry);
            this.grbAddress.Location = new System.Drawing.Point(335, 188);
            this.grbAddress.Name = "grbAddress";
            this.grbAddress.Size = new System.Drawing.Size(312, 140);
            this.grbAddress.TabIndex = 3;
            this.grbAddress.TabStop = false;
            this.grbAddress.Text = "Address";
            // 
            // cmbState
            // 
            this.cmbState.FormattingEnabled = true;
            this.cmbState.Location = new System.Drawing.Point(99, 97);
            this.cmbState.Name = "cmbState";
            this.cmbState.Size = new System.Drawing.Size(47, 21);
            this.cmbState.TabIndex = 9;
            // 
            // lblZipCode
            // 
            this.lblZipCode.AutoSize = true;
            this.lblZipCode.Location = new System.Drawing.Point(152, 101);
            this.lblZipCode.Name = "lblZipCode";
            this.lblZipCode.Size = new System.Drawing.Size(50, 13);
            this.lblZipCode.TabIndex = 10;
            this.lblZipCode.Text = "Zip Code";
            // 
            // txtAddress1
            // 
            this.txtAddress1.Location = new System.Drawing.Point(99, 37);
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.Size = new System.Drawing.Size(192, 20);
            this.txtAddress1.TabIndex = 3;
            // 
            // txtCity
            // 
            this.txtCity.Location = new System.Drawing.Point(99, 77);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(192, 20);
            this.txtCity.TabIndex = 7;
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.Location = new System.Drawing.Point(14, 104);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(32, 13);
            this.lblState.TabIndex = 8;
            this.lblState.Text = "State";
            this.lblState.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAddress2
            // 
            this.txtAddress2.Location = new System.Drawing.Point(99, 57);
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Size = new System.Drawing.Size(192, 20);
            this.txtAddress2.TabIndex = 5;
            // 
            // mskZipCode
            // 
            this.mskZipCode.Location = new System.Drawing.Point(223, 97);
            this.mskZipCode.Name = "mskZipCode";
            this.mskZipCode.Size = new System.Drawing.Size(68, 20);
            this.mskZipCode.TabIndex = 11;
            this.mskZipCode.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // cmbCountry
            // 
            this.cmbCountry.FormattingEnabled = true;
            this.cmbCountry.Location = new System.Drawing.Point(99, 15);
            this.cmbCountry.Name = "cmbCountry";
            this.cmbCountry.Size = new System.Drawing.Size(192, 21);
            this.cmbCountry.TabIndex = 1;
            this.cmbCountry.SelectedValueChanged += new System.EventHandler(this.cmbCountry_SelectedValueChanged);
            // 
            // lblCity
            // 
            this.lblCity.AutoSize = true;
            this.lblCity.Location = new System.Drawing.Point(14, 83);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(24, 13);
            this.lblCity.TabIndex = 6;
            this.lblCity.Text = "City";
            this.lblCity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAddress2
            // 
            this.lblAddress2.AutoSize = true;
            this.lblAddress2.Location = new System.Drawing.Point(14, 62);
            this.lblAddress2.Name = "lblAddress2";
            this.lblAddress2.Size = new System.Drawing.Size(54, 13);
            this.lblAddress2.TabIndex = 4;
            this.lblAddress2.Text = "Address 2";
            this.lblAddress2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAddress1
            // 
            this.lblAddress1.AutoSize = true;
            this.lblAddress1.Location = new System.Drawing.Point(14, 41);
            this.lblAddress1.Name = "lblAddress1";
            this.lblAddress1.Size = new System.Drawing.Size(54, 13);
            this.lblAddress1.TabIndex = 2;
            this.lblAddress1.Text = "Address 1";
            this.lblAddress1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCountry
            // 
            this.lblCountry.AutoSize = true;
            this.lblCountry.Location = new System.Drawing.Point(14, 20);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Size = new System.Drawing.Size(43, 13);
            this.lblCountry.TabIndex = 0;
            this.lblCountry.Text = "Country";
            this.lblCountry.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grbContactMethod
            // 
            this.grbContactMethod.Controls.Add(this.grdContactMethod);
            this.grbContactMethod.Controls.Add(this.btnAdd);
            this.grbContactMethod.Controls.Add(this.mskContactMethod);
            this.grbContactMethod.Controls.Add(this.cmbContactMethodType);
            this.grbContactMethod.Location = new System.Drawing.Point(335, 6);
            this.grbContactMethod.Name = "grbContactMethod";
            this.grbContactMethod.Size = new System.Drawing.Size(312, 179);
            this.grbContactMethod.TabIndex = 2;
            this.grbContactMethod.TabStop = false;
            this.grbContactMethod.Text = "Contact Method";
            // 
            // grdContactMethod
            // 
            this.grdContactMethod.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdContactMethod.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdContactMethod.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cmbContactType});
            this.grdContactMethod.ContextMenuStrip = this.cmsDeleteContactMethod;
            this.grdContactMethod.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grdContactMethod.Location = new System.Drawing.Point(3, 83);
            this.grdContactMethod.Name = "grdContactMethod";
            this.grdContactMethod.Size = new System.Drawing.Size(306, 93);
            this.grdContactMethod.TabIndex = 3;
            this.grdContactMethod.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.grdContactMethod_CellBeginEdit);
            this.grdContactMethod.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdContactMethod_CellEndEdit);
            this.grdContactMethod.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdContactMethod_CellValidated);
            this.grdContactMethod.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.grdContactMethod_CellValidating);
            this.grdContactMethod.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grdContactMethod_DataError);
            this.grdContactMethod.Scroll += new System.Windows.Forms.ScrollEventHandler(this.grdContactMethod_Scroll);
            this.grdContactMethod.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdContactMethod_MouseDown);
            // 
            // cmbContactType
            // 
            this.cmbContactType.HeaderText = "Contact Type";
            this.cmbContactType.Name = "cmbContactType";
            // 
            // cmsDeleteContactMethod
            // 
            this.cmsDeleteContactMethod.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteContactMethodToolStripMenuItem});
            this.cmsDeleteContactMethod.Name = "contextMenuStrip1";
            this.cmsDeleteContactMethod.Size = new System.Drawing.Size(198, 26);
            this.cmsDeleteContactMethod.Opening += new System.ComponentModel.CancelEventHandler(this.cmsDeleteContactMethod_Opening);
            // 
            // deleteContactMethodToolStripMenuItem
            // 
            this.deleteContactMethodToolStripMenuItem.Name = "deleteContactMethodToolStripMenuItem";
            this.deleteContactMethodToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.deleteContactMethodToolStripMenuItem.Text = "Delete Contact Method";
            this.deleteContactMethodToolStripMenuItem.Click += new System.EventHandler(this.deleteContactMethodToolStripMenuItem_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(6, 59);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // mskContactMethod
            // 
            this.mskContactMethod.Location = new System.Drawing.Point(6, 35);
            this.mskContactMethod.Mask = "(999) 000-0000";
            this.mskContactMethod.Name = "mskContactMethod";
            this.mskContactMethod.Size = new System.Drawing.Size(189, 20);
            this.mskContactMethod.TabIndex = 1;
            this.mskContactMethod.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // cmbContactMethodType
            // 
            this.cmbContactMethodType.FormattingEnabled = true;
            this.cmbContactMethodType.Location = new System.Drawing.Point(6, 14);
            this.cmbContactMethodType.Name = "cmbContactMethodType";
            this.cmbContactMethodType.Size = new System.Drawing.Size(189, 21);
            this.cmbContactMethodType.TabIndex = 0;
            this.cmbContactMethodType.Leave += new System.EventHandler(this.cmbContactMethodType_Leave);
            // 
            // grbCustomerAgency
            // 
            this.grbCustomerAgency.Controls.Add(this.lblCustomer);
            this.grbCustomerAgency.Controls.Add(this.lblAgency);
            this.grbCustomerAgency.Controls.Add(this.rdbAgency);
            this.grbCustomerAgency.Controls.Add(this.rdbCustomer);
            this.grbCustomerAgency.Controls.Add(this.cmbBranch);
            this.grbCustomerAgency.Controls.Add(this.cmbContactRole);
            this.grbCustomerAgency.Controls.Add(this.lblContactRole);
            this.grbCustomerAgency.Controls.Add(this.lblBranch);
            this.grbCustomerAgency.Controls.Add(this.txtDepartmentName);
            this.grbCustomerAgency.Controls.Add(this.cmbFKName);
            this.grbCustomerAgency.Controls.Add(this.lblDepartmentName);
            this.grbCustomerAgency.Controls.Add(this.lblFKName);
            this.grbCustomerAgency.Location = new System.Drawing.Point(12, 187);
            this.grbCustomerAgency.Name = "grbCustomerAgency";
            this.grbCustomerAgency.Size = new System.Drawing.Size(317, 141);
            this.grbCustomerAgency.TabIndex = 1;
            this.grbCustomerAgency.TabStop = false;
            this.grbCustomerAgency.Text = "Customer/Agency Info";
            // 
            // lblCustomer
            // 
            this.lblCustomer.AutoSize = true;
            this.lblCustomer.Location = new System.Drawing.Point(12, 22);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(51, 13);
            this.lblCustomer.TabIndex = 0;
            this.lblCustomer.Text = "Customer";
            // 
            // lblAgency
            // 
            this.lblAgency.AutoSize = true;
            this.lblAgency.Location = new System.Drawing.Point(145, 22);
            this.lblAgency.Name = "lblAgency";
            this.lblAgency.Size = new System.Drawing.Size(43, 13);
            this.lblAgency.TabIndex = 2;
            this.lblAgency.Text = "Agency";
            // 
            // rdbAgency
            // 
            this.rdbAgency.AutoSize = true;
            this.rdbAgency.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdbAgency.Location = new System.Drawing.Point(194, 22);
            this.rdbAgency.Name = "rdbAgency";
            this.rdbAgency.Size = new System.Drawing.Size(14, 13);
            this.rdbAgency.TabIndex = 3;
            this.rdbAgency.TabStop = true;
            this.rdbAgency.UseVisualStyleBackColor = true;
            // 
            // rdbCustomer
            // 
            this.rdbCustomer.AutoSize = true;
            this.rdbCustomer.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdbCustomer.Checked = true;
            this.rdbCustomer.Location = new System.Drawing.Point(69, 22);
            this.rdbCustomer.Name = "rdbCustomer";
            this.rdbCustomer.Size = new System.Drawing.Size(14, 13);
            this.rdbCustomer.TabIndex = 1;
            this.rdbCustomer.TabStop = true;
            this.rdbCustomer.UseVisualStyleBackColor = true;
            // 
            // cmbBranch
            // 
            this.cmbBranch.FormattingEnabled = true;
            this.cmbBranch.Location = new System.Drawing.Point(111, 90);
            this.cmbBranch.Name = "cmbBranch";
            this.cmbBranch.Size = new System.Drawing.Size(192, 21);
            this.cmbBranch.TabIndex = 9;
            // 
            // cmbContactRole
            // 
            this.cmbContactRole.FormattingEnabled = true;
            this.cmbContactRole.Location = new System.Drawing.Point(111, 111);
            this.cmbContactRole.Name = "cmbContactRole";
            this.cmbContactRole.Size = new System.Drawing.Size(192, 21);
            this.cmbContactRole.TabIndex = 11;
            // 
            // lblContactRole
            // 
            this.lblContactRole.AutoSize = true;
            this.lblContactRole.Location = new System.Drawing.Point(12, 116);
            this.lblContactRole.Name = "lblContactRole";
            this.lblContactRole.Size = new System.Drawing.Size(80, 13);
            this.lblContactRole.TabIndex = 10;
            this.lblContactRole.Text = "Contact Role(s)";
            // 
            // lblBranch
            // 
            this.lblBranch.AutoSize = true;
            this.lblBranch.Location = new System.Drawing.Point(12, 95);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Size = new System.Drawing.Size(41, 13);
            this.lblBranch.TabIndex = 8;
            this.lblBranch.Text = "Branch";
            // 
            // txtDepartmentName
            // 
            this.txtDepartmentName.Location = new System.Drawing.Point(111, 70);
            this.txtDepartmentName.Name = "txtDepartmentName";
            this.txtDepartmentName.Size = new System.Drawing.Size(192, 20);
            this.txtDepartmentName.TabIndex = 7;
            // 
            // cmbFKName
            // 
            this.cmbFKName.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.cmbFKName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbFKName.DropDownWidth = 17;
            this.cmbFKName.FormattingEnabled = true;
            this.cmbFKName.Location = new System.Drawing.Point(111, 49);
            this.cmbFKName.Name = "cmbFKName";
            this.cmbFKName.Size = new System.Drawing.Size(192, 21);
            this.cmbFKName.TabIndex = 5;
            this.cmbFKName.ViewColumn = 0;
            this.cmbFKName.SelectedValueChanged += new System.EventHandler(this.cmbFKName_SelectedValueChanged);
            this.cmbFKName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbFKName_KeyDown);
            this.cmbFKName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbFKName_KeyUp);
            // 
            // lblDepartmentName
            // 
            this.lblDepartmentName.AutoSize = true;
            this.lblDepartmentName.Location = new System.Drawing.Point(12, 74);
            this.lblDepartmentName.Name = "lblDepartmentName";
            this.lblDepartmentName.Size = new System.Drawing.Size(93, 13);
            this.lblDepartmentName.TabIndex = 6;
            this.lblDepartmentName.Text = "Department Name";
            // 
            // lblFKName
            // 
            this.lblFKName.AutoSize = true;
            this.lblFKName.Location = new System.Drawing.Point(12, 53);
            this.lblFKName.Name = "lblFKName";
            this.lblFKName.Size = new System.Drawing.Size(35, 13);
            this.lblFKName.TabIndex = 4;
            this.lblFKName.Text = "Name";
            // 
            // grbContactInfo
            // 
            this.grbContactInfo.Controls.Add(this.txtTitle);
            this.grbContactInfo.Controls.Add(this.lblTitle);
            this.grbContactInfo.Controls.Add(this.cmbStatus);
            this.grbContactInfo.Controls.Add(this.lblStatus);
            this.grbContactInfo.Controls.Add(this.txtLastName);
            this.grbContactInfo.Controls.Add(this.lblLastName);
            this.grbContactInfo.Controls.Add(this.txtMiddleName);
            this.grbContactInfo.Controls.Add(this.lblMiddleName);
            this.grbContactInfo.Controls.Add(this.txtFirstName);
            this.grbContactInfo.Controls.Add(this.cmbSalutation);
            this.grbContactInfo.Controls.Add(this.lblFirstName);
            this.grbContactInfo.Controls.Add(this.lblSalutation);
            this.grbContactInfo.Location = new System.Drawing.Point(12, 6);
            this.grbContactInfo.Name = "grbContactInfo";
            this.grbContactInfo.Size = new System.Drawing.Size(317, 158);
            this.grbContactInfo.TabIndex = 0;
            this.grbContactInfo.TabStop = false;
            this.grbContactInfo.Text = "Contact Info";
            // 
            // txtTitle
            // 
            this.txtTitle.Location = new System.Drawing.Point(102, 103);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(192, 20);
            this.txtTitle.TabIndex = 9;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(20, 109);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(27, 13);
            this.lblTitle.TabIndex = 8;
            this.lblTitle.Text = "Title";
            // 
            // cmbStatus
            // 
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Location = new System.Drawing.Point(102, 124);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(192, 21);
            this.cmbStatus.TabIndex = 11;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(20, 127);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(37, 13);
            this.lblStatus.TabIndex = 10;
            this.lblStatus.Text = "Status";
            // 
            // txtLastName
            // 
            this.txtLastName.Location = new System.Drawing.Point(102, 82);
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.Size = new System.Drawing.Size(192, 20);
            this.txtLastName.TabIndex = 7;
            // 
            // lblLastName
            // 
            this.lblLastName.AutoSize = true;
            this.lblLastName.Location = new System.Drawing.Point(20, 88);
            this.lblLastName.Name = "lblLastName";
            this.lblLastName.Size = new System.Drawing.Size(58, 13);
            this.lblLastName.TabIndex = 6;
            this.lblLastName.Text = "Last Name";
            // 
            // txtMiddleName
            // 
            this.txtMiddleName.Location = new System.Drawing.Point(102, 62);
            this.txtMiddleName.Name = "txtMiddleName";
            this.txtMiddleName.Size = new System.Drawing.Size(192, 20);
            this.txtMiddleName.TabIndex = 5;
            // 
            // lblMiddleName
            // 
            this.lblMiddleName.AutoSize = true;
            this.lblMiddleName.Location = new System.Drawing.Point(20, 67);
            this.lblMiddleName.Name = "lblMiddleName";
            this.lblMiddleName.Size = new System.Drawing.Size(69, 13);
            this.lblMiddleName.TabIndex = 4;
            this.lblMiddleName.Text = "Middle Name";
            // 
            // txtFirstName
            // 
            this.txtFirstName.Location = new System.Drawing.Point(102, 42);
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new System.Drawing.Size(192, 20);
            this.txtFirstName.TabIndex = 3;
            // 
            // cmbSalutation
            // 
            this.cmbSalutation.FormattingEnabled = true;
            this.cmbSalutation.Location = new System.Drawing.Point(102, 20);
            this.cmbSalutation.Name = "cmbSalutation";
            this.cmbSalutation.Size = new System.Drawing.Size(192, 21);
            this.cmbSalutation.TabIndex = 1;
            // 
            // lblFirstName
            // 
            this.lblFirstName.AutoSize = true;
            this.lblFirstName.Location = new System.Drawing.Point(20, 46);
            this.lblFirstName.Name = "lblFirstName";
            this.lblFirstName.Size = new System.Drawing.Size(57, 13);
            this.lblFirstName.TabIndex = 2;
            this.lblFirstName.Text = "First Name";
            // 
            // lblSalutation
            // 
            this.lblSalutation.AutoSize = true;
            this.lblSalutation.Location = new System.Drawing.Point(20, 23);
            this.lblSalutation.Name = "lblSalutation";
            this.lblSalutation.Size = new System.Drawing.Size(54, 13);
            this.lblSalutation.TabIndex = 0;
            this.lblSalutation.Text = "Salutation";
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider.ContainerControl = this;
            // 
            // ucContactAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "ucContactAdd";
            this.Size = new System.Drawing.Size(657, 361);
            this.Load += new System.EventHandler(this.ucContactAdd_Load);
            this.panel1.ResumeLayout(false);
            this.grbAddress.ResumeLayout(false);
            this.grbAddress.PerformLayout();
            this.grbContactMethod.ResumeLayout(false);
            this.grbContactMethod.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdContactMethod)).EndInit();
            this.cmsDeleteContactMethod.ResumeLayout(false);
            this.grbCustomerAgency.ResumeLayout(false);
            this.grbCustomerAgency.PerformLayout();
            this.grbContactInfo.ResumeLayout(false);
            this.grbContactInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox grbContactInfo;
        private System.Windows.Forms.Label lblFirstName;
        private System.Windows.Forms.Label lblSalutation;
        private System.Windows.Forms.ComboBox cmbSalutation;
        private System.Windows.Forms.TextBox txtLastName;
        private System.Windows.Forms.Label lblLastName;
        private System.Windows.Forms.TextBox txtMiddleName;
        private System.Windows.Forms.Label lblMiddleName;
        private System.Windows.Forms.TextBox txtFirstName;
        private System.Windows.Forms.GroupBox grbCustomerAgency;
        private System.Windows.Forms.Label lblBranch;
        private System.Windows.Forms.TextBox txtDepartmentName;
        private System.Windows.Forms.ComboBox cmbBranch;
        private ColumnComboBox cmbFKName;
        private System.Windows.Forms.Label lblDepartmentName;
        private System.Windows.Forms.Label lblFKName;
        private System.Windows.Forms.ComboBox cmbContactRole;
        private System.Windows.Forms.Label lblContactRole;
        private System.Windows.Forms.GroupBox grbContactMethod;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.MaskedTextBox mskContactMethod;
        private System.Windows.Forms.ComboBox cmbContactMethodType;
        private System.Windows.Forms.DataGridView grdContactMethod;
        private System.Windows.Forms.TextBox txtTitle;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.ComboBox cmbStatus;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblCustomer;
        private System.Windows.Forms.Label lblAgency;
        private System.Windows.Forms.RadioButton rdbAgency;
        private System.Windows.Forms.RadioButton rdbCustomer;
        private System.Windows.Forms.GroupBox grbAddress;
        private System.Windows.Forms.ComboBox cmbState;
        private System.Windows.Forms.Label lblZipCode;
        private System.Windows.Forms.TextBox txtAddress1;
        private System.Windows.Forms.TextBox txtCity;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.TextBox txtAddress2;
        private System.Windows.Forms.MaskedTextBox mskZipCode;
        private System.Windows.Forms.ComboBox cmbCountry;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.Label lblAddress2;
        private System.Windows.Forms.Label lblAddress1;
        private System.Windows.Forms.Label lblCountry;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.DataGridViewComboBoxColumn cmbContactType;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.ContextMenuStrip cmsDeleteContactMethod;
        private System.Windows.Forms.ToolStripMenuItem deleteContactMethodToolStripMenuItem;
    }
}
