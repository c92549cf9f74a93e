/*
 * Drives the HSLockdown tool form against the HSLockdown stub in several cases: the opening
 * listing, allow, deny and remove, refusal of shell operators, a missing tool, and Apply's restart
 * of the health service. Changes are checked by reopening the tool, since the listing appears when
 * it opens.
 */
using System.IO;
using System.Windows.Forms;
using SCOM_Dolphin_Tools_v1._0;
using SCOM_Dolphin_Tools_v1._0.HSLookDown_Tool;
using Xunit;

namespace SCOM_Dolphin_Tools.Tests
{
    public class HSLockdownTests : MachineTest
    {
        /// <summary>
        /// This is where the HSLockdown stub in the agent folder keeps its lists. It is read raw to
        /// prove that a refused change wrote nothing.
        /// </summary>
        const string Store = "C:/Program Files/Microsoft Monitoring Agent/Agent/HSLockdown.txt";

        /// <summary>
        /// Returns the same form so that a call can feed straight into Reopen.
        /// </summary>
        frmHSLookDownTool Run(frmHSLookDownTool tool, string button, string account)
        {
            Ui.Control<TextBox>(tool, "txtboxAccountEntry").Text = account;
            Ui.Click(tool, button);
            return tool;
        }

        // The listing shown on opening, split into its allowed and denied parts.
        string[] Reopen(frmHSLookDownTool tool)
        {
            // The launcher's own doc says the tool's Exit shows a new main window, and that
            // window's btnHSLookDownTool opens a fresh tool. Index 0 of the split holds the
            // allowed part, index 1 the denied part.
            Ui.Click(tool, "btnExit");
            Ui.Click(Ui.Open<FrmSCOMDolphinToolsMainWindow>(), "btnHSLookDownTool");
            return Ui.Result(Ui.Open<frmHSLookDownTool>()).Split(new[] { "Denied accounts:" }, System.StringSplitOptions.None);
        }

        [Fact]
        public void OpeningListsTheAllowedAccounts()
        {
            frmHSLookDownTool tool = OpenTool<frmHSLookDownTool>("btnHSLookDownTool");

            // After the tool's own first line comes the stub's -l output: each list header, then
            // its accounts indented four spaces. The fresh machine allows only SYSTEM and denies
            // nobody.
            Assert.Equal("HSLookDown Tool Found\nAllowed accounts:\n    NT AUTHORITY\\SYSTEM\nDenied accounts:\n", Ui.Result(tool));
        }

        [Fact]
        public void AllowDenyAndRemoveChangeTheNextListing()
        {
            frmHSLookDownTool tool = OpenTool<frmHSLookDownTool>("btnHSLookDownTool");

            // The typed quotes don't reach the list: the reply names the account without them.
            Run(tool, "btnAllowAccess", "\"NT AUTHORITY\\NETWORK SERVICE\"");
            Assert.Equal("Added NT AUTHORITY\\NETWORK SERVICE to the allowed list.\nPlease Click Apply to restart the Health Service", Ui.Result(tool));
            string[] listing = Reopen(tool);
            Assert.Contains("NT AUTHORITY\\NETWORK SERVICE", listing[0]);

            // Deny moves the account, because the stub drops any entry for it, ignoring case,
            // before adding the new one.
            listing = Reopen(Run(Ui.Open<frmHSLookDownTool>(), "btnDenyAccess", "\"NT AUTHORITY\\NETWORK SERVICE\""));
            Assert.DoesNotContain("NETWORK SERVICE", listing[0]);
            Assert.Contains("NT AUTHORITY\\NETWORK SERVICE", listing[1]);

            listing = Reopen(Run(Ui.Open<frmHSLookDownTool>(), "btnRemoveFromAD", "\"NT AUTHORITY\\NETWORK SERVICE\""));
            Assert.DoesNotContain("NETWORK SERVICE", listing[0] + listing[1]);
            Assert.Contains("NT AUTHORITY\\SYSTEM", listing[0]);
        }

        [Fact]
        public void AnAccountWithShellOperatorsIsRefusedAndChangesNothing()
        {
            string before = File.ReadAllText(Store);
            frmHSLookDownTool tool = OpenTool<frmHSLookDownTool>("btnHSLookDownTool");

            // The & is a command-shell operator.
            Run(tool, "btnAllowAccess", "CONTOSO\\a&b");

            Assert.Equal("Invalid characters in account name\n", Ui.Result(tool));
            Assert.Equal(before, File.ReadAllText(Store));
        }

        [Fact]
        public void WithoutTheToolTheInputsAreHidden()
        {
            File.Delete(@"C:\Program Files\Microsoft Monitoring Agent\Agent\\HSLockdown.exe");

            frmHSLookDownTool tool = OpenTool<frmHSLookDownTool>("btnHSLookDownTool");

            foreach (string name in new[] { "btnAllowAccess", "btnDenyAccess", "btnRemoveFromAD", "btnApply", "txtboxAccountEntry" })
                Assert.False(Ui.Shown(tool, name));
            Assert.Equal("Tool Can't be found Application Can't Run Please Press Exit\n", Ui.Result(tool));
        }

        [Theory]
        [InlineData("Running")]
        [InlineData("Stopped")]
        public void ApplyRestartsTheHealthService(string state)
        {
            // Both starting states must end with the service Running.
            File.WriteAllText("services/HealthService", state);
            frmHSLookDownTool tool = OpenTool<frmHSLookDownTool>("btnHSLookDownTool");

            Ui.Click(tool, "btnApply");

            Assert.Equal("Running", File.ReadAllText("services/HealthService").Trim());
            Assert.EndsWith("Change Applied Successfully", Ui.Result(tool));
        }
    }
}
