/*
 * Clears the local Health Service State folder of the HealthService agent. On load the form checks
 * that the service is installed and that the folder exists, and hides the clear button with a red
 * message if either is missing. A click stops the running service, empties the folder but keeps
 * the folder itself, and restarts the service. Each step is logged in color, and the waits block
 * the UI thread.
 */
using System;
using System.IO;
using System.ServiceProcess;
using System.Linq;
using System.Windows.Forms;

namespace SCOM_Dolphin_Tools_v1._0.Agent_Clear_Cashe_Tool
{
    public partial class frmAgentClearCacheTool : Form
    {
        string AgentService = "HealthService";
        string HealthServiceFolder = @"C:\Program Files\Microsoft Monitoring Agent\Agent\Health Service State";

        public frmAgentClearCacheTool()
        { InitializeComponent();
        }

        /// <summary>
        /// The form has no control box, so this button is its only way out; it shows a new main
        /// window before closing this form.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            FrmSCOMDolphinToolsMainWindow frm = new FrmSCOMDolphinToolsMainWindow();
            frm.Show();
            this.Close();
        }

        //delete all items inside a folder but keep the folder
       public static void DeleteAll(string path)
        {
            // Both listings are taken before anything is deleted. Subfolders go first, each
            // removed with all its contents, then the top-level files. The first failure throws
            // out of the method and leaves earlier deletions in place.
            string[] dirPath = Directory.GetDirectories(path);
            string[] filePath = Directory.GetFiles(path);

            foreach (string directory in dirPath)
            {
                Directory.Delete(directory, true);
            }

            foreach (string file in filePath)
            {
                File.Delete(file);
            }
        }

        public bool serviceExists(string ServiceName)
        {

            // Lists every installed service and matches the name with case-sensitive string
            // equality, so a different casing finds no match.
            return ServiceController.GetServices().Any(serviceController => serviceController.ServiceName.Equals(ServiceName));
        }

        //Check if a Service running
        public bool serviceIsRunning(string ServiceName)
        {
            using (ServiceController sc = new ServiceController())
            {
                sc.ServiceName = ServiceName;
                // Any state other than Running, such as StopPending or Paused, yields false. A
                // name with no installed service makes Status throw.
                if (sc.Status == ServiceControllerStatus.Running)
                {
                    return true;
                }
                return false;
            }
        }

        private void btnClearAgentCashe_Click(object sender, EventArgs e)
        {
            rboxResult.Text = "";
            rboxResult.AppendText("Please wait ......\n", System.Drawing.Color.Green);

            // The wait message just written is 19 characters long, so this test passes on every
            // click.
            if (rboxResult.Text.Length > 6)
            {
                if (serviceIsRunning(AgentService))
                {
                    ServiceController sc = new ServiceController();
                    sc.ServiceName = AgentService;

                    rboxResult.AppendText("The " + AgentService + " Status is currently " + sc.Status.ToString() + Environment.NewLine, System.Drawing.Color.Black);

                    rboxResult.AppendText("Stopping " + AgentService + " Service " + Environment.NewLine, System.Drawing.Color.Black);

                    sc.Stop();
                    // WaitForStatus has no timeout and refreshes Status, so the next line reports
                    // Stopped. Deletion starts only once the service is down.
                    sc.WaitForStatus(ServiceControllerStatus.Stopped);

                    rboxResult.AppendText("The " + AgentService + " is " + sc.Status.ToString() + Environment.NewLine, System.Drawing.Color.Black);
                    // A locked or read-only file throws here; the error is shown and the service is
                    // started again all the same.
                    bool cleared = false;
                    try
                    {
                        DeleteAll(HealthServiceFolder);
                        cleared = true;
                        rboxResult.AppendText(HealthServiceFolder + " Folder Deleted" + Environment.NewLine, System.Drawing.Color.Black);
                    }
                    catch (Exception ex)
                    {
                        rboxResult.AppendText(ex.Message + Environment.NewLine, System.Drawing.Color.Red);
                    }

                    rboxResult.AppendText("Starting " + AgentService + " Service " + Environment.NewLine, System.Drawing.Color.Black);


                    sc.Start();
                    sc.WaitForStatus(ServiceControllerStatus.Running);

                    rboxResult.AppendText("The " + AgentService + " is " + sc.Status.ToString() + Environment.NewLine, System.Drawing.Color.Black);

                    // The success line appears only when DeleteAll finished without throwing; the
                    // status lines above are written either way.
                    if (cleared)
                        rboxResult.AppendText("The Agent Cache Cleared Successfully", System.Drawing.Color.Green);
                    sc.Dispose();


                }
                else
                    rboxResult.AppendText("Service " + AgentService + " doesn't exists/stopped or Health folder does not found" + "\n", System.Drawing.Color.Red);
            }
        }

        private void frmAgentClearCasheTool_Load(object sender, EventArgs e)
        {
            // The non-short-circuit & runs both checks every time. A missing service or a missing
            // folder each hides the button, which leaves only Exit.
            if (!(serviceExists(AgentService) & Directory.Exists(HealthServiceFolder)))
            {
                btnClearAgentCache.Hide();
                rboxResult.ForeColor = System.Drawing.Color.Red;
                rboxResult.AppendText("SCOM agent doesn't exists Application will not run Please click exit");
            }
        }
    }
}
