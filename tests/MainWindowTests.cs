/*
 * Checks the launcher's hand-off without a machine folder. A tool button hides the main window and
 * shows the tool, and the tool's Exit disposes it and brings up a second main window.
 */
using System.Linq;
using System.Windows.Forms;
using SCOM_Dolphin_Tools_v1._0;
using SCOM_Dolphin_Tools_v1._0.Import_SCOM_Cert;
using Xunit;

namespace SCOM_Dolphin_Tools.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void ToolButtonShowsToolAndToolExitBringsBackAMainWindow()
        {
            FrmSCOMDolphinToolsMainWindow main = new FrmSCOMDolphinToolsMainWindow();
            main.Show();

            Ui.Click(main, "btnImportSCOMCert");
            frm_Import_SCOM_Cert tool = Ui.Open<frm_Import_SCOM_Cert>();
            Assert.True(tool.Visible);
            Assert.False(main.Visible);

            Ui.Click(tool, "btnExit");
            Assert.True(tool.IsDisposed);
            FrmSCOMDolphinToolsMainWindow again = Application.OpenForms.OfType<FrmSCOMDolphinToolsMainWindow>().Single(f => f != main);
            Assert.True(again.Visible);

            // The first window was only hidden, so both windows must be closed.
            again.Close();
            main.Close();
        }
    }
}
