/*
 * Supplies Outlook's custom ribbon markup and answers its callbacks. GetCustomUI hands the
 * embedded Explorer markup to Office, Ribbon_Load keeps the IRibbonUI handle, the GetVisible and
 * image callbacks decide tab visibility and pictures, and OnMyButtonClick runs the commands. A
 * click handles the login button first. For any other button it makes sure a session exists, then
 * branches on the type of control.Context and on control.Id to call the matching ThisAddIn
 * routine. Parse commands first make sure a fixed local temp folder exists, and command failures
 * are logged through ThisAddIn.logger and shown in a message box instead of being thrown back to
 * Office.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;

using Microsoft.Office.Tools.Ribbon;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Outlook;

using Exception = System.Exception;
using View = Microsoft.Office.Interop.Outlook.View;

namespace Belrodex.OutlookConnector.AddIn.Ribbon
{
    /// <summary>
    /// Office finds Ribbon_Load, the GetVisible, image and button callbacks named in the ribbon
    /// markup through COM. The class must therefore stay COM-visible, and those methods must stay
    /// public with the signatures the markup expects.
    /// </summary>
    [ComVisible(true)]
    public class Ribbon : IRibbonExtensibility
    {
        /// <summary>
        /// Handle received in Ribbon_Load; it is null until Office has loaded the markup.
        /// </summary>
        private IRibbonUI ribbon;
        /// <summary>
        /// Outlook application given to the second constructor; the parameterless constructor
        /// leaves it null.
        /// </summary>
        private Microsoft.Office.Interop.Outlook.Application olApplication;
        /// <summary>
        /// Helper owned by this instance, used here only to create the temp folder when it is
        /// missing.
        /// </summary>
        private ServiceCallUtility serviceCallUtility = new ServiceCallUtility();

        public Ribbon()
        {
        }

        public Ribbon(Microsoft.Office.Interop.Outlook.Application outlookApplication)
        {
            olApplication = outlookApplication;
        }

        #region IRibbonExtensibility Members

        /// <summary>
        /// Display XML by explorer.
        /// </summary>
        /// <param name="ribbonID">ribbonID</param>
        /// <returns>return string</returns>
        public string GetCustomUI(string ribbonID)
        {
            // Office calls this once for each ribbon type it opens. Only the main Explorer window
            // gets markup. Any other ID, such as an inspector window's, gets an empty string,
            // which tells Office to add no custom UI there.
            switch (ribbonID)
            {
                case "Microsoft.Outlook.Explorer":
                    {
                        // GetResourceText matches this name ignoring case; if no embedded resource
                        // matches, it returns null, not an empty string.
                        return GetResourceText("Belrodex.OutlookConnector.AddIn.Ribbon.Explorer.xml");
                    }
                default:
                    return string.Empty;
            }
        }

        #endregion

        #region Ribbon Callbacks
        //Create callback methods here. For more information about adding callback methods, visit http://go.microsoft.com/fwlink/?LinkID=271226

        /// <summary>
        /// Raised when the Ribbon.xml is loaded.
        /// </summary>
        /// <param name="ribbonUI">ribbonUI</param>
        public void Ribbon_Load(IRibbonUI ribbonUI)
        {
            // The handle is stored twice, in the instance field and in the static ThisAddIn.ribbon
            // field, so code in ThisAddIn can reach the same IRibbonUI without holding a reference
            // to this object.
            this.ribbon = ribbonUI;

            ThisAddIn.ribbon = ribbonUI;
        }

        /// <summary>
        /// Set the visibility of a Ribbon Tab.
        /// </summary>
        /// <param name="control">control</param>
        /// <returns>return result</returns>
        public bool MyTab_GetVisible(IRibbonControl control)
        {
            // In an Explorer, the tab shows only when exactly one item is selected, that item is a
            // MailItem, and it has been sent. For example, two selected messages give Count 2 and
            // hide the tab; one unsent draft has Sent false and also hides it.
            if (control.Context is Explorer)
            {
                Explorer oe = control.Context as Explorer;
                // Outlook collections are 1-based, so olSelection[1] below is the first item, and
                // here the only one.
                Selection olSelection = oe.Selection;

                if (olSelection.Count == 1)
                {
                    // Selected items can be of many COM types; the MailItem test screens out
                    // meetings, contacts and reports before Sent is read.
                    if (olSelection[1] is MailItem)
                    {
                        MailItem olmail = olSelection[1] as MailItem;

                        if (olmail.Sent)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else if (control.Context is Inspector)
            {
                // In an Inspector, the tab shows only when the open item is a sent MailItem; an
                // unsent draft or any non-mail item hides it.
                Inspector oInspector = control.Context as Inspector;
                if (oInspector.CurrentItem is MailItem)
                {
                    MailItem olMail = oInspector.CurrentItem as MailItem;

                    if (olMail.Sent)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // Any other context keeps the tab visible, including a null context, because both
                // type tests fail for null.
                return true;
            }
        }

        /// <summary>
        /// MyTabInspector_GetVisible
        /// </summary>
        /// <param name="control">IRibbonControl</param>
        /// <returns>bool</returns>
        public bool MyTabInspector_GetVisible(IRibbonControl control)
        {
            // Same rule as the inspector branch of MyTab_GetVisible, but here an Explorer context,
            // like any non-inspector context, always shows the tab.
            if (control.Context is Inspector)
            {
                Inspector oInspector = control.Context as Inspector;
                if (oInspector.CurrentItem is MailItem)
                {
                    MailItem olMail = oInspector.CurrentItem as MailItem;

                    if (olMail.Sent)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// GetCurrentUserImage
        /// </summary>
        /// <param name="control">IRibbonControl</param>
        /// <returns>IPictureDisp</returns>
        public stdole.IPictureDisp GetCurrentUserImage(IRibbonControl control)
        {
            // The picture depends on the address type of the signed-in user. An Exchange entry
            // ("EX") gets the picture held in Globals.ThisAddIn.PictureDisplay; SMTP or any other
            // type gets null, so no picture is supplied.
            Microsoft.Office.Interop.Outlook.AddressEntry currentUser = Globals.ThisAddIn.Application.Session.CurrentUser.AddressEntry;

            if (currentUser.Type == "EX")
            {
                return Globals.ThisAddIn.PictureDisplay;
            }

            return null;
        }

        /// <summary>
        /// Call on <param name="control"/> button click for ribbon.
        /// </summary>
        /// <param name="control">control</param>
        public async void OnMyButtonClick(IRibbonControl control)
        {
            // The handler is async void, so no caller can observe a failed Task. This outer try is
            // what stops an exception thrown after any await from escaping; it logs the exception
            // and shows it instead.
            try
            {
                // The login button is handled before any context or logged-in check, and it passes
                // true to the login routine; the implicit login further down passes false.
                if (control.Id == "LoginButton")
                {
                    Cursor.Current = Cursors.WaitCursor;

                    await ThisAddIn.LoginToBelrodex(true);

                    Cursor.Current = Cursors.Default;

                    return;
                }

                var objectContext = control.Context;

                // Every other command needs a session. When there is none, a login is attempted
                // inline, and a false result ends the click with no message.
                if (!ThisAddIn.IsUserLoggedIn())
                {
                    // An await resumes on SynchronizationContext.Current. Installing a
                    // WindowsFormsSynchronizationContext when none is set makes the rest of this
                    // handler continue on the UI thread, including its COM calls and message
                    // boxes.
                    if (SynchronizationContext.Current == null)
                    {
                        SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                    }

                    bool loginResult = await ThisAddIn.LoginToBelrodex(false);

                    if (!loginResult)
                    {
                        return; 
                    }
                }

                // Working folder that the parse commands require. It is checked or created in this
                // method, but its path is not passed to the ThisAddIn routines.
                string selected_folder = @"C:\Temp\ResumeParserTempFolder";
                string selectionData = String.Empty;

                // Right-click on attachments: each command here acts on the whole
                // AttachmentSelection.
                if (objectContext is AttachmentSelection)
                {
                    bool isAttachmentSelection = false;
                    selectionData = "Context = AttachmentSelection\n";

                    AttachmentSelection attachmentSelection = objectContext as AttachmentSelection;
                    if (attachmentSelection != null)
                    {
                        isAttachmentSelection = true;
                    }

                    foreach (Attachment attachment in attachmentSelection)
                    {
                        selectionData += attachment.DisplayName + "\n";
                    }

                    if (control.Id == "ParseResumeAttachment")
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        bool folderExists = Directory.Exists(selected_folder);
                        // CreateFolder runs only when the folder is missing, and existence is read
                        // again only when it reports success. A false return leaves folderExists
                        // false and leads to the missing-folder message.
                        if (!folderExists && serviceCallUtility.CreateFolder(selected_folder))
                        {
                            folderExists = Directory.Exists(selected_folder);
                        }

                        if (folderExists)
                        {
                            try
                            {
                                // Called without await, unlike SaveAsDoc, so this catch only sees
                                // exceptions thrown during the call itself.
                                ThisAddIn.ParseResumeAttachments(attachmentSelection);
                            }
                            catch (Exception ex)
                            {
                                ThisAddIn.logger.ErrorFormat("Resume Parsing Error: {0} {1}", ex.Message, ex.StackTrace);

                                System.Windows.Forms.MessageBox.Show(ex.Message, "Resume Parse Failed", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            // Shown with the information icon and the attempted path when the
                            // folder still does not exist.
                            System.Windows.Forms.MessageBox.Show(String.Format("Folder {0} is missing.", selected_folder), "Resume Parse Failed", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        }

                        Cursor.Current = Cursors.Default;
                    }
                    else if (control.Id == "SaveAsDoc")
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        try
                        {
                            // Saving attachments as a document needs no temp-folder check, unlike
                            // resume parsing.
                            await ThisAddIn.SaveAsDoc(attachmentSelection);
                        }
                        catch (Exception ex)
                        {
                            ThisAddIn.logger.ErrorFormat("Save Attachment as Document Error: {0} {1}", ex.Message, ex.StackTrace);

                            System.Windows.Forms.MessageBox.Show(ex.Message, "Save Attachment As Document Failed", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        }

                        Cursor.Current = Cursors.Default;
                    }
                }
                else if (objectContext is Folder)
                {
                    // The folder, shortcut, store, view, inspector and navigation contexts run no
                    // command here; each only writes a description into selectionData.
                    selectionData = "Context = Folder\n";
                    Folder folder = objectContext as Folder;
                    selectionData = selectionData + folder.Name;
                }
                else if (objectContext is Selection)
                {
                    // Item context menus: each command below takes what it needs from this 1-based
                    // Selection.
                    Cursor.Current = Cursors.WaitCursor;

                    selectionData = "Context = Selection\n";
                    Selection selection = objectContext as Selection;

                    // With Count 1, the single item's subject and modification time are recorded;
                    // any other count, including 0, records only the count.
                    if (selection.Count == 1)
                    {
                        OutlookItem selectedItem = new OutlookItem(selection[1]);
                        selectionData += selectedItem.Subject + "\n" + selectedItem.LastModificationTime;
                    }
                    else
                    {
                        selectionData += "Multiple Selection Count = " + selection.Count;
                    }

                    Cursor.Current = Cursors.Default;

                    // Only the first selected item is parsed, and only when it is a MailItem; any
                    // other items in a multi-select are ignored.
                    if (control.Id == "ParseEmailTextContextButton")
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        bool folderExists = Directory.Exists(selected_folder);
                        if (!folderExists && serviceCallUtility.CreateFolder(selected_folder))
                        {
                            folderExists = Directory.Exists(selected_folder);
                        }

                        if (folderExists)
                        {
                            try
                            {
                                if (selection != null && selection.Count > 0 && selection[1] is MailItem)
                                {
                                    ThisAddIn.ParseEmail((MailItem)selection[1]);
                                }
                            }
                            catch (Exception ex)
                            {
                                ThisAddIn.logger.ErrorFormat("Parse Email Text Error: {0} {1}", ex.Message, ex.StackTrace);

                                System.Windows.Forms.MessageBox.Show(ex.Message, "Parse Email Text Failed", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show(String.Format("Folder {0} is missing.", selected_folder), "Parse Email Text Failed", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        }

                        Cursor.Current = Cursors.Default;
                    }
                    else if (control.Id == "LinkEmailContextButton")
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        try
                        {
                            // Only the first item's type is tested, but the whole Selection,
                            // whatever its later items are, goes to LinkEmailAddress.
                            if (selection != null && selection.Count > 0 && selection[1] is MailItem)
                            {
                                await ThisAddIn.LinkEmailAddress(selection);
                            }
                        }
                        catch (Exception ex)
                        {
                            ThisAddIn.logger.ErrorFormat("Link Email Error: {0} {1}", ex.Message, ex.StackTrace);

                            System.Windows.Forms.MessageBox.Show(ex.Message, "Link Email Failed", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        }

                        Cursor.Current = Cursors.Default;
                    }
                    else if (control.Id == "SyncAppointmentWithBelrodex")
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        try
                        {
                            // Items are synced one at a time in selection order, each awaited
                            // before the next, and non-appointments are skipped. Because the try
                            // wraps the loop, one failure stops the rest. For example, with three
                            // appointments selected and the second failing, the first is synced,
                            // the third is not, and one message box appears.
                            for (int x = 1; x <= selection.Count; x++)
                            {
                                if (selection[x] is AppointmentItem)
                                {
                                    AppointmentItem appointment = null;
                                    appointment = (AppointmentItem)selection[x];

                                    UserProperty appointmentModifiedDateUserProperty;
                                    // Each appointment gets a text user property named
                                    // ModifiedDate set to the current local time. The item is
                                    // saved before syncing, so the stored item already carries the
                                    // stamp when SyncAppointmentItem receives it.
                                    appointmentModifiedDateUserProperty = appointment.UserProperties.Add("ModifiedDate", OlUserPropertyType.olText, OlDefaultFolders.olFolderCalendar, OlUserPropertyType.olText);
                                    appointmentModifiedDateUserProperty.Value = DateTime.Now;
                                    appointment.Save();

                                    await ThisAddIn.SyncAppointmentItem(appointment, true);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            ThisAddIn.logger.ErrorFormat("Sync Appointment Error: {0} {1}", ex.Message, ex.StackTrace);

                            System.Windows.Forms.MessageBox.Show(ex.Message, "Sync Appointment Failed", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        }

                        Cursor.Current = Cursors.Default;
                    }
                    else if (control.Id == "SyncTaskWithBelrodex")
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        try
                        {
                            // Same pattern as appointments, for TaskItem: stamp ModifiedDate,
                            // save, then await the sync. The first failure ends the loop for the
                            // remaining tasks.
                            for (int x = 1; x <= selection.Count; x++)
                            {
                                if (selection[x] is TaskItem)
                                {
                                    TaskItem taskItem = null;
                                    taskItem = (TaskItem)selection[x];

                                    UserProperty taskModifiedDateUserProperty;

                                    taskModifiedDateUserProperty = taskItem.UserProperties.Add("ModifiedDate", OlUserPropertyType.olText, OlDefaultFolders.olFolderCalendar, OlUserPropertyType.olText);
                                    taskModifiedDateUserProperty.Value = DateTime.Now;
                                    taskItem.Save();

                                    await ThisAddIn.SyncTaskItem(taskItem, true);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            ThisAddIn.logger.ErrorFormat("Sync Task Error: {0} {1}", ex.Message, ex.StackTrace);

                            System.Windows.Forms.MessageBox.Show(ex.Message, "Sync Task Failed", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        }

                        Cursor.Current = Cursors.Default;
                    }
                    else if (control.Id == "SaveAsContactOrEmployeeContextButton" || control.Id == "SaveAsContactEmployeeFromContact")
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        try
                        {
                            // Both context IDs share this path. The whole selection is passed
                            // after only a non-empty check, with no item-type test, unlike the
                            // Explorer button, which requires the first item to be a MailItem.
                            if (selection != null && selection.Count > 0)
                            {
                                await ThisAddIn.SaveAsEmployeeOrContact(selection);
                            }
                        }
                        catch (Exception ex)
                        {
                            ThisAddIn.logger.ErrorFormat("Save as Contact or Employee Error: {0} {1}", ex.Message, ex.StackTrace);

                            System.Windows.Forms.MessageBox.Show(ex.Message, "Save As Contact Or Employee Failed", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        }

                        Cursor.Current = Cursors.Default;
                    }
                    else if (control.Id == "SaveEmailAsMessageContextButton")
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        try
                        {
                            // Only the first item is saved, and only when it is a MailItem.
                            if (selection != null && selection.Count > 0 && selection[1] is MailItem)
                            {
                                await ThisAddIn.SaveEmailAsMessage((MailItem)selection[1]);
                            }
                        }
                        catch (Exception ex)
                        {
                            ThisAddIn.logger.ErrorFormat("Save Email As Message Error: {0} {1}", ex.Message, ex.StackTrace);

                            System.Windows.Forms.MessageBox.Show(ex.Message, "Save Email As Message Failed", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        }

                        Cursor.Current = Cursors.Default;
                    }

                    selection = null;
                }
                else if (objectContext is OutlookBarShortcut)
                {
                    selectionData = "Context = OutlookBarShortcut\n";
                    OutlookBarShortcut shortcut = objectContext as OutlookBarShortcut;
                    selectionData = selectionData + shortcut.Name;
                }
                else if (objectContext is Store)
                {
                    selectionData = "Context = Store\n";
                    Store store = objectContext as Store;
                    selectionData = selectionData + store.DisplayName;
                }
                else if (objectContext is View)
                {
                    selectionData = "Context = View\n";
                    View view = objectContext as View;
                    selectionData = selectionData + view.Name;
                }
                else if (objectContext is Inspector)
                {
                    selectionData = "Context = Inspector\n";
                    Inspector myInspector = objectContext as Inspector;
                    OutlookItem inspectorItem = new OutlookItem(myInspector.CurrentItem);
                    selectionData += inspectorItem.Subject;
                }
                else if (objectContext is Explorer)
                {
                    bool isAttachementSelection = false;
                    selectionData = "Context = Explorer\n";
                    Explorer explorer = objectContext as Explorer;
                    // Explorer ribbon buttons: the window's item selection is read up front and
                    // used after the attachment block.
                    var selection  = explorer.Selection;

                    if (!isAttachementSelection)
                    {
                        // Attachments selected in the reading pane. When this is non-null, the
                        // resume and SaveAsDoc buttons act on it with the same folder check and
                        // error handling as the attachment context menu.
                        AttachmentSelection explorerSelectedAttachment = explorer.AttachmentSelection;
                        if (explorerSelectedAttachment != null)
                        {
                            if (control.Id == "ParseResumeAttachment")
                            {
                                Cursor.Current = Cursors.WaitCursor;

                                bool folderExists = Directory.Exists(selected_folder);
                                if (!folderExists && serviceCallUtility.CreateFolder(selected_folder))
                                {
                                    folderExists = Directory.Exists(selected_folder);
                                }

                                if (folderExists)
                                {
                                    try
                                    {
                                        ThisAddIn.ParseResumeAttachments(explorerSelectedAttachment);
                                    }
                                    catch (Exception ex)
                                    {
                                        ThisAddIn.logger.ErrorFormat("Resume Parsing Error: {0} {1}", ex.Message, ex.StackTrace);

                                        System.Windows.Forms.MessageBox.Show(ex.Message, "Resume Parse Failed", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                                    }
                                }
                                else
                                {
                                    System.Windows.Forms.MessageBox.Show(String.Format("Folder {0} is missing.", selected_folder), "Resume Parse Failed", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                                }

                                Cursor.Current = Cursors.Default;
                            }
                            else if (control.Id == "SaveAsDoc")
                            {
                                Cursor.Current = Cursors.WaitCursor;

                                try
                                {
                                    await ThisAddIn.SaveAsDoc(explorerSelectedAttachment);
                                }
                                catch (Exception ex)
                                {
                                    ThisAddIn.logger.ErrorFormat("Save Attachment as Document Error: {0} {1}", ex.Message, ex.StackTrace);

                                    System.Windows.Forms.MessageBox.Show(ex.Message, "Save Attachment As Document Failed", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                                }

                                Cursor.Current = Cursors.Default;
                            }
                        }
                    }

                    if (selection.Count == 1)
                    {
                        OutlookItem selectedItem = new OutlookItem(selection[1]);
                        selectionData += selectedItem.Subject + "\n" + selectedItem.LastModificationTime;
                    }
                    else
                    {
                        selectionData += "Multiple Selection Count = " + selection.Count;
                    }

                    // Unlike the context-menu version, the folder check runs inside the try and
                    // only after the first item is confirmed to be a MailItem. A non-mail
                    // selection therefore neither creates the folder nor shows a message.
                    if (control.Id == "ParseEmailTextButton")
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        try
                        {
                            if (selection != null && selection.Count > 0 && selection[1] is MailItem)
                            {
                                bool folderExists = Directory.Exists(selected_folder);
                                if (!folderExists && serviceCallUtility.CreateFolder(selected_folder))
                                {
                                    folderExists = Directory.Exists(selected_folder);
                                }

                                if (folderExists)
                                {
                                    ThisAddIn.ParseEmail((MailItem)selection[1]);
                                }
                                else
                                {
                                    System.Windows.Forms.MessageBox.Show(String.Format("Folder {0} is missing.", selected_folder), "Parse Email Text Failed", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            ThisAddIn.logger.ErrorFormat("Parse Email Text Error: {0} {1}", ex.Message, ex.StackTrace);

                            System.Windows.Forms.MessageBox.Show(ex.Message, "Parse Email Text Failed", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        }

                        Cursor.Current = Cursors.Default;
                    }
                    else if (control.Id == "LinkEmailButton")
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        try
                        {
                            if (selection != null && selection.Count > 0 && selection[1] is MailItem)
                            {
                                // Same rule as the context menu: the first item must be a mail,
                                // and the whole selection is passed on.
                                await ThisAddIn.LinkEmailAddress(selection);
                            }
                        }
                        catch (Exception ex)
                        {
                            ThisAddIn.logger.ErrorFormat("Link Email Error: {0} {1}", ex.Message, ex.StackTrace);

                            System.Windows.Forms.MessageBox.Show(ex.Message, "Link Email Failed", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        }

                        Cursor.Current = Cursors.Default;
                    }
                    else if (control.Id == "SyncButton")
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        try
                        {
                            // SyncOutlook uses no selection and is called without await, so only
                            // exceptions thrown during the call itself are caught here.
                            ThisAddIn.SyncOutlook();
                        }
                        catch (Exception ex)
                        {
                            ThisAddIn.logger.ErrorFormat("Sync Outlook Error: {0} {1}", ex.Message, ex.StackTrace);

                            System.Windows.Forms.MessageBox.Show(ex.Message, "Sync Failed", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        }

                        Cursor.Current = Cursors.Default;
                    }
                    else if (control.Id == "SaveAsContactOrEmployeeButton")
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        try
                        {
                            // Unlike its context-menu counterpart, this button requires the first
                            // item to be a MailItem before the whole selection is passed on.
                            if (selection != null && selection.Count > 0 && selection[1] is MailItem)
                            {
                                await ThisAddIn.SaveAsEmployeeOrContact(selection);
                            }
                        }
                        catch (Exception ex)
                        {
                            ThisAddIn.logger.ErrorFormat("Save as Contact or Employee Error: {0} {1}", ex.Message, ex.StackTrace);

                            System.Windows.Forms.MessageBox.Show(ex.Message, "Save As Contact Or Employee Failed", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        }

                        Cursor.Current = Cursors.Default;
                    }
                    else if (control.Id == "SaveEmailAsMessageButton")
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        try
                        {
                            if (selection != null && selection.Count > 0 && selection[1] is MailItem)
                            {
                                // Only the first item is saved as a message.
                                await ThisAddIn.SaveEmailAsMessage((MailItem)selection[1]);
                            }
                        }
                        catch (Exception ex)
                        {
                            ThisAddIn.logger.ErrorFormat("Save Email As Message Error: {0} {1}", ex.Message, ex.StackTrace);

                            System.Windows.Forms.MessageBox.Show(ex.Message, "Save Email As Message Failed", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        }

                        Cursor.Current = Cursors.Default;
                    }

                    selection = null;
                }
                else if (objectContext is NavigationGroup)
                {
                    selectionData = "Context = NavigationGroup\n";
                    NavigationGroup navigationGroup = objectContext as NavigationGroup;
                    selectionData = selectionData + navigationGroup.Name;
                }
                else if (objectContext is NavigationModule)
                {
                    selectionData = "Context = NavigationModule";
                }
                else
                {
                    // Reached for a null context or a context type not tested above; no command
                    // runs.
                    selectionData = objectContext == null ? "Context = Null" : "Context = Unknown";
                }

                selected_folder = null;
                selectionData = null;
                objectContext = null;
            }
            catch (Exception ex)
            {
                // Catches anything not handled by a command's own try, such as failures in login,
                // in reading the context, or in accessing the selection.
                ThisAddIn.logger.ErrorFormat("Belrodex Outlook Connector Error: {0} {1}", ex.Message, ex.StackTrace);

                System.Windows.Forms.MessageBox.Show(ex.Message, "Belrodex Outlook Connector Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Read xml.
        /// </summary>
        /// <param name="resourceName">resourceName</param>
        /// <returns>return resource</returns>
        private static string GetResourceText(string resourceName)
        {
            // Searches the executing assembly's resource names rather than opening the name
            // directly, so a name that differs only in case still matches; the first match is read
            // in full.
            Assembly asm = Assembly.GetExecutingAssembly();
            string[] resourceNames = asm.GetManifestResourceNames();

            for (int i = 0; i < resourceNames.Length; ++i)
            {
                if (string.Compare(resourceName, resourceNames[i], StringComparison.OrdinalIgnoreCase) == 0)
                {
                    using (StreamReader resourceReader = new StreamReader(asm.GetManifestResourceStream(resourceNames[i])))
                    {
                        if (resourceReader != null)
                        {
                            return resourceReader.ReadToEnd();
                        }
                    }
                }
            }

            // Null when no resource name matches; GetCustomUI returns that null to Office.
            return null;
        }
        #endregion

        public stdole.IPictureDisp GetImage(string imageName)
        {
            // imageName is not read: every name yields the same embedded icon, converted to an
            // IPictureDisp.
            return PictureConverter.IconToPictureDisp(Properties.Resources.BelrodexIcon);
        }
    }
}
