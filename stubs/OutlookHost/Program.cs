// The host example standing in for Outlook: starts Outlook's part (mailbox, explorer) and loads the add-in through its VSTO lifecycle.
using System;
using System.ComponentModel.Design;
using System.IO;
using System.Windows.Forms;
using Belrodex.OutlookConnector.AddIn;
using Microsoft.Office.Tools.Outlook;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace OutlookHost
{
    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            string mailboxPath = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "mailbox.json");
            if (args.Length > 1 || !File.Exists(mailboxPath))
            {
                Console.Error.WriteLine("Usage: OutlookHost.exe [mailbox file]  (no file at '{0}')", mailboxPath);
                return 2;
            }

            Application.EnableVisualStyles();
            var mailbox = Mailbox.Load(mailboxPath);
            var outlook = new Outlook.Application(mailbox.Owner.Name, mailbox.Owner.Address);
            mailbox.FillInto(outlook);

            // Outlook opens its explorer on the Inbox; the add-in finds it as the active explorer at startup.
            var explorer = outlook.Explorers.Add(outlook.Session.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderInbox));

            var services = new ServiceContainer();
            services.AddService(typeof(Outlook.Application), outlook);
            var addIn = new ThisAddIn(new Factory(outlook), services);

            Application.Run(new MainForm(outlook, explorer, addIn));
            return 0;
        }
    }
}
