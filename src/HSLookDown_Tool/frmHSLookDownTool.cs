/*
 * Runs HSLockdown.exe from the monitoring agent folder through a hidden cmd.exe session to list,
 * allow, deny or remove accounts. On load the form lists the current entries; if the tool file is
 * absent, it hides every action control and shows a red message instead. Each action button clears
 * the result box and rejects account text that holds shell metacharacters. It then writes the tool
 * command and exit to cmd's standard input, reads all output once cmd ends and shows only the
 * lines that pass a prefix filter. Apply stops and restarts HealthService, as each action's
 * closing message asks.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.ServiceProcess;
using System.Windows.Forms;

namespace SCOM_Dolphin_Tools_v1._0.HSLookDown_Tool
{
    public partial class frmHSLookDownTool : Form
    {
        /// <summary>
        /// This path is the working directory of every cmd session, which is why the commands below
        /// name the executable without a path.
        /// </summary>
        string HSToolPath = @"C:\Program Files\Microsoft Monitoring Agent\Agent\";
        string HSTool = @"HSLockdown.exe";
        string HSToolL = @"HSLockdown.exe -l";
        string HSToolA = @"HSLockdown.exe -A";
        string HSToolR = @"HSLockdown.exe -R";
        string HSToolD = @"HSLockdown.exe -D";
        string AgentService = "HealthService";

        public frmHSLookDownTool()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The account text is typed into a cmd.exe session, where these characters would act as
        /// redirection, piping, escaping, variable expansion or an extra command line. Any one of
        /// them stops the action with a red message.
        /// </summary>
        private bool IsValidAccount(string account)
        {
            if (account.IndexOfAny(new[] { '&', '|', '<', '>', '^', '%', '\r', '\n' }) >= 0)
            {
                rboxResult.AppendText("Invalid characters in account name\n", Color.Red);
                return false;
            }
            return true;
        }

        private void frmHSLookDownTool_Load(object sender, EventArgs e)
        {
            if (File.Exists(HSToolPath + @"\" + HSTool))
            {
                rboxResult.AppendText("HSLookDown Tool Found\n", Color.Green);

                Process proc = Process.Start(new ProcessStartInfo("cmd.exe")
                {
                    WindowStyle = ProcessWindowStyle.Hidden,
                    WorkingDirectory = HSToolPath,
                    RedirectStandardInput = true,
                    RedirectStandardOutput = true,
                    UseShellExecute = false,
                    CreateNoWindow = true
                });

                proc.StandardInput.WriteLine(HSToolL);
                // Sending exit makes cmd end, which closes its output stream; without it,
                // ReadToEnd on the next line would wait forever.
                proc.StandardInput.WriteLine("exit");

                // Splitting on '\n' leaves a trailing '\r' on each line, so Length > 1 drops the
                // blank lines. The other tests drop cmd's banner lines and the echoed prompt
                // lines, which start with the C:\ working directory.
                var result = proc.StandardOutput.ReadToEnd().Split('\n');
                proc.Dispose();
                foreach (var r in result)
                {
                    if (!r.StartsWith(@"C:\") && !r.StartsWith(@"Microsoft") && !r.StartsWith(@"(") && r.Length > 1)
                        rboxResult.AppendText(r + "\n", Color.Black);
                }
            }
            else
            {
                // Every action control is hidden, so only Exit remains usable.
                btnAllowAccess.Hide();
                btnApply.Hide();
                btnDenyAccess.Hide();
                btnRemoveFromAD.Hide();
                txtboxAccountEntry.Hide();
                lblPleaseEnterAccount.Hide();

                rboxResult.ForeColor = Color.Red;
                rboxResult.AppendText("Tool Can't be found Application Can't Run Please Press Exit" + Environment.NewLine);

            }
        }
        private void btnAllowAccess_Click(object sender, EventArgs e)
        {
            rboxResult.Clear();
            // The box was cleared first, so a rejected account leaves only the red error showing.
            if (!IsValidAccount(txtboxAccountEntry.Text))
                return;
            Process proc = Process.Start(new ProcessStartInfo("cmd.exe")
            {
                WindowStyle = ProcessWindowStyle.Hidden,
                WorkingDirectory = HSToolPath,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                UseShellExecute = false,
                CreateNoWindow = true
            });
            // The account is passed exactly as typed, so the quotes in the default text reach the
            // tool as part of the command line.
            proc.StandardInput.WriteLine(HSToolA + " " + txtboxAccountEntry.Text);
            proc.StandardInput.WriteLine("exit");

            var result = proc.StandardOutput.ReadToEnd().Split('\n');
            proc.Dispose();
            foreach (var r in result)
            {
                // Same filter as Load, but lines that start with Please or [ are also dropped.
                // Kept lines take the box's current color.
                if (!r.StartsWith(@"C:\") && !r.StartsWith(@"Microsoft") && !r.StartsWith(@"(") && r.Length > 1 && !r.StartsWith(@"Please") && !r.StartsWith(@"["))
                    rboxResult.AppendText(r + "\n");
            }
            // No newline follows this message; Apply's own message starts with a newline, so it
            // lands below this one.
            rboxResult.AppendText("Please Click Apply to restart the Health Service", Color.DarkBlue);
        }

        private void btnDenyAccess_Click(object sender, EventArgs e)
        {
            rboxResult.Clear();
            if (!IsValidAccount(txtboxAccountEntry.Text))
                return;
            Process proc = Process.Start(new ProcessStartInfo("cmd.exe")
            {
                WindowStyle = ProcessWindowStyle.Hidden,
                WorkingDirectory = HSToolPath,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                UseShellExecute = false,
                CreateNoWindow = true
            });
            // Deny differs from Allow only in the -D switch.
            proc.StandardInput.WriteLine(HSToolD + " " + txtboxAccountEntry.Text);
            proc.StandardInput.WriteLine("exit");

            var result = proc.StandardOutput.ReadToEnd().Split('\n');
            proc.Dispose();
            foreach (var r in result)
            {
                if (!r.StartsWith(@"C:\") && !r.StartsWith(@"Microsoft") && !r.StartsWith(@"(") && r.Length > 1 && !r.StartsWith(@"Please") && !r.StartsWith(@"["))
                    rboxResult.AppendText(r + "\n");
            }

            rboxResult.AppendText("Please Click Apply to restart the Health Service", Color.DarkBlue);
        }

        private void btnRemoveFromAD_Click(object sender, EventArgs e)
        {
            rboxResult.Clear();
            if (!IsValidAccount(txtboxAccountEntry.Text))
                return;
            Process proc = Process.Start(new ProcessStartInfo("cmd.exe")
            {
                WindowStyle = ProcessWindowStyle.Hidden,
                WorkingDirectory = HSToolPath,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                UseShellExecute = false,
                CreateNoWindow = true
            });
            // Remove uses the -R switch. Unlike Allow and Deny, it writes its kept lines
            // explicitly in black.
            proc.StandardInput.WriteLine(HSToolR + " " + txtboxAccountEntry.Text);
            proc.StandardInput.WriteLine("exit");

            var result = proc.StandardOutput.ReadToEnd().Split('\n');
            proc.Dispose();
            foreach (var r in result)
            {
                if (!r.StartsWith(@"C:\") && !r.StartsWith(@"Microsoft") && !r.StartsWith(@"(") && r.Length > 1 && !r.StartsWith(@"Please") && !r.StartsWith(@"["))
                    rboxResult.AppendText(r + "\n", Color.Black);
            }
            rboxResult.AppendText("Please Click Apply to restart the Health Service", Color.DarkBlue);
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            // A service that is already stopped is only started; Status throws if the service is
            // absent. WaitForStatus has no timeout and blocks the UI thread until the state is
            // reached.
            ServiceController sc = new ServiceController();
            sc.ServiceName = AgentService;
            if (sc.Status != ServiceControllerStatus.Stopped)
            {
                sc.Stop();
                sc.WaitForStatus(ServiceControllerStatus.Stopped);
            }
            sc.Start();
            sc.WaitForStatus(ServiceControllerStatus.Running);
            sc.Dispose();
            // This line is reached only when the stop and start calls above did not throw.
            rboxResult.AppendText("\nChange Applied Successfully", Color.Green);

        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // As on the other tool form, a fresh main window is shown before this one closes,
            // since the form has no control box.
            FrmSCOMDolphinToolsMainWindow frm = new FrmSCOMDolphinToolsMainWindow();
            frm.Show();
            this.Close();
        }
    }
}
