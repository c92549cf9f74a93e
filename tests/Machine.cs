/*
 * Gives each test instance its own machine folder. The current directory, PATH and the Mono event
 * log location all point into that folder until Dispose closes every open form and deletes it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using SCOM_Dolphin_Tools_v1._0;

namespace SCOM_Dolphin_Tools.Tests
{
    /// <summary>
    /// Each test runs in a fresh stand-in machine folder laid out by stubs/machine.sh, as the
    /// start script does, and opens its tool from the main window.
    /// </summary>
    public abstract class MachineTest : IDisposable
    {
        /// <summary>
        /// PATH is read once, before any test changes it, so each test prepends its bin folder to
        /// the original value rather than to a previous test's.
        /// </summary>
        static readonly string SystemPath = Environment.GetEnvironmentVariable("PATH");
        protected readonly string Folder = Path.Combine(Path.GetTempPath(), "machine-" + Guid.NewGuid().ToString("N"));

        protected MachineTest()
        {
            Process layout = Process.Start(new ProcessStartInfo("bash", "\"" + Path.Combine(Root(), "stubs", "machine.sh") + "\" \"" + Folder + "\"") { UseShellExecute = false });
            layout.WaitForExit();
            if (layout.ExitCode != 0)
                throw new InvalidOperationException("stubs/machine.sh failed");
            // These settings are process-wide, so later tool runs pick up the folder's bin
            // programs and event log.
            Directory.SetCurrentDirectory(Folder);
            Environment.SetEnvironmentVariable("PATH", Path.Combine(Folder, "bin") + ":" + SystemPath);
            Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + Path.Combine(Folder, "eventlog"));
        }

        protected static string Root([CallerFilePath] string thisFile = "")
        {
            return Path.GetDirectoryName(Path.GetDirectoryName(thisFile));
        }

        protected T OpenTool<T>(string button) where T : Form
        {
            FrmSCOMDolphinToolsMainWindow main = new FrmSCOMDolphinToolsMainWindow();
            main.Show();
            Ui.Click(main, button);
            return Ui.Open<T>();
        }

        public void Dispose()
        {
            // The forms are copied to a list first, since closing a form removes it from OpenForms
            // during the loop.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Close();
            // Leaves the folder before deleting it.
            Directory.SetCurrentDirectory(Path.GetTempPath());
            Directory.Delete(Folder, true);
        }
    }
}
