/*
 * Enables visual styles and GDI text rendering, then runs the launcher form's message loop until
 * the application exits.
 */
using System;
using System.Windows.Forms;

namespace SCOM_Dolphin_Tools_v1._0
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmSCOMDolphinToolsMainWindow());
        }
    }
}
