using System;
using System.Windows.Forms;
using SCOM_Dolphin_Tools_v1._0.Agent_Clear_Cashe_Tool;
using SCOM_Dolphin_Tools_v1._0.HSLookDown_Tool;
using SCOM_Dolphin_Tools_v1._0.Import_SCOM_Cert;

namespace SCOM_Dolphin_Tools_v1._0
{
    /// <summary>
    /// The launcher. Each tool's Exit shows a new main window, so the first one stays the
    /// application's hidden main form; Exit here therefore ends the whole application.
    /// </summary>
    public partial class FrmSCOMDolphinToolsMainWindow : Form
    {
        public FrmSCOMDolphinToolsMainWindow()
        {
            InitializeComponent();
        }

        private void btnAgentClearCacheTool_Click(object sender, EventArgs e)
        {
            frmAgentClearCacheTool frm = new frmAgentClearCacheTool();
            frm.Show();
            this.Hide();
        }

        private void btnHSLookDownTool_Click(object sender, EventArgs e)
        {
            frmHSLookDownTool frm = new frmHSLookDownTool();
            frm.Show();
            this.Hide();
        }

        private void btnImportSCOMCert_Click(object sender, EventArgs e)
        {
            frm_Import_SCOM_Cert frm = new frm_Import_SCOM_Cert();
            frm.Show();
            this.Hide();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
    }
}
