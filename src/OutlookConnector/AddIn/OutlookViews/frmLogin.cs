using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Belrodex.OutlookConnector.AddIn.OutlookViews
{
    /// <summary>
    /// Asks for the Belrodex Web API address and the user's credentials. The caller opens the
    /// session with what is entered when the dialog returns OK.
    /// </summary>
    public partial class frmLogin : Form
    {
        public frmLogin(string webApiUrl, string userName)
        {
            InitializeComponent();
            txtWebApiUrl.Text = webApiUrl;
            txtUserName.Text = userName;
        }

        public string WebApiUrl
        {
            get { return txtWebApiUrl.Text.Trim(); }
        }

        public string UserName
        {
            get { return txtUserName.Text.Trim(); }
        }

        public string Password
        {
            get { return txtPassword.Text; }
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (WebApiUrl.Length == 0 || UserName.Length == 0 || Password.Length == 0)
            {
                MessageBox.Show("Please enter the server address, user name and password.", "Belrodex Login", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #region Windows Form Designer generated code

        private IContainer components = null;
        private Label lblWebApiUrl;
        private Label lblUserName;
        private Label lblPassword;
        private TextBox txtWebApiUrl;
        private TextBox txtUserName;
        private TextBox txtPassword;
        private Button btnLogin;
        private Button btnCancel;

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
            lblWebApiUrl = new Label();
            lblUserName = new Label();
            lblPassword = new Label();
            txtWebApiUrl = new TextBox();
            txtUserName = new TextBox();
            txtPassword = new TextBox();
            btnLogin = new Button();
            btnCancel = new Button();
            this.SuspendLayout();
            // 
            // lblWebApiUrl
            // 
            lblWebApiUrl.AutoSize = true;
            lblWebApiUrl.Location = new Point(12, 15);
            lblWebApiUrl.Name = "lblWebApiUrl";
            lblWebApiUrl.Text = "Server:";
            // 
            // txtWebApiUrl
            // 
            txtWebApiUrl.Location = new Point(90, 12);
            txtWebApiUrl.Name = "txtWebApiUrl";
            txtWebApiUrl.Size = new Size(262, 20);
            txtWebApiUrl.TabIndex = 0;
            // 
            // lblUserName
            // 
            lblUserName.AutoSize = true;
            lblUserName.Location = new Point(12, 41);
            lblUserName.Name = "lblUserName";
            lblUserName.Text = "User name:";
            // 
            // txtUserName
            // 
            txtUserName.Location = new Point(90, 38);
            txtUserName.Name = "txtUserName";
            txtUserName.Size = new Size(262, 20);
            txtUserName.TabIndex = 1;
            // 
            // lblPassword
            // 
            lblPassword.AutoSize = true;
            lblPassword.Location = new Point(12, 67);
            lblPassword.Name = "lblPassword";
            lblPassword.Text = "Password:";
            // 
            // txtPassword
            // 
            txtPassword.Location = new Point(90, 64);
            txtPassword.Name = "txtPassword";
            txtPassword.Size = new Size(262, 20);
            txtPassword.TabIndex = 2;
            txtPassword.UseSystemPasswordChar = true;
            // 
            // btnLogin
            // 
            btnLogin.Location = new Point(196, 96);
            btnLogin.Name = "btnLogin";
            btnLogin.Size = new Size(75, 23);
            btnLogin.TabIndex = 3;
            btnLogin.Text = "Log in";
            btnLogin.UseVisualStyleBackColor = true;
            btnLogin.Click += btnLogin_Click;
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(277, 96);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.TabIndex = 4;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmLogin
            // 
            this.AcceptButton = btnLogin;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = btnCancel;
            this.ClientSize = new Size(364, 131);
            this.Controls.Add(lblWebApiUrl);
            this.Controls.Add(txtWebApiUrl);
            this.Controls.Add(lblUserName);
            this.Controls.Add(txtUserName);
            this.Controls.Add(lblPassword);
            this.Controls.Add(txtPassword);
            this.Controls.Add(btnLogin);
            this.Controls.Add(btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = Properties.Resources.BelrodexIcon;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLogin";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Belrodex Login";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
