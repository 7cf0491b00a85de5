// Stands in for Outlook: the Microsoft.Office.Interop.Outlook enumerations the add-in and its host use.
namespace Microsoft.Office.Interop.Outlook
{
    public enum OlItemType
    {
        olMailItem = 0,
        olAppointmentItem = 1,
        olContactItem = 2,
        olTaskItem = 3
    }

    public enum OlDefaultFolders
    {
        olFolderInbox = 6,
        olFolderCalendar = 9,
        olFolderContacts = 10,
        olFolderTasks = 13
    }

    public enum OlBusyStatus
    {
        olBusy = 2
    }

    public enum OlUserPropertyType
    {
        olText = 1
    }
}
