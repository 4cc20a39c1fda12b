// Stand-in for AutoUpdater.NET (AutoUpdaterDotNET), which is not served here: only the members the
// program's Launcher uses. Start(url) reads the update feed, an XML file such as
//   <item><version>1.2.0.0</version><url>https://host/Setup.exe</url><mandatory>true</mandatory></item>
// and, when it names a newer version than the running program's, downloads the file at <url>,
// starts it and closes the program. A feed that can't be read lets the program go on.
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace AutoUpdaterDotNET
{
    /// <summary>How an update that was found is offered to the user.</summary>
    public enum Mode
    {
        /// <summary>The user is asked and may go on without updating.</summary>
        Normal,
        /// <summary>The user is asked; declining closes the program.</summary>
        Forced,
        /// <summary>The update is downloaded and started without asking.</summary>
        ForcedDownload
    }

    public static class AutoUpdater
    {
        /// <summary>The update can't be declined; the program closes instead.</summary>
        public static bool Mandatory;

        /// <summary>Starts the downloaded file with elevated rights.</summary>
        public static bool RunUpdateAsAdmin = true;

        /// <summary>Start returns only once the check (and any update) is done.</summary>
        public static bool Synchronous;

        public static Mode UpdateMode = Mode.Normal;

        /// <summary>Milliseconds allowed for reading the feed and for the download.</summary>
        public static int Timeout = 15000;

        public static void Start(string appCast)
        {
            if (Synchronous)
            {
                Check(appCast);
                return;
            }
            Thread worker = new Thread(() => Check(appCast)) { IsBackground = true };
            worker.Start();
        }

        private static void Check(string appCast)
        {
            string feed;
            try
            {
                feed = Download(appCast);
            }
            catch (Exception)
            {
                // No feed (no network, no server, no file): the program goes on.
                return;
            }

            Version latest;
            string downloadUrl;
            bool mandatory = Mandatory;
            try
            {
                XmlDocument document = new XmlDocument();
                document.LoadXml(feed);
                XmlNode item = document.SelectSingleNode("item");
                latest = new Version(item.SelectSingleNode("version").InnerText.Trim());
                downloadUrl = item.SelectSingleNode("url").InnerText.Trim();
                XmlNode mandatoryNode = item.SelectSingleNode("mandatory");
                if (mandatoryNode != null && mandatoryNode.InnerText.Trim().Equals("true", StringComparison.OrdinalIgnoreCase))
                    mandatory = true;
            }
            catch (Exception)
            {
                return;
            }

            Assembly entry = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
            Version installed = entry.GetName().Version;
            if (latest <= installed)
                return;

            if (UpdateMode != Mode.ForcedDownload)
            {
                string question = "Hay una nueva versión " + latest + " disponible (versión actual " + installed + "). ¿Desea actualizar ahora?";
                if (MessageBox.Show(question, "Actualización", MessageBoxButtons.YesNo, MessageBoxIcon.Information) != DialogResult.Yes)
                {
                    if (mandatory || UpdateMode == Mode.Forced)
                        Exit();
                    return;
                }
            }

            string installer;
            try
            {
                string fileName = Path.GetFileName(new Uri(downloadUrl).LocalPath);
                if (string.IsNullOrEmpty(fileName))
                    fileName = "Update.exe";
                installer = Path.Combine(Path.GetTempPath(), fileName);
                using (WebClientConTiempo client = new WebClientConTiempo())
                    client.DownloadFile(downloadUrl, installer);
            }
            catch (Exception ex)
            {
                if (mandatory)
                {
                    MessageBox.Show("No se pudo descargar la actualización: " + ex.Message, "Actualización", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Exit();
                }
                return;
            }

            try
            {
                ProcessStartInfo start = new ProcessStartInfo(installer) { UseShellExecute = true };
                if (RunUpdateAsAdmin)
                    start.Verb = "runas";
                Process.Start(start);
            }
            catch (Exception ex)
            {
                MessageBox.Show("No se pudo iniciar la actualización: " + ex.Message, "Actualización", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (mandatory)
                    Exit();
                return;
            }
            // The installer replaces the program's files, so the program closes.
            Exit();
        }

        private static string Download(string url)
        {
            using (WebClientConTiempo client = new WebClientConTiempo())
                return client.DownloadString(url);
        }

        private static void Exit()
        {
            Environment.Exit(0);
        }

        private sealed class WebClientConTiempo : WebClient
        {
            protected override WebRequest GetWebRequest(Uri address)
            {
                WebRequest request = base.GetWebRequest(address);
                request.Timeout = Timeout;
                return request;
            }
        }
    }
}
