/*
 * Collects the Web API address, user name and password in a dialog, prefilled with the address and
 * user name the caller passes in. The Log in button, also fired by Enter, closes with OK only when
 * all three are filled, while Cancel or Escape closes with Cancel.
 */
using System;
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

        /// <summary>
        /// Trimmed, so an address or user name of only spaces counts as empty in btnLogin_Click.
        /// </summary>
        public string WebApiUrl
        {
            get { return txtWebApiUrl.Text.Trim(); }
        }

        public string UserName
        {
            get { return txtUserName.Text.Trim(); }
        }

        /// <summary>
        /// Returned as typed, without trimming, so spaces at either end stay part of the password.
        /// </summary>
        public string Password
        {
            get { return txtPassword.Text; }
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            // On a missing field the dialog stays open with no DialogResult set, so the user can
            // fill it in and try again.
            if (WebApiUrl.Length == 0 || UserName.Length == 0 || Password.Length == 0)
            {
                MessageBox.Show("Please enter the server address, user name and password.", "Belrodex Login", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblWebApiUrl;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txtWebApiUrl;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Button btnLogin;
        private System.Windows.Forms.Button btnCancel;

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
            this.lblWebApiUrl = new System.Windows.Forms.Label();
            this.lblUserName = new System.Windows.Forms.Label();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtWebApiUrl = new System.Windows.Forms.TextBox();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.btnLogin = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblWebApiUrl
            // 
            this.lblWebApiUrl.AutoSize = true;
            this.lblWebApiUrl.Location = new System.Drawing.Point(12, 15);
            this.lblWebApiUrl.Name = "lblWebApiUrl";
            this.lblWebApiUrl.Text = "Server:";
            // 
            // txtWebApiUrl
            // 
            this.txtWebApiUrl.Location = new System.Drawing.Point(90, 12);
            this.txtWebApiUrl.Name = "txtWebApiUrl";
            this.txtWebApiUrl.Size = new System.Drawing.Size(262, 20);
            this.txtWebApiUrl.TabIndex = 0;
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.Location = new System.Drawing.Point(12, 41);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Text = "User name:";
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(90, 38);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(262, 20);
            this.txtUserName.TabIndex = 1;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(12, 67);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Text = "Password:";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(90, 64);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(262, 20);
            this.txtPassword.TabIndex = 2;
            this.txtPassword.UseSystemPasswordChar = true;
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new System.Drawing.Point(196, 96);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(75, 23);
            this.btnLogin.TabIndex = 3;
            this.btnLogin.Text = "Log in";
            this.btnLogin.UseVisualStyleBackColor = true;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(277, 96);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmLogin
            // 
            this.AcceptButton = this.btnLogin;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(364, 131);
            this.Controls.Add(this.lblWebApiUrl);
            this.Controls.Add(this.txtWebApiUrl);
            this.Controls.Add(this.lblUserName);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = global::Belrodex.OutlookConnector.AddIn.Properties.Resources.BelrodexIcon;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Belrodex Login";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
