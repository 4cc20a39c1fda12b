/*
 * Starts the built program under mono from a throwaway copy of its folder, with the PC
 * registration file removed, and watches the X display for a window titled Licencia. The loop runs
 * xwininfo every 250 ms up to 120 times, about 30 seconds, and stops early once the window shows
 * or the process exits.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

using Xunit;

namespace AppTim.Tests
{
    public class LauncherTests
    {
        /// <summary>
        /// The program started as a user starts it, from a copy of its folder on a PC with no
        /// registration: the licence window opens, and the registration stays empty.
        /// </summary>
        [Fact]
        public void A_PC_with_no_registration_gets_the_licence_window_and_no_company()
        {
            string folder = Path.Combine(Path.GetTempPath(), "apptim-launcher-" + Guid.NewGuid().ToString("N"));
            string program = Path.GetDirectoryName(typeof(CheckInForm).Assembly.Location);
            Directory.CreateDirectory(folder);
            foreach (string file in Directory.GetFiles(program))
                File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
            File.Delete(Path.Combine(folder, AppNeg.CNSistema.ArchivoRegistroPC));

            var app = Process.Start(new ProcessStartInfo("mono", "AppTim.exe") { WorkingDirectory = folder, UseShellExecute = false });
            try
            {
                bool shown = false;
                for (int i = 0; i < 120 && !shown && !app.HasExited; i++)
                {
                    Thread.Sleep(250);
                    var windows = Process.Start(new ProcessStartInfo("xwininfo", "-root -tree") { UseShellExecute = false, RedirectStandardOutput = true });
                    shown = windows.StandardOutput.ReadToEnd().Contains("\"Licencia\"");
                    windows.WaitForExit();
                }
                Assert.True(shown, "the licence window did not open");
                // The file was deleted before the start, so this read succeeds only if the program
                // wrote it again, and then it must be empty.
                Assert.Equal(string.Empty, File.ReadAllText(Path.Combine(folder, AppNeg.CNSistema.ArchivoRegistroPC)));
            }
            finally
            {
                // Kills the process only if it is still running, then removes the copied folder;
                // this runs even when an assert fails.
                if (!app.HasExited) app.Kill();
                Directory.Delete(folder, true);
            }
        }
    }
}
