using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Belrodex.OutlookConnector.AddIn;
using Belrodex.OutlookConnector.AddIn.OutlookViews;
using Microsoft.Office.Tools.Outlook;
using Xunit;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace Belrodex.OutlookConnector.Tests
{
    /// <summary>
    /// Starts the back-end stand-in on the port the add-in's settings name, and loads the add-in
    /// once into an Outlook stand-in on a UI thread, logging in through its own login form.
    /// </summary>
    public sealed class BelrodexFixture : IDisposable
    {
        public const string UserName = "jdoe";
        public const string Password = "Belrodex-2024";

        private readonly Process server;
        internal readonly UiThread Ui = new UiThread();
        internal readonly DialogDriver Dialogs = new DialogDriver();
        internal Outlook.Application Application;
        internal ThisAddIn AddIn;

        public BelrodexFixture()
        {
            var testDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // Takes the configuration folder above the framework folder, so a test run from
            // bin/Debug/net48 gets "Debug" and starts the server built in the same configuration.
            var configuration = Path.GetFileName(Path.GetDirectoryName(testDirectory.TrimEnd(Path.DirectorySeparatorChar)));
            var serverExe = Path.GetFullPath(Path.Combine(testDirectory, "..", "..", "..", "..", "stubs", "BelrodexServer", "bin", configuration, "net48", "BelrodexServer.exe"));
            // A port of its own, so a stand-in started by hand on the default port does not answer.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            // Binding to port 0 lets the OS choose a free port, and stopping the listener releases
            // that port so the server can bind it.
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            // The settings must change before the add-in is created, so that its web API and web
            // service calls reach this server.
            var settings = Belrodex.OutlookConnector.AddIn.Properties.Settings.Default;
            settings["WebApiUrl"] = $"http://localhost:{port}/api/";
            settings["Belrodex_OutlookConnector_AddIn_OutlookAddInService_OutlookAddInService"] = $"http://localhost:{port}/OutlookAddInService.asmx";
            server = Process.Start(new ProcessStartInfo("mono", $"\"{serverExe}\" {port}")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                WorkingDirectory = Path.GetDirectoryName(serverExe)
            });
            string line;
            // Reads output until a line contains "listening"; a null line means the output ended
            // before the server reported it was ready.
            while ((line = server.StandardOutput.ReadLine()) != null && !line.Contains("listening"))
            {
            }
            if (line == null)
                throw new InvalidOperationException("The back-end stand-in did not start.");
            // Drains the rest of the output in the background so that a full pipe does not stall
            // the server.
            System.Threading.Tasks.Task.Run(() => server.StandardOutput.ReadToEnd());

            // The handler is registered before Load because the login form appears while the
            // add-in loads.
            Dialogs.Answer<frmLogin>(LogIn);
            Ui.Run(() =>
            {
                Application = new Outlook.Application("Jane Doe", "jane.doe@example.com");
                Application.Explorers.Add(Application.Session.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderInbox));
                AddIn = new ThisAddIn(new Factory(Application), null);
                AddIn.Load();
            }).Wait();
            // Polls from the test thread, not the UI thread, for up to a minute until the login
            // has gone through.
            DialogDriver.WaitFor(ThisAddIn.IsUserLoggedIn);
        }

        internal static void LogIn(frmLogin form)
        {
            DialogDriver.Type(form, "txtUserName", UserName);
            DialogDriver.Type(form, "txtPassword", Password);
            DialogDriver.Click(form, "btnLogin");
        }

        public void Dispose()
        {
            Ui.Run(() => AddIn.Unload()).Wait();
            Dialogs.Dispose();
            Ui.Dispose();
            server.Kill();
        }
    }

    [CollectionDefinition("Belrodex")]
    public class BelrodexCollection : ICollectionFixture<BelrodexFixture>
    {
    }
}
