/*
 * Imports two certificates onto the local machine, then runs an external import executable chosen
 * by one of four mode check boxes. On load every input is hidden. Checking a mode box hides the
 * other three, shows the path, password and import controls, and checks that the executable exists
 * in that mode's folder; if it is missing, the inputs are hidden again. The two Browse handlers
 * fill the read-only path boxes. The import handler validates them, requires the agent file name
 * to equal the machine's fully qualified name, writes the root certificate and the agent key pair
 * to machine-wide stores, launches the executable with quoted arguments, and after a fixed wait
 * echoes matching recent event log entries into the result box.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.DirectoryServices;
using System.Net.NetworkInformation;
using System.Security.Cryptography.X509Certificates;
using System.Diagnostics;
using System.Threading;





namespace SCOM_Dolphin_Tools_v1._0.Import_SCOM_Cert
{
    public partial class frm_Import_SCOM_Cert : Form
    {
        /// <summary>
        /// Folders that hold the import executable, one per mode. Each mode handler joins its
        /// folder, a backslash and MOMCertImportTool, both for the File.Exists check and for the
        /// launch path, and uses the folder alone as the working directory.
        /// </summary>
        private string MOMCertImportToolMS = @"C:\Program Files\Microsoft System Center 2016\Operations Manager\Server";
        private string MOMCertImportToolGW = @"C:\Program Files\System Center Operations Manager\Gateway";
        private string MOMCertImportToolAgent64 = @"C:\Program Files\Microsoft Monitoring Agent\Agent";
        /// <summary>
        /// Only the 32-bit mode reads this field, so changing it moves only that mode.
        /// </summary>
        private string MOMCertImportToolAgent32 = @"C:\Program Files\Microsoft Monitoring Agent\Agent";
        /// <summary>
        /// A bare file name, always combined with one of the folder fields above.
        /// </summary>
        private string MOMCertImportTool = @"MOMCertImport.exe";


        /// <summary>
        /// Only builds the controls; the Load handler runs later and hides the inputs.
        /// </summary>
        public frm_Import_SCOM_Cert()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wraps one value in double quotes so that a program splitting its command line by the
        /// usual Windows rules gets it back as a single argument, even with spaces, quotes or
        /// backslashes. Backslashes are counted rather than copied, because how they must be
        /// written depends on what follows them.
        /// </summary>
        private static string QuoteArgument(string value)
        {
            // The opening quote is written first; the closing one is added after the loop.
            StringBuilder quoted = new StringBuilder("\"");
            // Run length of backslashes seen since the last other character; they are held back
            // until the next character decides how many to emit.
            int backslashes = 0;
            foreach (char ch in value)
            {
                if (ch == '\\')
                {
                    backslashes++;
                    // Nothing is appended yet; the pending count is flushed by the next character
                    // or by the end of the value.
                    continue;
                }
                if (ch == '"')
                {
                    // A literal quote needs each pending backslash doubled plus one more to escape
                    // the quote itself. For a\"b there is one pending backslash, so three are
                    // written before the quote.
                    quoted.Append('\\', backslashes * 2 + 1);
                }
                else
                {
                    // Backslashes before an ordinary character have no special meaning and are
                    // written as they came, so a\b stays a\b inside the quotes.
                    quoted.Append('\\', backslashes);
                }
                quoted.Append(ch);
                backslashes = 0;
            }
            // Trailing backslashes sit just before the closing quote, so they are doubled to keep
            // that quote from being escaped. C:\certs\ ends with one pending backslash and becomes
            // "C:\certs\\". An empty value yields "", and a null value throws in the foreach.
            quoted.Append('\\', backslashes * 2);
            quoted.Append('"');
            return quoted.ToString();
        }

        /// <summary>
        /// Lets the user pick the root certificate. The path box is read-only, so in this form only
        /// this dialog and the mode handlers write to it. Cancel leaves the box as it was,
        /// including the placeholder text the import handler checks for.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog OFD = new OpenFileDialog();
            OFD.Title = "C# Corner Open File Dialog";
            OFD.InitialDirectory = Environment.CurrentDirectory;
            // There are two filter entries. FilterIndex is 1-based, so 2 preselects the .cer entry
            // while All files stays available.
            OFD.Filter = "All files (*.*)|*.*| Certificates File (*.cer)|*.cer";
            OFD.FilterIndex = 2;
            // Puts the process current directory back after the dialog closes, so the next dialog
            // starts from the same InitialDirectory again.
            OFD.RestoreDirectory = true;
            if (OFD.ShowDialog() == DialogResult.OK)
            {


                txtbtnRootCertPath.Text = OFD.FileName;



            }



        }

        /// <summary>
        /// Shows a new main window instance rather than returning to an existing one, then closes
        /// this form. The designer turns off the control box, so this button is the form's own way
        /// out.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            FrmSCOMDolphinToolsMainWindow frm = new FrmSCOMDolphinToolsMainWindow();
            frm.Show();
            this.Close();
        }

        /// <summary>
        /// Same as the root Browse handler, but for the agent .pfx file. Its path feeds both the
        /// name check and the certificate load in the import handler.
        /// </summary>
        private void btnAgentBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog OFD = new OpenFileDialog();
            OFD.Title = "C# Corner Open File Dialog";
            OFD.InitialDirectory = Environment.CurrentDirectory;
            OFD.Filter = "All files (*.*)|*.*|Certificates File (*.pfx)|*.pfx";
            OFD.FilterIndex = 2;
            OFD.RestoreDirectory = true;
            if (OFD.ShowDialog() == DialogResult.OK)
            {


                txtbtnAgentCertPath.Text = OFD.FileName;



            }
        }

        /// <summary>
        /// Runs the import in a fixed order: input check, file-name check, root store write,
        /// personal store write, then the mode's external tool. Every step runs on the UI thread,
        /// so the form does not respond during the store writes or the five-second wait below.
        /// </summary>
        private void btnImpAllCert_Click(object sender, EventArgs e)
        {



            // Expected base name of the agent file: the machine name and the DNS domain joined by
            // a dot. For machine SRV01 in domain corp.example this gives SRV01.corp.example. With
            // no domain, the result ends in a bare dot.
            string FullName = string.Format("{0}.{1}", Environment.MachineName, IPGlobalProperties.GetIPGlobalProperties().DomainName);
            // The path boxes are compared against the exact placeholder strings the mode handlers
            // put in them, so changing that text in one place needs the same change here. The
            // password only has to be non-empty at this point; whether it is correct is tested
            // when the key file is opened.
            if (!txtbtnRootCertPath.Text.Equals("Please select The Root Certificate") &&
                !txtbtnAgentCertPath.Text.Equals("Please select The Agent Certificate") &&
                (txt_CertificatePassword.Text.Length != 0))
            {


                rboxResult.Clear();
                rboxResult.AppendText("Needed Certificate detected\n", Color.Green);
                // Only the path is parsed here. A missing agent file is noticed when it is opened,
                // and by then the root import has already happened.
                FileInfo inputFileInfo = new FileInfo(txtbtnAgentCertPath.Text);

                // GetFileNameWithoutExtension removes only the last extension, so
                // SRV01.corp.example.pfx yields SRV01.corp.example and matches the example above.
                // A name that differs only in letter case fails, because Equals compares
                // ordinally.
                var AgentCertFileName = Path.GetFileNameWithoutExtension(inputFileInfo.Name);
                if (AgentCertFileName.Equals(FullName))
                {


                    rboxResult.AppendText("Certificate File name same as the Server full name\n", Color.Green);
                    try
                    {
                        // Loads the root file with no password. A file that cannot be parsed
                        // throws into the outer catch before any store is touched.
                        X509Certificate2 certificate = new X509Certificate2(txtbtnRootCertPath.Text);

                        // AuthRoot on LocalMachine is the machine-wide third-party root store.
                        // Opening it for writing generally needs administrator rights, and a
                        // refusal throws into the outer catch.
                        X509Store store = new X509Store(StoreName.AuthRoot, StoreLocation.LocalMachine);

                        store.Open(OpenFlags.ReadWrite);

                        store.Add(certificate);

                        // The store is closed before the agent step begins, so the root stays
                        // imported even if the agent step then fails.
                        store.Close();
                        rboxResult.AppendText("Trusted root Certificate Imported Successfully\n", Color.Green);

                        // MachineKeySet keeps the private key with the machine rather than the
                        // current user profile, so services on the machine can use it. PersistKeySet
                        // keeps the key stored after this object is gone. Exportable lets the key
                        // be exported again later. A wrong password throws here, and the outer
                        // catch reports it.
                        X509Certificate2 agentCertificate = new X509Certificate2(txtbtnAgentCertPath.Text, txt_CertificatePassword.Text, X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.PersistKeySet | X509KeyStorageFlags.Exportable);
                        // My on LocalMachine is the machine's personal store, where the key pair
                        // loaded above is placed.
                        X509Store agentStore = new X509Store(StoreName.My, StoreLocation.LocalMachine);

                        agentStore.Open(OpenFlags.ReadWrite);

                        agentStore.Add(agentCertificate);

                        agentStore.Close();
                        rboxResult.AppendText("Agent Certificate Imported Successfully\n", Color.Green);


                        // Modes are tested in this fixed order. The check box handlers hide the
                        // other boxes once one is checked, so at most one is normally set here.
                        // The branches differ only in the folder field they use.
                        if (chkGWMode.Checked)
                        {
                            try
                            {


                                // The .pfx path and the password each pass through QuoteArgument
                                // so that spaces and quotes survive, joined by the literal
                                // /Password switch.
                                ProcessStartInfo cmdsi = new ProcessStartInfo(MOMCertImportToolGW + "\\" + MOMCertImportTool, QuoteArgument(txtbtnAgentCertPath.Text) + " /Password " + QuoteArgument(txt_CertificatePassword.Text));

                                cmdsi.WindowStyle = ProcessWindowStyle.Hidden;
                                cmdsi.WorkingDirectory = MOMCertImportToolGW;
                                // With UseShellExecute off, the file is started directly, which
                                // CreateNoWindow needs in order to take effect.
                                cmdsi.UseShellExecute = false;
                                cmdsi.CreateNoWindow = true;
                                rboxResult.AppendText("Run MOMCertImport tool\n", Color.Green);
                                // Start does not wait for the tool, and the process handle is
                                // released at once. The exit code and output are never read, so
                                // the event log below is the only feedback.
                                Process.Start(cmdsi).Dispose();


                                // A fixed five-second pause on the UI thread gives the tool time
                                // to write its event log entry before the log is read.
                                Thread.Sleep(5000);
                                EventLog eventLog = new EventLog();
                                eventLog.Log = "Operations Manager";
                                // Walks every entry in the named log. Only entries from the source
                                // named in the code, written within the last minute and containing
                                // the success phrase, are echoed.
                                foreach (EventLogEntry entry in eventLog.Entries)
                                {
                                    if (entry.Source == "OpsMgr Connector")
                                    {
                                        DateTime evDate = entry.TimeGenerated;
                                        // Now is taken for each entry, so the one-minute window
                                        // slides slightly as the loop runs. An entry stamped 40
                                        // seconds before the check passes; one stamped 90 seconds
                                        // before does not.
                                        DateTime timenow = DateTime.Now;
                                        if ((evDate >= timenow.AddMinutes(-1)) &&
                                            (entry.Message.Contains("certificate successfully")))
                                        {
                                            rboxResult.AppendText(entry.Message + "\n", Color.Green);
                                        }

                                    }
                                }
                                eventLog.Dispose();
                            }
                            catch (Exception ex)
                            {
                                // A failure in the tool step is shown in red but does not undo the
                                // two store imports already done.
                                rboxResult.AppendText(ex.Message + "\n", Color.Red);
                            }
                        }
                        else if (chkMSMode.Checked)
                        {
                            try
                            {

                                // Same launch, wait and log scan as the GW branch, using
                                // MOMCertImportToolMS.
                                ProcessStartInfo cmdsi = new ProcessStartInfo(MOMCertImportToolMS + "\\" + MOMCertImportTool, QuoteArgument(txtbtnAgentCertPath.Text) + " /Password " + QuoteArgument(txt_CertificatePassword.Text));

                                cmdsi.WindowStyle = ProcessWindowStyle.Hidden;
                                cmdsi.WorkingDirectory = MOMCertImportToolMS;
                                cmdsi.UseShellExecute = false;
                                cmdsi.CreateNoWindow = true;
                                rboxResult.AppendText("Run MOMCertImport tool\n", Color.Green);

                                Process.Start(cmdsi).Dispose();


                                Thread.Sleep(5000);
                                EventLog eventLog = new EventLog();
                                eventLog.Log = "Operations Manager";
                                foreach (EventLogEntry entry in eventLog.Entries)
                                {
                                    if (entry.Source == "OpsMgr Connector")
                                    {
                                        DateTime evDate = entry.TimeGenerated;
                                        DateTime timenow = DateTime.Now;
                                        if ((evDate >= timenow.AddMinutes(-1)) &&
                                            (entry.Message.Contains("certificate successfully")))
                                        {
                                            rboxResult.AppendText(entry.Message + "\n", Color.Green);
                                        }

                                    }
                                }
                                eventLog.Dispose();
                            }
                            catch (Exception ex)
                            {

                                rboxResult.AppendText(ex.Message + "\n", Color.Red);
                            }
                        }
                        else if (chkAgent64Mode.Checked)
                        {
                            try
                            {


                                // Same launch, wait and log scan as the GW branch, using
                                // MOMCertImportToolAgent64.
                                ProcessStartInfo cmdsi = new ProcessStartInfo(MOMCertImportToolAgent64 + "\\" + MOMCertImportTool, QuoteArgument(txtbtnAgentCertPath.Text) + " /Password " + QuoteArgument(txt_CertificatePassword.Text));


                                cmdsi.WindowStyle = ProcessWindowStyle.Hidden;
                                cmdsi.WorkingDirectory = MOMCertImportToolAgent64;
                                cmdsi.UseShellExecute = false;
                                cmdsi.CreateNoWindow = true;
                                rboxResult.AppendText("Run MOMCertImport tool\n", Color.Green);
                                Process.Start(cmdsi).Dispose();


                                Thread.Sleep(5000);
                                EventLog eventLog = new EventLog();
                                eventLog.Log = "Operations Manager";
                                foreach (EventLogEntry entry in eventLog.Entries)
                                {
                                    if (entry.Source == "OpsMgr Connector")
                                    {
                                        DateTime evDate = entry.TimeGenerated;
                                        DateTime timenow = DateTime.Now;
                                        if ((evDate >= timenow.AddMinutes(-1)) &&
                                            (entry.Message.Contains("certificate successfully")))
                                        {
                                            rboxResult.AppendText(entry.Message + "\n", Color.Green);
                                        }

                                    }
                                }
                                eventLog.Dispose();
                            }
                            catch (Exception ex)
                            {


                                rboxResult.AppendText(ex.Message + "\n", Color.Red);
                            }
                        }
                        else if (chkAgent32Mode.Checked)
                        {
                            try
                            {


                                // Same launch, wait and log scan as the GW branch, using
                                // MOMCertImportToolAgent32.
                                ProcessStartInfo cmdsi = new ProcessStartInfo(MOMCertImportToolAgent32 + "\\" + MOMCertImportTool, QuoteArgument(txtbtnAgentCertPath.Text) + " /Password " + QuoteArgument(txt_CertificatePassword.Text));



                                cmdsi.WindowStyle = ProcessWindowStyle.Hidden;
                                cmdsi.WorkingDirectory = MOMCertImportToolAgent32;
                                cmdsi.UseShellExecute = false;
                                cmdsi.CreateNoWindow = true;
                                rboxResult.AppendText("Run MOMCertImport tool\n", Color.Green);
                                Process.Start(cmdsi).Dispose();


                                Thread.Sleep(5000);
                                EventLog eventLog = new EventLog();
                                eventLog.Log = "Operations Manager";
                                foreach (EventLogEntry entry in eventLog.Entries)
                                {
                                    if (entry.Source == "OpsMgr Connector")
                                    {
                                        DateTime evDate = entry.TimeGenerated;
                                        DateTime timenow = DateTime.Now;
                                        if ((evDate >= timenow.AddMinutes(-1)) &&
                                            (entry.Message.Contains("certificate successfully")))
                                        {
                                            rboxResult.AppendText(entry.Message + "\n", Color.Green);
                                        }

                                    }
                                }
                                eventLog.Dispose();
                            }
                            catch (Exception ex)
                            {


                                rboxResult.AppendText(ex.Message + "\n", Color.Red);
                            }
                        }
                        else
                        {
                            // Reached only when no mode box is checked. Both certificates have
                            // already been written to the stores by this point.
                            rboxResult.Clear();
                            rboxResult.AppendText("Please select the Tool Mode .....\n", Color.Red);
                        }


                    }
                    catch (Exception ex)
                    {
                        // The wrong-password case is recognised by text in the exception message
                        // and replaced with a short message. Anything else, such as a parse or
                        // store access failure, is shown as it is.
                        if (ex.Message.Contains("password is not correct."))
                        {

                            rboxResult.Clear();
                            rboxResult.AppendText("Certificate Password is not correct\n", Color.Red);
                        }
                        else
                        {
                            rboxResult.Clear();
                            // Unlike the other messages, this one is appended without a color
                            // argument.
                            rboxResult.AppendText(ex.Message + "\n");
                        }




                    }
                }
                else
                {

                    // Nothing has been imported when the name check fails; the return just ends
                    // the handler.
                    rboxResult.Clear();
                    rboxResult.AppendText("Certificate File Does Not = The Server Full Name\nPlease Select the Correct Certificate", Color.Red);
                    return;
                }
            }
            else
            {
                // Reached when a path box still holds its placeholder or the password is empty.
                rboxResult.Clear();
                rboxResult.AppendText("Please fill the empty box/boxs\n", Color.Red);
            }
        }

        /// <summary>
        /// Starts with every input hidden, so no import can begin until a mode box is checked and
        /// its tool file is found.
        /// </summary>
        private void frm_Import_SCOM_Cert_Load(object sender, EventArgs e)
        {

            btnImpAllCert.Hide();
            lblCertPassword.Hide();
            txt_CertificatePassword.Hide();
            lblEnterPassword.Hide();
            lbl_AgentCert.Hide();
            txtbtnAgentCertPath.Hide();
            btnAgentBrowse.Hide();






            lblRootCert.Hide();
            txtbtnRootCertPath.Hide();
            btnBrowse.Hide();

            rboxResult.Clear();
            rboxResult.AppendText("Please select the Tool Mode .....\n", Color.Red);



        }

        /// <summary>
        /// Checking this box hides the other three mode boxes, which keeps one mode at a time,
        /// shows the inputs, then looks for the tool in the GW folder. If it is found, the path
        /// boxes are reset to the placeholders, so any earlier selection is lost. If it is missing,
        /// the inputs are hidden again and copy instructions naming the folder are printed.
        /// Unchecking restores the other boxes and the Load state.
        /// </summary>
        private void chkGWMode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkGWMode.Checked)
            {
                chkMSMode.Hide();
                chkAgent32Mode.Hide();
                chkAgent64Mode.Hide();


                btnImpAllCert.Show();
                lblCertPassword.Show();
                txt_CertificatePassword.Show();
                lblEnterPassword.Show();
                lbl_AgentCert.Show();
                txtbtnAgentCertPath.Show();
                btnAgentBrowse.Show();






                lblRootCert.Show();
                txtbtnRootCertPath.Show();
                btnBrowse.Show();

                rboxResult.Clear();



                // Only the file's existence is tested; its version and content are not checked.
                if (File.Exists(MOMCertImportToolGW + "\\" + MOMCertImportTool))
                {

                    rboxResult.AppendText("MOMCertImport EXE Tool File found\n", Color.Green);
                    // The import handler treats these exact strings as meaning nothing has been
                    // selected.
                    txtbtnRootCertPath.Text = "Please select The Root Certificate";
                    txtbtnAgentCertPath.ForeColor = Color.Red;
                    txtbtnAgentCertPath.Text = "Please select The Agent Certificate";
                    lblEnterPassword.Text = "Agent Certificate Password";





                    return;
                }
                else
                {
                    // The inputs shown a moment ago are hidden again. The mode box stays checked
                    // but no import is possible, and unchecking it is the way back.
                    btnImpAllCert.Hide();
                    lblCertPassword.Hide();
                    txt_CertificatePassword.Hide();
                    lblEnterPassword.Hide();
                    lbl_AgentCert.Hide();
                    txtbtnAgentCertPath.Hide();
                    btnAgentBrowse.Hide();






                    lblRootCert.Hide();
                    txtbtnRootCertPath.Hide();
                    btnBrowse.Hide();
                    rboxResult.AppendText("MOMCertImport tool does not found on ......\n\n", Color.Red);
                    rboxResult.AppendText("tool can't run\n\nPlease copy MOMCertImport.exe From The\n\nSC 2016 RTM SCOM\\SupportTools\\AMD64 location to \n\n" + MOMCertImportToolGW + "\n\nIn order to Run the Tool", Color.Black);
                    return;
                }
            }
            else
            {
                // Returns to the state the Load handler sets.
                chkMSMode.Show();
                chkAgent32Mode.Show();
                chkAgent64Mode.Show();




                btnImpAllCert.Hide();
                lblCertPassword.Hide();
                txt_CertificatePassword.Hide();
                lblEnterPassword.Hide();
                lbl_AgentCert.Hide();
                txtbtnAgentCertPath.Hide();
                btnAgentBrowse.Hide();






                lblRootCert.Hide();
                txtbtnRootCertPath.Hide();
                btnBrowse.Hide();
                rboxResult.Clear();
                rboxResult.AppendText("Please select the Tool Mode .....\n", Color.Red);

            }
        }

        /// <summary>
        /// Same pattern as the GW handler, using MOMCertImportToolMS and hiding the other three
        /// mode boxes.
        /// </summary>
        private void chkMSMode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMSMode.Checked)
            {
                chkGWMode.Hide();
                chkAgent32Mode.Hide();
                chkAgent64Mode.Hide();


                btnImpAllCert.Show();
                lblCertPassword.Show();
                txt_CertificatePassword.Show();
                lblEnterPassword.Show();
                lbl_AgentCert.Show();
                txtbtnAgentCertPath.Show();
                btnAgentBrowse.Show();






                lblRootCert.Show();
                txtbtnRootCertPath.Show();
                btnBrowse.Show();

                rboxResult.Clear();



                if (File.Exists(MOMCertImportToolMS + "\\" + MOMCertImportTool))
                {

                    rboxResult.AppendText("MOMCertImport EXE Tool File found\n", Color.Green);
                    txtbtnRootCertPath.Text = "Please select The Root Certificate";
                    txtbtnAgentCertPath.ForeColor = Color.Red;
                    txtbtnAgentCertPath.Text = "Please select The Agent Certificate";
                    lblEnterPassword.Text = "Agent Certificate Password";





                    return;
                }
                else
                {
                    btnImpAllCert.Hide();
                    lblCertPassword.Hide();
                    txt_CertificatePassword.Hide();
                    lblEnterPassword.Hide();
                    lbl_AgentCert.Hide();
                    txtbtnAgentCertPath.Hide();
                    btnAgentBrowse.Hide();






                    lblRootCert.Hide();
                    txtbtnRootCertPath.Hide();
                    btnBrowse.Hide();
                    rboxResult.AppendText("MOMCertImport tool does not found on ......\n\n", Color.Red);
                    rboxResult.AppendText("tool can't run\n\nPlease copy MOMCertImport.exe From The\n\nSC 2016 RTM SCOM\\SupportTools\\AMD64 location to \n\n" + MOMCertImportToolMS + "\n\nIn order to Run the Tool", Color.Black);
                    return;
                }
            }
            else
            {
                chkGWMode.Show();
                chkAgent32Mode.Show();
                chkAgent64Mode.Show();




                btnImpAllCert.Hide();
                lblCertPassword.Hide();
                txt_CertificatePassword.Hide();
                lblEnterPassword.Hide();
                lbl_AgentCert.Hide();
                txtbtnAgentCertPath.Hide();
                btnAgentBrowse.Hide();






                lblRootCert.Hide();
                txtbtnRootCertPath.Hide();
                btnBrowse.Hide();
                rboxResult.Clear();
                rboxResult.AppendText("Please select the Tool Mode .....\n", Color.Red);

            }
        }

        /// <summary>
        /// Same pattern as the GW handler, using MOMCertImportToolAgent64.
        /// </summary>
        private void chkAgent64Mode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAgent64Mode.Checked)
            {
                chkGWMode.Hide();
                chkMSMode.Hide();
                chkAgent32Mode.Hide();


                btnImpAllCert.Show();
                lblCertPassword.Show();
                txt_CertificatePassword.Show();
                lblEnterPassword.Show();
                lbl_AgentCert.Show();
                txtbtnAgentCertPath.Show();
                btnAgentBrowse.Show();






                lblRootCert.Show();
                txtbtnRootCertPath.Show();
                btnBrowse.Show();

                rboxResult.Clear();



                if (File.Exists(MOMCertImportToolAgent64 + "\\" + MOMCertImportTool))
                {

                    rboxResult.AppendText("MOMCertImport EXE Tool File found\n", Color.Green);
                    txtbtnRootCertPath.Text = "Please select The Root Certificate";
                    txtbtnAgentCertPath.ForeColor = Color.Red;
                    txtbtnAgentCertPath.Text = "Please select The Agent Certificate";
                    lblEnterPassword.Text = "Agent Certificate Password";





                    return;
                }
                else
                {
                    btnImpAllCert.Hide();
                    lblCertPassword.Hide();
                    txt_CertificatePassword.Hide();
                    lblEnterPassword.Hide();
                    lbl_AgentCert.Hide();
                    txtbtnAgentCertPath.Hide();
                    btnAgentBrowse.Hide();






                    lblRootCert.Hide();
                    txtbtnRootCertPath.Hide();
                    btnBrowse.Hide();
                    rboxResult.AppendText("MOMCertImport tool does not found on ......\n\n", Color.Red);
                    rboxResult.AppendText("tool can't run\n\nPlease copy MOMCertImport.exe From The\n\nSC 2016 RTM SCOM\\SupportTools\\AMD64 location to \n\n" + MOMCertImportToolAgent64 + "\n\nIn order to Run the Tool", Color.Black);
                    return;
                }
            }
            else
            {
                chkGWMode.Show();
                chkAgent32Mode.Show();
                chkMSMode.Show();




                btnImpAllCert.Hide();
                lblCertPassword.Hide();
                txt_CertificatePassword.Hide();
                lblEnterPassword.Hide();
                lbl_AgentCert.Hide();
                txtbtnAgentCertPath.Hide();
                btnAgentBrowse.Hide();






                lblRootCert.Hide();
                txtbtnRootCertPath.Hide();
                btnBrowse.Hide();
                rboxResult.Clear();
                rboxResult.AppendText("Please select the Tool Mode .....\n", Color.Red);

            }
        }

        /// <summary>
        /// Same pattern as the GW handler, using MOMCertImportToolAgent32. The copy instructions
        /// printed when the tool is missing name a different source folder from the other three
        /// modes.
        /// </summary>
        private void chkAgent32Mode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAgent32Mode.Checked)
            {
                chkGWMode.Hide();
                chkMSMode.Hide();
                chkAgent64Mode.Hide();


                btnImpAllCert.Show();
                lblCertPassword.Show();
                txt_CertificatePassword.Show();
                lblEnterPassword.Show();
                lbl_AgentCert.Show();
                txtbtnAgentCertPath.Show();
                btnAgentBrowse.Show();






                lblRootCert.Show();
                txtbtnRootCertPath.Show();
                btnBrowse.Show();

                rboxResult.Clear();



                if (File.Exists(MOMCertImportToolAgent32 + "\\" + MOMCertImportTool))
                {

                    rboxResult.AppendText("MOMCertImport EXE Tool File found\n", Color.Green);
                    txtbtnRootCertPath.Text = "Please select The Root Certificate";
                    txtbtnAgentCertPath.ForeColor = Color.Red;
                    txtbtnAgentCertPath.Text = "Please select The Agent Certificate";
                    lblEnterPassword.Text = "Agent Certificate Password";





                    return;
                }
                else
                {
                    btnImpAllCert.Hide();
                    lblCertPassword.Hide();
                    txt_CertificatePassword.Hide();
                    lblEnterPassword.Hide();
                    lbl_AgentCert.Hide();
                    txtbtnAgentCertPath.Hide();
                    btnAgentBrowse.Hide();






                    lblRootCert.Hide();
                    txtbtnRootCertPath.Hide();
                    btnBrowse.Hide();
                    rboxResult.AppendText("MOMCertImport tool does not found on ......\n\n", Color.Red);
                    rboxResult.AppendText("tool can't run\n\nPlease copy MOMCertImport.exe From The\n\nSC 2016 RTM SCOM\\SupportTools\\i386 location to \n\n" + MOMCertImportToolAgent32 + "\n\nIn order to Run the Tool", Color.Black);
                    return;
                }
            }
            else
            {
                chkGWMode.Show();
                chkAgent64Mode.Show();
                chkMSMode.Show();




                btnImpAllCert.Hide();
                lblCertPassword.Hide();
                txt_CertificatePassword.Hide();
                lblEnterPassword.Hide();
                lbl_AgentCert.Hide();
                txtbtnAgentCertPath.Hide();
                btnAgentBrowse.Hide();






                lblRootCert.Hide();
                txtbtnRootCertPath.Hide();
                btnBrowse.Hide();
                rboxResult.Clear();
                rboxResult.AppendText("Please select the Tool Mode .....\n", Color.Red);

            }
        }
    }
}
