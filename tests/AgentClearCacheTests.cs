using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using SCOM_Dolphin_Tools_v1._0.Agent_Clear_Cashe_Tool;
using Xunit;

namespace SCOM_Dolphin_Tools.Tests
{
    public class AgentClearCacheTests : MachineTest
    {
        /// <summary>
        /// On Linux this path is not rooted, so it resolves inside the machine folder that
        /// MachineTest makes the current directory.
        /// </summary>
        const string StateFolder = @"C:\Program Files\Microsoft Monitoring Agent\Agent\Health Service State";

        [Fact]
        public void ClearAgentCacheEmptiesTheStateFolderAndRestartsTheService()
        {
            frmAgentClearCacheTool tool = OpenTool<frmAgentClearCacheTool>("btnAgentClearCacheTool");

            Ui.Click(tool, "btnClearAgentCache");

            Assert.True(Directory.Exists(StateFolder));
            Assert.Empty(Directory.GetFileSystemEntries(StateFolder));
            Assert.Equal("Running", File.ReadAllText("services/HealthService").Trim());
            Assert.Contains("The HealthService is Stopped", Ui.Result(tool));
            Assert.EndsWith("The Agent Cache Cleared Successfully", Ui.Result(tool));
        }

        [Fact]
        public void ALockedFileIsReportedAndTheServiceIsStartedAgain()
        {
            string locked = Path.Combine(StateFolder, "locked.edb");
            File.WriteAllText(locked, "");
            Lock("+i", locked);
            frmAgentClearCacheTool tool = OpenTool<frmAgentClearCacheTool>("btnAgentClearCacheTool");

            try
            {
                Ui.Click(tool, "btnClearAgentCache");
            }
            finally
            {
                // Clearing the flag in finally matters: an immutable file would make Dispose's
                // recursive delete of the machine folder fail.
                Lock("-i", locked);
            }

            Assert.Equal("Running", File.ReadAllText("services/HealthService").Trim());
            // This is the tail of the access-denied message for the locked file, and the service
            // must be running again even though the clear failed.
            Assert.Contains("locked.edb' is denied.", Ui.Result(tool));
            Assert.DoesNotContain("Cleared Successfully", Ui.Result(tool));
        }

        // An immutable file is one that even root cannot delete, as a locked or read-only file on
        // Windows.
        static void Lock(string flag, string file)
        {
            // The quotes keep the spaces in the path together. A non-zero exit, as when the
            // process may not set the flag, fails the test.
            Process chattr = Process.Start(new ProcessStartInfo("chattr", flag + " \"" + Path.GetFullPath(file) + "\"") { UseShellExecute = false });
            chattr.WaitForExit();
            Assert.Equal(0, chattr.ExitCode);
        }

        [Theory]
        [InlineData("services/HealthService")]
        [InlineData(StateFolder)]
        public void WithoutTheServiceOrTheFolderTheButtonIsHidden(string removed)
        {
            // The service entry is a file and the state folder is a directory, so each case picks
            // the matching delete.
            if (Directory.Exists(removed))
                Directory.Delete(removed, true);
            else
                File.Delete(removed);

            frmAgentClearCacheTool tool = OpenTool<frmAgentClearCacheTool>("btnAgentClearCacheTool");

            Assert.False(Ui.Control<Button>(tool, "btnClearAgentCache").Visible);
            Assert.Equal("SCOM agent doesn't exists Application will not run Please click exit", Ui.Result(tool));
        }

        [Fact]
        public void AStoppedServiceIsReportedAndTheFolderIsKept()
        {
            File.WriteAllText("services/HealthService", "Stopped");
            frmAgentClearCacheTool tool = OpenTool<frmAgentClearCacheTool>("btnAgentClearCacheTool");

            Ui.Click(tool, "btnClearAgentCache");

            // The folder keeps its entries, so the clear stops before touching it.
            Assert.Contains("doesn't exists/stopped", Ui.Result(tool));
            Assert.NotEmpty(Directory.GetFileSystemEntries(StateFolder));
        }
    }
}
