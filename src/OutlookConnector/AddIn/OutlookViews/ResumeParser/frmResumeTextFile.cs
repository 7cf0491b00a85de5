/*
 * A Windows Forms dialog that shows resume text in an editable multiline box and, on the parse
 * button's click, writes the current text to tmp.txt in the user's internet cache folder. It then
 * reads that file back as bytes and sends them with the file name to the add-in web service for
 * parsing. The import GUID the service returns and the batch id from its out parameter are kept in
 * public fields for the caller to read after the form closes.
 */
using Belrodex.OutlookConnector.AddIn.OutlookAddInService;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Belrodex.OutlookConnector.AddIn.OutlookViews.ResumeParser
{
    public class frmResumeTextFile : Form
    {
        /// <summary>
        /// Seeds the text box only; the click handler overwrites it with the box's current text, so
        /// user edits are what get sent.
        /// </summary>
        private string fileContent;
        private Guid currentUserGuid;
        private ServiceCallUtility serviceCallUtility;
        /// <summary>
        /// Stays Guid.Empty unless ParseResume returns, so callers can test it to see whether
        /// parsing happened.
        /// </summary>
        public Guid ResumeImportGUID;
        /// <summary>
        /// Set only through ParseResume's out parameter; otherwise it keeps the int default of 0.
        /// </summary>
        public int ResumeParseBatchID;

        public frmResumeTextFile()
        {
            fileContent = string.Empty;
            currentUserGuid = ThisAddIn.CurrentEmployerUserId;
            serviceCallUtility = new ServiceCallUtility();
            ResumeImportGUID = Guid.Empty;

            InitializeComponent();
        }

        /// <summary>
        /// The text is assigned after InitializeComponent because the text box does not exist
        /// before that call.
        /// </summary>
        public frmResumeTextFile(string fileContent)
        {
            this.fileContent = string.Empty;
            currentUserGuid = ThisAddIn.CurrentEmployerUserId;
            serviceCallUtility = new ServiceCallUtility();
            ResumeImportGUID = Guid.Empty;

            InitializeComponent();

            this.fileContent = fileContent;
            this.txtResumeParseText.Text = fileContent;
        }

        private void btnParseResume_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                var webTempFolder = System.Environment.GetFolderPath(Environment.SpecialFolder.InternetCache);

                bool isWebTempDirectory = Directory.Exists(webTempFolder);
                if (isWebTempDirectory)
                {
                    // Only the add-in's own file is removed; the folder is shared with other
                    // programs.
                    var files = Directory.GetFiles(webTempFolder, "tmp.txt");
                    // A failed delete is only logged; the later WriteAllText overwrites the file
                    // or throws into the outer catch.
                    foreach (var file in files)
                    {
                        try
                        {
                            File.Delete(file);
                        }
                        catch (Exception ex)
                        {
                            ThisAddIn.logger.ErrorFormat("Error occurred deleting existing resume file {2}: {0} {1}", ex.Message, ex.StackTrace, file);
                        }
                    }
                }
                else
                {
                    try
                    {
                        // Failures here are only logged; the Directory.Exists check below decides
                        // whether the upload goes ahead.
                        Directory.CreateDirectory(webTempFolder);
                        var directoryInfo = new DirectoryInfo(webTempFolder);
                        directoryInfo.Attributes = FileAttributes.Normal;
                    }
                    catch (Exception ex)
                    {
                        ThisAddIn.logger.ErrorFormat("Error occurred creating temp resume folder {2}: {0} {1}", ex.Message, ex.StackTrace, webTempFolder);
                    }
                }
                
                if(Directory.Exists(webTempFolder))
                {
                    // Gives the full file path, for example the cache folder followed by \tmp.txt,
                    // and info.Name below is then "tmp.txt".
                    webTempFolder += @"\tmp.txt";
                    this.fileContent = this.txtResumeParseText.Text;
                    File.WriteAllText(webTempFolder, fileContent);
                    FileInfo info = new FileInfo(webTempFolder);
                    // The bytes sent are the UTF-8 text that WriteAllText just wrote, read back
                    // from disk.
                    byte[] data = Utility.FileToBytes(webTempFolder);
                    OutlookAddInService.OutlookAddInService outlookAddInServiceReference = ServiceCallUtility.GetOutlookAddInServiceReference();
                    if (outlookAddInServiceReference != null)
                    {
                        // The service call is made only when this fixed local folder exists; if it
                        // is missing, CreateFolder is tried and existence is checked again.
                        string tempFolder = @"C:\Temp\ResumeParserTempFolder";
                        bool tempFolderExists = Directory.Exists(tempFolder);
                        if (!tempFolderExists)
                        {
                            if (serviceCallUtility.CreateFolder(tempFolder))
                            {
                                tempFolderExists = Directory.Exists(tempFolder);
                            }
                        }
                        try
                        {
                            if (tempFolderExists)
                            {
                                ResumeImportGUID = outlookAddInServiceReference.ParseResume(data, info.Name, out ResumeParseBatchID);
                            }
                        }
                        finally
                        {
                            // Runs even if ParseResume throws; that exception then reaches the
                            // outer catch, which shows a message box and skips Close.
                            outlookAddInServiceReference.Dispose();
                        }
                    }
                    
                    // Also reached when the service reference is null or the folder check failed,
                    // leaving ResumeImportGUID empty.
                    this.Close();
                }
                else
                {
                    ThisAddIn.logger.Error("The Outlook attachment temp folder does not exist");
                    MessageBox.Show("The Outlook attachment temp folder does not exist.", "Parse Resume Text Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch(Exception ex)
            {
                ThisAddIn.logger.ErrorFormat("Error occurred while attempting to parse the resume text: {0} {1}", ex.Message, ex.StackTrace);
                MessageBox.Show(ex.Message, "Parse Resume Text Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // The outer catch handles every exception, so the cursor is restored on both success
            // and error paths.
            Cursor.Current = Cursors.Default;
        }

        #region Designer

        private IContainer components;
        private GroupBox grbResumeText;
        private TextBox txtResumeParseText;
        private Button btnParseResume;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Under ShowDialog, the button's OK DialogResult also closes the form after error paths,
        /// so the dialog result alone does not show whether parsing succeeded.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmResumeTextFile));
            grbResumeText = new GroupBox();
            txtResumeParseText = new TextBox();
            btnParseResume = new Button();
            grbResumeText.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbResumeText
            // 
            grbResumeText.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grbResumeText.Controls.Add(txtResumeParseText);
            grbResumeText.Location = new Point(2, 1);
            grbResumeText.Name = "grbResumeText";
            grbResumeText.Size = new Size(612, 411);
            grbResumeText.TabIndex = 1;
            grbResumeText.TabStop = false;
            grbResumeText.Text = "Resume Text";
            // 
            // txtResumeParseText
            // 
            txtResumeParseText.Dock = DockStyle.Fill;
            txtResumeParseText.Location = new Point(3, 16);
            txtResumeParseText.Multiline = true;
            txtResumeParseText.Name = "txtResumeParseText";
            txtResumeParseText.ScrollBars = ScrollBars.Both;
            txtResumeParseText.Size = new Size(606, 392);
            txtResumeParseText.TabIndex = 0;
            //
            // btnParseResume
            //
            btnParseResume.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnParseResume.DialogResult = DialogResult.OK;
            btnParseResume.Location = new Point(513, 418);
            btnParseResume.Name = "btnParseResume";
            btnParseResume.Size = new Size(89, 23);
            btnParseResume.TabIndex = 2;
            btnParseResume.Text = "Parse Resume";
            btnParseResume.UseVisualStyleBackColor = true;
            btnParseResume.Click += btnParseResume_Click;
            // 
            // frmResumeTextFile
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ControlLightLight;
            this.ClientSize = new Size(614, 449);
            this.Controls.Add(btnParseResume);
            this.Controls.Add(grbResumeText);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmResumeTextFile";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Resume Text";
            grbResumeText.ResumeLayout(false);
            grbResumeText.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
