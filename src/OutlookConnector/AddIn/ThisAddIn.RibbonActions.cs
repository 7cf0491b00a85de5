/*
 * Implements the ribbon commands that tie Outlook items to records behind a web API: linking a
 * sender's address to employees or contacts, saving a mail or its attachments as records or
 * documents, sending text to a resume parser, and syncing tasks and appointments. An Outlook item
 * is matched to a server record by querying ExternalApplicationItemExtensions filtered on the
 * item's EntryID, and the ParentEntityId of a match identifies the record. Bulk syncs run on a
 * BackgroundWorker that receives its arguments as an object array, while single task and
 * appointment syncs resolve the item by EntryID first. The methods share static state such as
 * CurrentEmployerUserId, dtContactEmployee, mailItemToSave, notificationDisabledTasks, the
 * auto-sync flags and the Appointments and Tasks queues.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Windows.Forms;
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Layout;
using Belrodex.OutlookConnector.AddIn.OutlookViews;
using Belrodex.WebApiClient.Belrodex.Suite;

namespace Belrodex.OutlookConnector.AddIn
{
    using System.Collections;
    using System.IO.IsolatedStorage;
    using System.Net.Http;
    using Microsoft.Office.Interop.Outlook;

    using Exception = System.Exception;
    using Outlook = Microsoft.Office.Interop.Outlook;

    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
    public sealed partial class ThisAddIn : Microsoft.Office.Tools.Outlook.OutlookAddInBase
    {
        #region Methods

        #region LinkEmail

        /// <summary>
        /// Works on the first selected item only. It fetches the item's existing links and links
        /// any employees or contacts that share the address through
        /// UpdateOutlookItemsForEmailAddress. It then counts the employee and contact links. With
        /// none it opens frmLinkEmail for manual linking; otherwise it reports that the item is
        /// already linked. Exceptions are logged and shown, not rethrown.
        /// </summary>
        internal static async Task LinkEmailAddress(Outlook.Selection selectedItems)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // An empty or null selection does nothing, and no message is shown.
                if (selectedItems != null && selectedItems.Count > 0)
                {
                    string extensionsUrl = String.Empty;
                    string senderEmail = string.Empty;
                    List<ExternalApplicationItemExtensionContract> externalApplicationItemExtensions = null;

                    // Outlook collections are indexed from 1, so index 1 is the first selected
                    // item. A contact contributes its Email1Address.
                    if (selectedItems[1] is Outlook.ContactItem)
                    {
                        var contactItem = (Outlook.ContactItem)selectedItems[1];
                        if (contactItem != null)
                        {
                            // The EntryID is placed inside single quotes in an OData $filter on
                            // ExternalId.
                            extensionsUrl = string.Format("ExternalApplicationItemExtensions?$filter=ExternalId eq '{0}'",contactItem.EntryID.ToString());
                            externalApplicationItemExtensions = await WebApiAgent.GetCollectionFromApi<ExternalApplicationItemExtensionContract>(extensionsUrl);

                            senderEmail = contactItem.Email1Address;
                            if (!String.IsNullOrEmpty(senderEmail))
                            {
                                // The returned list also holds the links posted inside the call,
                                // so the count below includes them when their EntityType is
                                // employee or contact; a freshly linked item can therefore get the
                                // "already been linked" message.
                                externalApplicationItemExtensions = await UpdateOutlookItemsForEmailAddress(senderEmail, contactItem.EntryID, externalApplicationItemExtensions);
                            }
                        }
                    }

                    if (selectedItems[1] is Outlook.MailItem)
                    {
                        var mailItem = (Outlook.MailItem)selectedItems[1];
                        if (mailItem != null)
                        {
                            extensionsUrl = string.Format("ExternalApplicationItemExtensions?$filter=ExternalId eq '{0}'",mailItem.EntryID.ToString());
                            externalApplicationItemExtensions = await WebApiAgent.GetCollectionFromApi<ExternalApplicationItemExtensionContract>(extensionsUrl);

                            // A mail uses GetSenderEmailAddress, so an Exchange sender resolves to
                            // its SMTP address rather than its Exchange address.
                            senderEmail = GetSenderEmailAddress(mailItem);
                            if (!String.IsNullOrEmpty(senderEmail))
                            {
                                externalApplicationItemExtensions = await UpdateOutlookItemsForEmailAddress(senderEmail, mailItem.EntryID, externalApplicationItemExtensions);
                            }
                        }
                    }
               
                    var employeeOrContactExtensionCount = 0;
                    if (externalApplicationItemExtensions != null && externalApplicationItemExtensions.Count > 0)
                    {
                        foreach (var externalApplicationItemExtension in externalApplicationItemExtensions)
                        {
                            // Only employee and contact links are counted, compared
                            // case-insensitively against the two entity type constants; links of
                            // any other type are ignored.
                            if (externalApplicationItemExtension.EntityType.Equals(EmployeeEntityType, StringComparison.OrdinalIgnoreCase) || externalApplicationItemExtension.EntityType.Equals(ContactEntityType, StringComparison.OrdinalIgnoreCase))
                            {
                                employeeOrContactExtensionCount++;
                            }
                        }
                    }

                    // The default cursor is restored before any dialog opens, so the wait cursor
                    // is not shown while the user reads it.
                    Cursor.Current = Cursors.Default;
                    if (employeeOrContactExtensionCount == 0)
                    {
                        // senderEmail is still empty when the item is neither a contact nor a
                        // mail, or when it has no address. In that case the "does not exist"
                        // message is shown instead of the link form.
                        if (senderEmail != string.Empty)
                        {
                            var linkEmailForm = new frmLinkEmail(senderEmail);
                            linkEmailForm.StartPosition = FormStartPosition.CenterScreen;
                            linkEmailForm.ShowDialog();
                        }
                        else
                        {
                            MessageBox.Show("The email address does not exist.", "Link Email Address Result", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    else
                    {
                        MessageBox.Show("This email has already been linked with an employee or contact.", "Link Email Address", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception exception)
            {
                logger.ErrorFormat("Linking email address error: {0} {1}", exception.Message, exception.StackTrace);
                MessageBox.Show("Error linking email address: " + exception.Message, "Linking Email Address Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The sender's SMTP address; an Exchange sender is resolved through its Exchange user.
        /// Returns an empty string when there is none.
        /// </summary>
        internal static string GetSenderEmailAddress(Outlook.MailItem mailItem)
        {
            // An "EX" sender type means SenderEmailAddress holds an Exchange address, not an SMTP
            // one, so the address is taken from the Exchange user's PrimarySmtpAddress.
            if (mailItem.SenderEmailType == "EX")
            {
                var exchangeUser = mailItem.Sender == null ? null : mailItem.Sender.GetExchangeUser();
                return exchangeUser == null ? string.Empty : exchangeUser.PrimarySmtpAddress ?? string.Empty;
            }
            return mailItem.SenderEmailAddress ?? string.Empty;
        }

        /// <summary>
        /// Links the Outlook item to every contact and employee whose contact methods hold the
        /// address and that is not linked yet, and returns the item's links.
        /// </summary>
        internal static async Task<List<ExternalApplicationItemExtensionContract>> UpdateOutlookItemsForEmailAddress(string emailAddress, string entryId, List<ExternalApplicationItemExtensionContract> externalApplicationItemExtensions)
        {
            // A null list is treated as empty, so the result is never null and the caller can
            // count it directly.
            var extensions = externalApplicationItemExtensions ?? new List<ExternalApplicationItemExtensionContract>();
            var users = await GetUsers(entryId, ContactEntityType, EmployeeEntityType, emailAddress);
            foreach (var user in users)
            {
                // Users whose ParentEntityId is already linked are skipped. Because each new link
                // is appended below, a second match for the same entity in users is skipped too,
                // so no duplicate link is posted.
                if (extensions.Any(e => e.ParentEntityId == user.ParentEntityId))
                    continue;

                var externalItem = new ExternalApplicationItemContract
                {
                    ExternalId = entryId,
                    ParentEntityId = user.ParentEntityId,
                    UserId = CurrentEmployerUserId
                };
                // A null response from PostToApi counts as a failed post; that user is left out of
                // the returned list.
                if (await WebApiAgent.PostToApi("ExternalApplicationItems", externalItem) != null)
                {
                    // The user object itself is stamped with the current user id and added, so the
                    // returned list reflects the links just created.
                    user.UserId = CurrentEmployerUserId;
                    extensions.Add(user);
                }
            }
            return extensions;
        }

        #endregion LinkEmail

        #region SyncOutlook

        /// <summary>
        /// Shows frmSyncOutlook modally. Only an OK result starts the sync, and the sync runs on a
        /// BackgroundWorker so the Outlook UI thread is not blocked.
        /// </summary>
        internal static void SyncOutlook()
        {
            try
            {
                var syncOutlookForm = new frmSyncOutlook();
                syncOutlookForm.StartPosition = FormStartPosition.CenterScreen;
                var dialogResult = syncOutlookForm.ShowDialog();

                if (dialogResult.Equals(DialogResult.OK))
                {
                    // notificationDisabledTasks is replaced with a fresh table at the start of
                    // each manual sync run.
                    notificationDisabledTasks = new Hashtable();
                    var outlookSyncOption = syncOutlookForm.outlookSyncOption;
                    var addToOutlookDT = syncOutlookForm.addToOutlookDT;

                    // The sync direction and the table of picked rows are passed together as an object
                    // array, and the DoWork handler must read them in this order.
                    object[] parameters = new object[2] { outlookSyncOption, addToOutlookDT  };

                    // The catch below only covers showing the form and starting the worker. An
                    // exception thrown inside DoWork is passed to the RunWorkerCompleted handler
                    // through its Error property.
                    var worker = new BackgroundWorker();
                    worker.DoWork += WorkerThread_DoWork;
                    worker.RunWorkerCompleted += WorkerThread_RunWorkerCompleted;
                    worker.WorkerSupportsCancellation = true;
                    worker.RunWorkerAsync(parameters);
                }
            }
            catch (Exception exception)
            {
                logger.ErrorFormat("Sync Outlook error: {0} {1}", exception.Message, exception.StackTrace);
                MessageBox.Show(exception.Message, "Sync Outlook Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion SyncOutlook

        #region SaveEmail

        /// <summary>
        /// Fills two shared fields before calling ShowNewMessageForm: dtContactEmployee with the
        /// sender's matching employees and contacts, and mailItemToSave with the mail. Both are
        /// replaced on every call.
        /// </summary>
        internal static async Task SaveEmailAsMessage(Outlook.MailItem mailItem)
        {
            // The employees and contacts the sender is are attached to the new record from the
            // start.
            dtContactEmployee = new System.Data.DataTable();
            // Each row holds a matched record's ParentEntityId as a string under FKGUID and its
            // entity type. With no sender address the table keeps its columns but has no rows.
            dtContactEmployee.Columns.Add("FKGUID");
            dtContactEmployee.Columns.Add("EntityType");
            var senderEmail = GetSenderEmailAddress(mailItem);
            if (!String.IsNullOrEmpty(senderEmail))
            {
                foreach (var user in await GetUsers(mailItem.EntryID, ContactEntityType, EmployeeEntityType, senderEmail))
                {
                    dtContactEmployee.Rows.Add(user.ParentEntityId.ToString(), user.EntityType);
                }
            }

            mailItemToSave = mailItem;
            Globals.ThisAddIn.ShowNewMessageForm();
        }

        /// <summary>
        /// Runs synchronously and returns a completed task. It pre-fills frmAddContactEmployee from
        /// the first selected item. A selection whose first item is neither a contact nor a mail
        /// returns without showing anything.
        /// </summary>
        internal static Task SaveAsEmployeeOrContact(Outlook.Selection selection)
        {
            string firstName = string.Empty, middleName = string.Empty, lastName = string.Empty, email = string.Empty, entryId = string.Empty;
            if (selection[1] is Outlook.ContactItem)
            {
                var contactItem = (Outlook.ContactItem)selection[1];
                firstName = contactItem.FirstName;
                middleName = contactItem.MiddleName;
                lastName = contactItem.LastName;
                email = contactItem.Email1Address;
                entryId = contactItem.EntryID;
            }
            else if (selection[1] is Outlook.MailItem)
            {
                // The sender's display name is split into first, middle and last name.
                var mailItem = (Outlook.MailItem)selection[1];
                // For example, "Mary Ann Lee Smith" gives first name Mary, last name Smith and
                // middle name "Ann Lee". "Cher" gives only a first name. A null sender name leaves
                // all three empty.
                var names = (mailItem.SenderName ?? string.Empty).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (names.Length > 0)
                    firstName = names[0];
                if (names.Length > 1)
                    lastName = names[names.Length - 1];
                if (names.Length > 2)
                    middleName = string.Join(" ", names, 1, names.Length - 2);
                email = GetSenderEmailAddress(mailItem);
                entryId = mailItem.EntryID;
            }
            else
            {
                return Task.CompletedTask;
            }

            // The using block disposes the form once its modal dialog closes.
            using (var addForm = new frmAddContactEmployee(firstName, middleName, lastName, email, entryId))
            {
                addForm.StartPosition = FormStartPosition.CenterScreen;
                addForm.ShowDialog();
            }
            return Task.CompletedTask;
        }

        #endregion SaveEmail

        #region Attachments

        /// <summary>
        /// Saves the selected attachments as documents on the employee or contact linked to their
        /// mail. Nothing is written before a link is found and a document type is chosen.
        /// </summary>
        internal static async Task SaveAsDoc(Outlook.AttachmentSelection attachmentSelection)
        {
            if (attachmentSelection == null || attachmentSelection.Count == 0)
                return;

            // The parent of the first attachment decides the link for all attachments. If that
            // parent is not a mail item, link stays null and the "not linked" message is shown.
            var mailItem = attachmentSelection[1].Parent as Outlook.MailItem;
            var link = mailItem == null ? null : (await WebApiAgent.GetCollectionFromApi<ExternalApplicationItemExtensionContract>(
                    string.Format("ExternalApplicationItemExtensions?$filter=ExternalId eq '{0}'", mailItem.EntryID)))
                .FirstOrDefault(e => e.EntityType != null && (e.EntityType.Equals(EmployeeEntityType, StringComparison.OrdinalIgnoreCase) || e.EntityType.Equals(ContactEntityType, StringComparison.OrdinalIgnoreCase)));
            if (link == null)
            {
                MessageBox.Show("This email is not linked with an employee or contact. Please link the email address first.", "Save Attachment As Document", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            var documentTypeForm = new frmGetDocumentType(link.EntityType, link.ParentEntityId);
            documentTypeForm.StartPosition = FormStartPosition.CenterScreen;
            // Closing the document type form with anything other than OK stops here, before any
            // attachment is written to disk.
            if (documentTypeForm.ShowDialog() != DialogResult.OK)
                return;

            var saved = 0;
            foreach (Outlook.Attachment attachment in attachmentSelection)
            {
                // Each attachment is written to the temp folder under its own file name, read into
                // bytes and deleted before it is posted, so the upload does not depend on the file
                // still existing.
                var path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), attachment.FileName);
                attachment.SaveAsFile(path);
                var document = new DocumentContract
                {
                    FileName = attachment.FileName,
                    FileType = System.IO.Path.GetExtension(attachment.FileName),
                    DocumentTypeId = documentTypeForm.docTypeConfigChoiceId,
                    ParentId = link.ParentEntityId,
                    UserId = CurrentEmployerUserId,
                    Content = Utility.FileToBytes(path)
                };
                System.IO.File.Delete(path);
                // Only posts that return non-null are counted. Three attachments with one failed
                // post end with "2 of 3 attachment(s) saved as documents."
                if (await WebApiAgent.PostToApi("Documents", document) != null)
                    saved++;
            }
            MessageBox.Show(string.Format("{0} of {1} attachment(s) saved as documents.", saved, attachmentSelection.Count), "Save Attachment As Document", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Sends each selected attachment to the resume parser service and shows one message per
        /// attachment. If no service reference is available it returns without a message.
        /// </summary>
        internal static void ParseResumeAttachments(Outlook.AttachmentSelection attachmentSelection)
        {
            var outlookAddInServiceReference = ServiceCallUtility.GetOutlookAddInServiceReference();
            if (outlookAddInServiceReference == null)
                return;

            foreach (Outlook.Attachment attachment in attachmentSelection)
            {
                var path = System.IO.Path.Combine(@"C:\Temp\ResumeParserTempFolder", attachment.FileName);
                attachment.SaveAsFile(path);
                int resumeParseBatchID;
                // ParseResume returns the import GUID and sets the batch id through its out
                // parameter; a Guid.Empty result is reported as a parse failure.
                var resumeImportGUID = outlookAddInServiceReference.ParseResume(Utility.FileToBytes(path), attachment.FileName, out resumeParseBatchID);
                System.IO.File.Delete(path);
                if (resumeImportGUID != Guid.Empty)
                    MessageBox.Show(string.Format("{0} was sent to the resume parser (batch {1}).", attachment.FileName, resumeParseBatchID), "Resume Parse", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                    MessageBox.Show(string.Format("{0} could not be parsed.", attachment.FileName), "Resume Parse Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        internal static void ParseEmail(Outlook.MailItem mailItem)
        {
            // Opens frmResumeTextFile with the mail body. After the dialog closes, only a
            // non-empty ResumeImportGUID produces a message; otherwise nothing is shown.
            var resumeTextForm = new OutlookViews.ResumeParser.frmResumeTextFile(mailItem.Body);
            resumeTextForm.StartPosition = FormStartPosition.CenterScreen;
            resumeTextForm.ShowDialog();
            if (resumeTextForm.ResumeImportGUID != Guid.Empty)
                MessageBox.Show(string.Format("The email text was sent to the resume parser (batch {0}).", resumeTextForm.ResumeParseBatchID), "Resume Parse", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        #endregion Attachments

        #region SyncOutlook Task

        /// <summary>
        /// Resolves the EntryID through the MAPI namespace and syncs the task. If the item is not a
        /// task item, the cast throws and the exception is only logged; unlike SyncTaskItem, no
        /// message box is shown. alertOnComplete defaults to false here but to true in
        /// SyncTaskItem.
        /// </summary>
        internal static async Task SyncTaskByEntryId(string entryId, bool alertOnComplete = false)
        {
            try
            {
                var outlookNameSpace = applicationObj.GetNamespace("MAPI");
                var taskItem = (Outlook.TaskItem)outlookNameSpace.GetItemFromID(entryId);
                if (taskItem != null)
                {
                    await SyncTaskItem(taskItem, alertOnComplete);
                    // The COM object is released only after the awaited sync finishes, because
                    // SyncTaskItem still reads it until then. SyncTaskItem catches its own
                    // exceptions, so this release still runs after a failed sync.
                    if (Marshal.IsComObject(taskItem)) Marshal.ReleaseComObject(taskItem);
                }
            }
            catch (Exception exception)
            {
                logger.ErrorFormat("Sync Outlook Task error: {0} {1}", exception.Message, exception.StackTrace);
            }
        }

        /// <summary>
        /// The first link found for the EntryID gives the server task id, and the task is queried
        /// under the current user. With no link, or no task under that id, UpdateTaskFromTaskItem
        /// receives a new empty TaskContract instead.
        /// </summary>
        internal static async Task SyncTaskItem(Outlook.TaskItem taskItem, bool alertOnComplete = true)
        {
            try
            {
                var subject = taskItem.Subject;
                logger.DebugFormat("Task Sync {0}", subject);
                var task = new TaskContract();
                var extensionsUrl = String.Format("ExternalApplicationItemExtensions?$filter=ExternalId eq '{0}'", taskItem.EntryID.ToString());
                var externalApplicationItemExtensions = await WebApiAgent.GetCollectionFromApi<ExternalApplicationItemExtensionContract>(extensionsUrl);
                if (externalApplicationItemExtensions != null && externalApplicationItemExtensions.Count > 0)
                {
                    var externalApplicationItemExtension = externalApplicationItemExtensions.First();

                    // The id is numeric, so unlike ExternalId it is not quoted in the filter.
                    var taskUrl = string.Format("EmployerUsers({0})/Tasks?$filter=Id eq {1}", CurrentEmployerUserId, externalApplicationItemExtension.ParentEntityId);
                    var matchingTasks = await WebApiAgent.GetCollectionFromApi<TaskContract>(taskUrl);
                    if (matchingTasks != null && matchingTasks.Count > 0)
                    {
                        task = matchingTasks.First();
                    }
                }
                await UpdateTaskFromTaskItem(taskItem, task);
                logger.DebugFormat("Task sync complete {0}", subject);
                if (alertOnComplete)
                {
                    MessageBox.Show("Task sync complete.", "Sync Task Result", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception exception)
            {
                logger.ErrorFormat("Sync Outlook Task error: {0} {1}", exception.Message, exception.StackTrace);
                MessageBox.Show(exception.Message, "Sync Outlook Task Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion SyncOutlook Task

        #region SyncOutlook Appointment

        /// <summary>
        /// Only the EntryID string is queued, not the COM item itself.
        /// </summary>
        internal static void QueueAppointmentItem(Outlook.AppointmentItem appointmentItem)
        {
            Appointments.Add(appointmentItem.EntryID);
        }

        internal static void QueueTaskItem(Outlook.TaskItem taskItem)
        {
            Tasks.Add(taskItem.EntryID);
        }

        /// <summary>
        /// Same pattern as SyncTaskByEntryId. A wrong item type or a lookup failure is logged
        /// without a message, and the appointment is released after the awaited sync.
        /// </summary>
        internal static async Task SyncAppointmentByEntryId(string entryId, bool alertOnComplete = false)
        {
            try
            {
                var outlookNameSpace = applicationObj.GetNamespace("MAPI");
                var appointmentItem = (Outlook.AppointmentItem)outlookNameSpace.GetItemFromID(entryId);
                if (appointmentItem != null)
                {
                    await SyncAppointmentItem(appointmentItem, alertOnComplete);
                    if (Marshal.IsComObject(appointmentItem)) Marshal.ReleaseComObject(appointmentItem);
                }
            }
            catch (Exception exception)
            {
                logger.ErrorFormat("Sync Outlook Appointment error: {0} {1}", exception.Message, exception.StackTrace);
            }
        }

        /// <summary>
        /// Uses only the first link for the EntryID. With no link, or no appointment of that id
        /// under the current user, UpdateAppointmentFromAppointmentItem receives a new empty
        /// AppointmentContract. The numbered debug lines mark how far the sync got when reading the
        /// log.
        /// </summary>
        internal static async Task SyncAppointmentItem(Outlook.AppointmentItem appointmentItem, bool alertOnComplete = true)
        {
            try
            {
                var subject = appointmentItem.Subject;
                logger.DebugFormat("Appointment Sync 1 {0}", subject);
                var appointment = new AppointmentContract();
                var extensionsUrl = string.Format("ExternalApplicationItemExtensions?$filter=ExternalId eq '{0}'",appointmentItem.EntryID.ToString());
                var externalApplicationItemExtensions = await WebApiAgent.GetCollectionFromApi<ExternalApplicationItemExtensionContract>(extensionsUrl);
                logger.DebugFormat("Appointment Sync 2 {0}", subject);
                if (externalApplicationItemExtensions != null && externalApplicationItemExtensions.Count > 0)
                {
                    var externalApplicationItemExtension = externalApplicationItemExtensions.First();

                    var appointmentUrl =  string.Format("EmployerUsers({0})/Appointments?$filter=Id eq {1}",CurrentEmployerUserId, externalApplicationItemExtension.ParentEntityId);
                    var matchingAppointments = await WebApiAgent.GetCollectionFromApi<AppointmentContract>(appointmentUrl);
                    logger.DebugFormat("Appointment Sync 3 {0}", subject);
                    if (matchingAppointments != null && matchingAppointments.Count > 0)
                    {
                        appointment = matchingAppointments.First();
                    }
                }
                logger.DebugFormat("Appointment Sync 4 {0}", subject);
                await UpdateAppointmentFromAppointmentItem(appointmentItem, appointment);
                logger.DebugFormat("Appointment Sync 5 {0}", subject);
                logger.DebugFormat("Appointment sync complete {0}", subject);
                if (alertOnComplete)
                {
                    MessageBox.Show("Appointment sync complete.", "Sync Appointment Result", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception exception)
            {
                logger.ErrorFormat("Sync Outlook Appointment error: {0} {1}", exception.Message, exception.StackTrace);
                MessageBox.Show(exception.Message, "Sync Outlook Appointment Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion SyncOutlook Appointment

        #region OnAddInStartup

        /// <summary>
        /// Returns true only when the API URL is set and the first ".AspNet.Cookie" cookie for that
        /// URL is unexpired and expires more than five minutes from now. A cookie expiring in three
        /// minutes gives false. A cookie with no expiry set has Expires of DateTime.MinValue and
        /// also gives false.
        /// </summary>
        private static bool HasValidAuthenticationCookie()
        {
            if (String.IsNullOrEmpty(WebApiAgent.environmentWebApiUrl))
                return false;
            
            var webApiConnector = new Uri(WebApiAgent.environmentWebApiUrl);
            var currentCookies = WebApiAgent.cookieContainer.GetCookies(webApiConnector);
            foreach (Cookie cookie in currentCookies)
            {
                if (cookie.Name == ".AspNet.Cookie")
                {
                    if (!cookie.Expired)
                    {
                        if (cookie.Expires > DateTime.Now.AddMinutes(5))
                        {
                            return true;
                        }
                    }
                    // The first cookie with the matching name decides the result; later cookies of
                    // the same name are not checked.
                    return false;
                }
            }
            return false;
        }


        /// <summary>
        /// Reads the user's settings. It starts a background bulk sync only when SyncOutlook and
        /// AutoSyncOutlook are both "true", compared case-insensitively. The new-appointment and
        /// new-task auto-sync flags are set whenever settings are returned, whether or not a sync
        /// starts. Errors are only logged.
        /// </summary>
        private static async Task CheckForAutoSync()
        {
            try
            {
                UserSettingContract userSetting = null;

                var settingUrl = string.Format("EmployerUsers({0})/Setting",CurrentEmployerUserId);
                userSetting = await WebApiAgent.GetSingletonFromApi<UserSettingContract>(settingUrl);
                if (userSetting != null)
                {
                    if (userSetting.SyncOutlook.Equals("true",StringComparison.OrdinalIgnoreCase) && userSetting.AutoSyncOutlook.Equals("true", StringComparison.OrdinalIgnoreCase))
                    {
                        // Any unrecognised OutlookSyncOptions text falls back to
                        // Belrodex-to-Outlook; "SyncWithBoth" is what frmSyncOutlook stores for
                        // the two-way option.
                        var outlookSyncOption = OutlookSyncOptions.SyncFromBelrodexToOutlook;
                        if (userSetting.OutlookSyncOptions.Equals("SyncFromBelrodexToOutlook", StringComparison.OrdinalIgnoreCase))
                        {
                            outlookSyncOption = OutlookSyncOptions.SyncFromBelrodexToOutlook;
                        }
                        else if (userSetting.OutlookSyncOptions.Equals("SyncFromOutlookToBelrodex", StringComparison.OrdinalIgnoreCase))
                        {
                            outlookSyncOption = OutlookSyncOptions.SyncFromOutlookToBelrodex;
                        }
                        else if (userSetting.OutlookSyncOptions.Equals("SyncWithBoth", StringComparison.OrdinalIgnoreCase))
                        {
                            outlookSyncOption = OutlookSyncOptions.SyncBothBelrodexAndOutlook;
                        }

                        // Unlike the manual sync, which passes the option and a table, this array
                        // holds just the option, so the auto-sync DoWork handler must read only
                        // element 0.
                        object[] parameters = new object[1] { outlookSyncOption };
                        
                        var worker = new BackgroundWorker();
                        worker.DoWork += AutoSyncWorkerThread_DoWork;
                        worker.RunWorkerCompleted += AutoSyncWorkerThread_RunWorkerCompleted;
                        worker.WorkerSupportsCancellation = true;
                        worker.RunWorkerAsync(parameters);
                    }

                    autoSyncNewAppointments = userSetting.OutlookAutoSyncAppointments.Equals("true", StringComparison.OrdinalIgnoreCase);
                    autoSyncNewTasks = userSetting.OutlookAutoSyncTasks.Equals("true", StringComparison.OrdinalIgnoreCase);
                }
            }
            catch (Exception exception)
            {
                logger.ErrorFormat("CheckForAutoSync error: {0} {1}", exception.Message, exception.StackTrace);
            }
        }

        /// <summary>
        /// Attempts a login through LoginToBelrodex(false) when no user is logged in. If that still
        /// fails, no sync runs.
        /// </summary>
        private static async Task ProcessSyncAtStartup(OutlookSyncOptions outlookSyncOption)
        {
            var isUserLoggedIn = IsUserLoggedIn();
            if (!isUserLoggedIn)
            {
                isUserLoggedIn = await LoginToBelrodex(false);
            }

            if (isUserLoggedIn)
            {
                switch (outlookSyncOption)
                {
                    case OutlookSyncOptions.SyncFromBelrodexToOutlook:
                        await SyncFromBelrodexToOutlook();
                        break;
                    case OutlookSyncOptions.SyncFromOutlookToBelrodex:
                        // The Outlook-to-server direction syncs appointments first and then tasks,
                        // one after the other. Any option value not listed in this switch does
                        // nothing.
                        await SyncAppointmentsFromOutlookToBelrodex();
                        await SyncTasksFromOutlookToBelrodex();
                        break;
                    case OutlookSyncOptions.SyncBothBelrodexAndOutlook:
                        await SyncWithBothBelrodexAndOutlook();
                        break;
                }
            }
        }
        #endregion OnAddInStartup
        #endregion Methods
    }
}
