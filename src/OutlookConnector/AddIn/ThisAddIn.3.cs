namespace Belrodex.OutlookConnector.AddIn
{
    using Outlook = Microsoft.Office.Interop.Outlook;
    using WebApiClient.Belrodex.Suite;
    using System.Windows.Forms;
    using System.Threading.Tasks;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Microsoft.Office.Interop.Outlook;
    using System.Runtime.InteropServices;

    public partial class ThisAddIn
    {
        #region ThisAddIn_Startup

        private async void SaveAppointmentAsync(AppointmentItem item)
        {
            var appointment = new AppointmentContract();
            appointment.Subject = item.Subject;
            appointment.StartDate = item.Start;
            appointment.EndDate = item.End;
            string temp = string.Empty;
            if (item.Location != null)
            {
                // The location is cut to its first 50 characters; a null location is sent as an
                // empty string.
                if (item.Location.Length > 50)
                {
                    temp = item.Location.ToString().Substring(0, 50);
                }
                else
                {
                    temp = item.Location.ToString();
                }
            }

            appointment.Location = temp;
            if (item.AllDayEvent)
            {
                // All-day items end at midnight after the last day; one day is taken off so the
                // back end gets the last day itself, e.g. a one-day event 3rd 00:00 to 4th 00:00
                // is sent ending on the 3rd.
                appointment.EndDate = item.End.AddDays(-1);
            }

            appointment.IsAllDayEvent = item.AllDayEvent;
            appointment.Body = item.Body;
            appointment.ReminderEnabled = item.ReminderSet;

            int reminderUnit = 0;
            // The minutes before start are turned into an interval and unit pair, which are stored
            // together.
            var reminderInterval = Reminder.GetReminderInterval(item.ReminderMinutesBeforeStart, out reminderUnit);
            appointment.ReminderUnits = reminderUnit;
            appointment.ReminderInterval = reminderInterval;

            // Only Employee-subcategory action types flagged as default are asked for; the first
            // one returned is used, and if none come back the action type id stays 0.
            var url = $"Branches({currentSession.BranchId})/ActionTypes?$filter=contains(SubCategory, 'Employee') and tolower(IsDefault) eq 'true'";
            var actionTypes = await WebApiAgent.GetCollectionFromApi<ActionTypeContract>(url);

            if (actionTypes != null && actionTypes.Count > 0 && appointment.ActionTypeId == 0)
            {
                var actionType = actionTypes.First();
                appointment.ActionTypeId = actionType.Id;
            }

            url = $"EmployerUsers({CurrentEmployerUserId})/Appointments";

            Guid outlookEntryid = appointment.Id;
            // A new contract always has an empty id, so this path posts a new appointment each
            // time.
            if (appointment.Id == Guid.Empty)
            {
                var result = await WebApiAgent.PostToApi(url, appointment);
                if (result != null)
                {
                    outlookEntryid = result.Id;
                    // The link pairs the Outlook EntryID with the new record id, so later lookups
                    // can find the record from the Outlook item.
                    var extensionContract = new ExternalApplicationItemContract
                    {
                        ExternalId = item.EntryID,
                        ParentEntityId = result.Id,
                        UserId = CurrentEmployerUserId
                    };

                    var response = await WebApiAgent.PostToApi("ExternalApplicationItems", extensionContract);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(
                        $"Failed to create the appointment '{item.Subject}' in Belrodex. Please see log file for details.",
                        "Save Appointment Result", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else
            {
                url = $"EmployerUsers({CurrentEmployerUserId})/Appointments({appointment.Id})";
                var result = await WebApiAgent.PutToApi(url, appointment);
            }

            // Only a non-empty id is stamped; an update never replaces it, so a failed create
            // leaves the item unstamped and the property untouched.
            if (outlookEntryid != Guid.Empty)
            {
                var staffingaGUID = item.UserProperties.Find("StaffingActionGUID", System.Type.Missing);
                if (staffingaGUID == null)
                {
                    staffingaGUID = item.UserProperties.Add("StaffingActionGUID", Outlook.OlUserPropertyType.olText,
                        Outlook.OlDefaultFolders.olFolderCalendar, Outlook.OlUserPropertyType.olText);
                }

                var prop = staffingaGUID.Value;
                // The id is compared in upper case, the same form it is written in, so an item
                // already stamped with this id is not saved again.
                if (prop == null || prop != outlookEntryid.ToString().ToUpper())
                {
                    staffingaGUID.Value = outlookEntryid.ToString().ToUpper();
                    item.Save();
                }
            }

            // The COM item is released here, so callers must not use it after this method has run.
            Marshal.ReleaseComObject(item);
        }


        /// <summary>
        /// Returns one entry per matching contact or employee id; with no matches the list is
        /// empty, never null.
        /// </summary>
        private async Task<List<ExternalApplicationItemExtensionContract>> GetUsers(string outlookItemEntryId, string ContactEntityType, string EmployeeEntityType, string emailAddress)
        {
            var outlookEntryItems = new List<ExternalApplicationItemExtensionContract>();
            // Single quotes are doubled so the address can sit inside the quoted OData filter
            // literal, e.g. o'neil@x becomes o''neil@x.
            var escapedEmail = emailAddress.ToLower().Replace("'", "''");
            string url = $"Contacts/GetAggregatedContactMethods?$filter=tolower(Value) eq '{escapedEmail}'";
            var contacts = await WebApiAgent.GetCollectionFromApi<ContactContactMethodContract>(url);

            if (contacts != null && contacts.Count > 0)
            {
                foreach (var contactMethod in contacts)
                {
                    // The same contact can have several matching contact methods, so each id is
                    // added only once.
                    if (!outlookEntryItems.Any(i => i.ParentEntityId == contactMethod.ContactId))
                    {
                        var outlookEntryItem = new ExternalApplicationItemExtensionContract()
                        {
                            ExternalId = outlookItemEntryId,
                            ParentEntityId = contactMethod.ContactId, // contactId
                            UserId = Guid.Empty,
                            EntityType = ContactEntityType
                        };

                        outlookEntryItems.Add(outlookEntryItem);
                    }
                }
            }

            url = $"Employees/GetAggregatedContactMethods?$filter=tolower(Value) eq '{escapedEmail}'";

            var employees = await WebApiAgent.GetCollectionFromApi<EmployeeContactMethodContract>(url);

            if (employees != null && employees.Count > 0)
            {
                foreach (var contactMethod in employees)
                {
                    // Ids already added, including contact ids, are skipped, so an id seen in both
                    // lists keeps the contact entity type.
                    if (!outlookEntryItems.Any(i => i.ParentEntityId == contactMethod.EmployeeId))
                    {
                        var outlookEntryItem = new ExternalApplicationItemExtensionContract()
                        {
                            ExternalId = outlookItemEntryId,
                            ParentEntityId = contactMethod.EmployeeId, // employeeId
                            UserId = Guid.Empty,
                            EntityType = EmployeeEntityType
                        };

                        outlookEntryItems.Add(outlookEntryItem);
                    }
                }
            }

            return outlookEntryItems;
        }

        #endregion
    }
}
