using Microsoft.Office.Interop.Outlook;
using Microsoft.Office.Tools.Outlook;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Belrodex.OutlookConnector.AddIn.Ribbon;
using Microsoft.OData.Client;
using Belrodex.WebApiClient.Belrodex.Suite;
using log4net;
using Application = Microsoft.Office.Interop.Outlook.Application;
using BackgroundWorker = System.ComponentModel.BackgroundWorker;
using DoWorkEventArgs = System.ComponentModel.DoWorkEventArgs;
using Explorer = Microsoft.Office.Interop.Outlook.Explorer;
using Inspector = Microsoft.Office.Interop.Outlook.Inspector;
using RunWorkerCompletedEventArgs = System.ComponentModel.RunWorkerCompletedEventArgs;
using MAPIFolder = Microsoft.Office.Interop.Outlook.MAPIFolder;
using NameSpace = Microsoft.Office.Interop.Outlook.NameSpace;
using System.Data;
using log4net.Core;
using Task = System.Threading.Tasks.Task;
using Exception = System.Exception;
using System.Security.Permissions;
using System.Collections.Specialized;

namespace Belrodex.OutlookConnector.AddIn
{
    [System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
    [global::Microsoft.VisualStudio.Tools.Applications.Runtime.StartupObjectAttribute(0)]
    public sealed partial class ThisAddIn : Microsoft.Office.Tools.Outlook.OutlookAddInBase
    {
     
        private static void UpdateAppointmentItemInOutlook(AppointmentContract appointment, string outlookEntryItemId)
        {
            if (appointment != null && appointment.Id != Guid.Empty)
                try
                {
                    var reminderTime = 0;
                    if (appointment.ReminderInterval > 0 && appointment.ReminderUnits >= 0)
                        reminderTime = Utility.ReturnNoOfMinutes(appointment.ReminderInterval, appointment.ReminderUnits);

                    var outlookNs = applicationObj.GetNamespace("MAPI");
                    var calendarFolder = outlookNs.GetDefaultFolder(OlDefaultFolders.olFolderCalendar);
                    if (calendarFolder != null)
                    {
                        AppointmentItem appointmentItem = (AppointmentItem)outlookNs.GetItemFromID(outlookEntryItemId, calendarFolder.StoreID);
                        if (appointmentItem != null)
                        {
                            appointmentItem.Duration =
                                (int)(appointment.EndDate.DateTime - appointment.StartDate.DateTime).TotalMinutes;
                            appointmentItem.Subject = appointment.Subject;
                            appointmentItem.Body = appointment.Body;
                            appointmentItem.BusyStatus = OlBusyStatus.olBusy;
                            appointmentItem.Location = appointment.Location;
                            appointmentItem.ReminderMinutesBeforeStart = reminderTime;
                            appointmentItem.ReminderSet = appointment.ReminderEnabled;
                            appointmentItem.Start = appointment.StartDate.DateTime;
                            appointmentItem.StartUTC = appointment.StartDate.UtcDateTime;
                            appointmentItem.End = appointment.EndDate.DateTime;
                            appointmentItem.EndUTC = appointment.EndDate.UtcDateTime;

                            appointmentItem.AllDayEvent = appointment.IsAllDayEvent;

                            if (appointment.IsAllDayEvent)
                                appointmentItem.End = appointmentItem.End.AddDays(1);

                            appointmentItem.Save();
                            if (Marshal.IsComObject(appointmentItem)) Marshal.ReleaseComObject(appointmentItem);
                        }
                    }
                }
                catch (COMException comEx)
                {
                    logger.ErrorFormat("Update Appointment in Outlook failed: {0} {1}", comEx.Message,
                        comEx.StackTrace);
                }
                catch (Exception ex)
                {
                    logger.ErrorFormat("Update Appointment in Outlook failed: {0} {1}", ex.Message,
                        ex.StackTrace);
                }
        }

        private static void UpdateTaskItemInOutlook(TaskContract task, string outlookEntryItemId)
        {
            if (task != null && task.Id != Guid.Empty)
                try
                {
                    var reminderTime = 0;
                    if (task.ReminderInterval > 0 && task.ReminderUnits >= 0)
                        reminderTime = Utility.ReturnNoOfMinutes(task.ReminderInterval, task.ReminderUnits);

                    var outlookNs = applicationObj.GetNamespace("MAPI");
                    var taskFolder = outlookNs.GetDefaultFolder(OlDefaultFolders.olFolderTasks);
                    if (taskFolder != null)
                    {
                        TaskItem taskItem = (TaskItem)outlookNs.GetItemFromID(outlookEntryItemId, taskFolder.StoreID);
                        if (taskItem != null)
                        {
                            taskItem.Subject = task.Subject;
                            taskItem.Body = task.Body;
                            taskItem.StartDate = task.StartDate.DateTime;
                            taskItem.DueDate = task.DueDate.DateTime;
                            taskItem.ReminderSet = task.ReminderEnabled;
                            if (task.ReminderEnabled)
                            {
                                taskItem.ReminderTime = task.DueDate.DateTime.AddMinutes(-reminderTime);
                            }

                            taskItem.Complete = task.IsComplete;
                            taskItem.Save();
                            if (Marshal.IsComObject(taskItem)) Marshal.ReleaseComObject(taskItem);
                        }
                    }
                }
                catch (COMException comEx)
                {
                    logger.ErrorFormat("Update Task in Outlook failed: {0} {1}", comEx.Message,
                        comEx.StackTrace);
                }
                catch (Exception ex)
                {
                    logger.ErrorFormat("Update Task in Outlook failed: {0} {1}", ex.Message,
                        ex.StackTrace);
                }
        }

        protected override Microsoft.Office.Core.IRibbonExtensibility CreateRibbonExtensibilityObject()
        {
            return new Ribbon.Ribbon(applicationObj);
        }

        #region Events

        // App Events
        private void TaskWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (Tasks.Count > 0)
                TaskWorker.RunWorkerAsync();
        }

        private void TaskWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                var id = Tasks[0];
                Tasks.Remove(id);

                Task.WaitAll(new Task[] {SyncTaskByEntryId(id)});
            }
            catch
            {
                TaskWorker.CancelAsync();
            }
        }

        void Tasks_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (!TaskWorker.IsBusy)
            {
                TaskWorker.RunWorkerAsync();
            }
        }

        private void AppointmentWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            logger.Debug("Worker complete");

            if (Appointments.Count <= 0) return;

            logger.Debug("Worker complete: appointments found, running worker");
            AppointmentWorker.RunWorkerAsync();
        }

        private void AppointmentWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            logger.Debug("Worker: do work");

            try
            {
                var id = Appointments[0];
                Appointments.Remove(id);

                Task.WaitAll(new Task[] {SyncAppointmentByEntryId(id)});
            }
            catch
            {
                AppointmentWorker.CancelAsync();
            }
        }

        void Appointments_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            logger.Debug("Worker: start");

            if (!AppointmentWorker.IsBusy)
            {
                logger.Debug("Worker start: not busy, running");
                AppointmentWorker.RunWorkerAsync();
            }
            else
                logger.Debug("Worker start: busy");
        }

        async void taskMonitor_TaskModified(object sender, EventArgs<TaskItem> e)
        {
            try
            {
                var loggedIn = IsUserLoggedIn();

                if (!loggedIn)
                {
                    if (System.Threading.SynchronizationContext.Current == null)
                    {
                        System.Threading.SynchronizationContext.SetSynchronizationContext(
                            new WindowsFormsSynchronizationContext());
                    }
                    loggedIn = await LoginToBelrodex(false);
                }

                if (loggedIn && autoSyncNewTasks)
                {
                    logger.Debug($"Task Queue (Update) - {e.Value.Subject}");
                    QueueTaskItem(e.Value);
                }
            }
            finally
            {
                if (Marshal.IsComObject(e.Value)) Marshal.ReleaseComObject(e.Value);
            }
        }

        async void taskMonitor_TaskAdded(object sender, EventArgs<TaskItem> e)
        {
            try
            {
                var loggedIn = IsUserLoggedIn();

                if (!loggedIn)
                {
                    if (System.Threading.SynchronizationContext.Current == null)
                    {
                        System.Threading.SynchronizationContext.SetSynchronizationContext(
                            new WindowsFormsSynchronizationContext());
                    }
                    loggedIn = await LoginToBelrodex(false);
                }

                if (loggedIn && autoSyncNewTasks)
                {
                    logger.Debug($"Task Queue (Add) - {e.Value.Subject}");
                    QueueTaskItem(e.Value);
                }
            }
            finally
            {
                if (Marshal.IsComObject(e.Value)) Marshal.ReleaseComObject(e.Value);
            }
        }

        async void calendarMonitor_AppointmentModified(object sender, EventArgs<AppointmentItem> e)
        {
            try
            {
                var loggedIn = IsUserLoggedIn();

                if (!loggedIn)
                {
                    if (System.Threading.SynchronizationContext.Current == null)
                    {
                        System.Threading.SynchronizationContext.SetSynchronizationContext(
                            new WindowsFormsSynchronizationContext());
                    }
                    loggedIn = await LoginToBelrodex(false);
                }

                if (loggedIn && autoSyncNewAppointments)
                {
                    logger.Debug($"Appointment Queue (Update) - {e.Value.Subject}");
                    QueueAppointmentItem(e.Value);
                }
            }
            finally
            {
                if (Marshal.IsComObject(e.Value)) Marshal.ReleaseComObject(e.Value);
            }
        }

        async void calendarMonitor_AppointmentAdded(object sender, EventArgs<AppointmentItem> e)
        {
            try
            {
                var loggedIn = IsUserLoggedIn();

                if (!loggedIn)
                {
                    if (System.Threading.SynchronizationContext.Current == null)
                    {
                        System.Threading.SynchronizationContext.SetSynchronizationContext(
                            new WindowsFormsSynchronizationContext());
                    }
                    loggedIn = await LoginToBelrodex(false);
                }

                if (loggedIn && autoSyncNewAppointments)
                {
                    logger.Debug($"Appointment Queue (Add) - {e.Value.Subject}");
                    QueueAppointmentItem(e.Value);
                }
            }
            finally
            {
                if (Marshal.IsComObject(e.Value)) Marshal.ReleaseComObject(e.Value);
            }
        }

        // Application Events
        private void applicationObj_ItemSend(object Item, ref bool Cancel)
        {
            if (Item is MailItem && ((MailItem)Item).Sent)
            {
                syncInProcess = false;
            }
            else
            {
                syncInProcess = true;
            }
        }

        private void sync_SyncStart()
        {
            syncInProcess = true;
        }

        private void sync_SyncEnd()
        {
            syncInProcess = false;
        }

        // Added to manage ribbon controls on toggling between explorers  
        private void Explorers_NewExplorer(Explorer Explorer)
        {
            try
            {
                var window = FindOutlookExplorer(Explorer);
                if (window == null)
                {
                    window = new OutlookExplorer(Explorer);
                    window.Close += WrappedWindow_Close;
                    window.InvalidateControl += WrappedWindow_InvalidateControl;
                    explorerWindows.Add(window);
                }

            }
            catch (Exception ex)
            {
                logger.ErrorFormat("NewExplorer exception: {0} {1}", ex.Message, ex.StackTrace);
            }
        }

        private void Inspectors_NewInspector(Inspector Inspector)
        {
            // needed for Belrodex Tab in Address Book
            if (ribbon != null)
                ribbon.Invalidate();

            // Annotations, Position, Contacts, Tasks, Activities, Notes...mainly so the user can open up a new Belrodex task from Outlook.
            try
            {
                var window = FindOutlookInspector(Inspector);
                if (window == null)
                {
                    window = new OutlookInspector(Inspector);
                    window.Close += WrappedInspectorWindow_Close;
                    window.InvalidateControl += WrappedInspectorWindow_InvalidateControl;
                    inspectorWindows.Add(window);
                }
            }
            catch (Exception ex)
            {
                logger.ErrorFormat("NewInspector exception: {0} {1}", ex.Message, ex.StackTrace);
            }
        }

        // required for ribbon controls
        private void WrappedInspectorWindow_InvalidateControl(object sender, OutlookInspector.InvalidateEventArgs e)
        {
            if (ribbon != null)
                ribbon.InvalidateControl(e.ControlID);
        }

        private void WrappedInspectorWindow_Close(object sender, EventArgs e)
        {
            var window = (OutlookInspector)sender;
            window.Close -= WrappedInspectorWindow_Close;
            inspectorWindows.Remove(window);
        }

        // required for ribbon controls
        private void WrappedWindow_InvalidateControl(object sender, OutlookExplorer.InvalidateEventArgs e)
        {
            if (ribbon != null)
                ribbon.InvalidateControl(e.ControlID);
        }

        private void WrappedWindow_Close(object sender, EventArgs e)
        {
            var window = (OutlookExplorer)sender;
            window.Close -= WrappedWindow_Close;
            explorerWindows.Remove(window);
        }

        private OutlookExplorer FindOutlookExplorer(Explorer explorer)
        {
            return explorerWindows.FirstOrDefault(window => window.Window == explorer);
        }

        private OutlookInspector FindOutlookInspector(Inspector inspector)
        {
            return inspectorWindows.FirstOrDefault(window => window.Window == inspector);
        }

        #endregion

        #region Helper Methods

        // Async Thread 
        private static void WorkerThread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            syncInProcess = false;
            MessageBox.Show("Sync Complete.", "Sync Complete", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private static void WorkerThread_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                var arg = e.Argument as object[];

                if (arg != null)
                {
                    syncInProcess = true;
                    appointmentCreateDate = DateTime.Now;
                    taskCreateDate = DateTime.Now;

                    var options = (OutlookSyncOptions)arg[0];
                    var candidates = (DataTable)arg[1];

                    // Waited for here, so "Sync Complete." shows only once the sync has ended.
                    ProcessSyncOutlook(options, candidates).GetAwaiter().GetResult();
                }
            }
            catch (SystemException ex)
            {
                logger.ErrorFormat("Sync worker thread exception: {0} {1}", ex.Message, ex.StackTrace);
                MessageBox.Show($"Sync error: {ex.Message}", "Sync Failed", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        // Async Thread 
        private static void AutoSyncWorkerThread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            syncInProcess = false;
        }

        private static async void AutoSyncWorkerThread_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                var arg = e.Argument as object[];

                if (arg != null)
                {
                    syncInProcess = true;
                    appointmentCreateDate = DateTime.Now;
                    taskCreateDate = DateTime.Now;

                    await ProcessSyncAtStartup((OutlookSyncOptions)arg[0]);
                }
            }
            catch (SystemException ex)
            {
                logger.ErrorFormat("AutoSync worker thread exception: {0} {1}", ex.Message, ex.StackTrace);
            }
        }

        #endregion

        private static void OnSendingRequest(object sender, SendingRequest2EventArgs e)
        {
            e.RequestMessage.SetHeader("User-Agent", $"BelrodexOutlookConnnector/{version}");
        }

        #region VSTO generated code

        internal Microsoft.Office.Interop.Outlook.Application Application;
        internal Microsoft.Office.Tools.CustomTaskPaneCollection CustomTaskPanes;

        private void InternalStartup()
        {
            Startup += ThisAddIn_Startup;
            Shutdown += ThisAddIn_Shutdown;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public ThisAddIn(Microsoft.Office.Tools.Outlook.Factory factory, IServiceProvider serviceProvider)
            : base(factory, serviceProvider, "AddIn", "ThisAddIn")
        {
            Globals.Factory = factory;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "15.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void Initialize()
        {
            base.Initialize();
            this.Application = this.GetHostItem<Microsoft.Office.Interop.Outlook.Application>(typeof(Microsoft.Office.Interop.Outlook.Application), "Application");
            Globals.ThisAddIn = this;
            System.Windows.Forms.Application.EnableVisualStyles();
            InitializeCachedData();
            InitializeControls();
            InitializeComponents();
            InitializeData();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "15.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void FinishInitialization()
        {
            InternalStartup();
            OnStartup();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "15.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void InitializeDataBindings()
        {
            BeginInitialization();
            BindToData();
            EndInitialization();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "15.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private void InitializeCachedData()
        {
            if (DataHost == null)
                return;

            if (DataHost.IsCacheInitialized)
                DataHost.FillCachedData(this);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "15.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private void InitializeData()
        {
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "15.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private void BindToData()
        {
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        private void StartCaching(string MemberName)
        {
            DataHost.StartCaching(this, MemberName);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        private void StopCaching(string MemberName)
        {
            DataHost.StopCaching(this, MemberName);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        private bool IsCached(string MemberName)
        {
            return DataHost.IsCached(this, MemberName);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "15.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private void BeginInitialization()
        {
            BeginInit();
            CustomTaskPanes.BeginInit();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "15.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private void EndInitialization()
        {
            CustomTaskPanes.EndInit();
            EndInit();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "15.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private void InitializeControls()
        {
            CustomTaskPanes = Globals.Factory.CreateCustomTaskPaneCollection(null, null, "CustomTaskPanes", "CustomTaskPanes", this);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "15.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private void InitializeComponents()
        {
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        private bool NeedsFill(string MemberName)
        {
            return DataHost.NeedsFill(this, MemberName);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "15.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void OnShutdown()
        {
            CustomTaskPanes.Dispose();
            base.OnShutdown();
        }

        #endregion
    }
}
