using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using SCOM_Dolphin_Tools_v1._0.Import_SCOM_Cert;
using Xunit;

namespace SCOM_Dolphin_Tools.Tests
{
    public class ImportCertificateTests : MachineTest
    {
        /// <summary>
        /// Opens agent.pfx, so the static load below and a successful import both need it.
        /// </summary>
        const string Password = "Agent-Pass1";
        static readonly X509Certificate2 RootCertificate = new X509Certificate2(Data("root.cer"));
        static readonly X509Certificate2 AgentCertificate = new X509Certificate2(Data("agent.pfx"), Password);

        // The agent file is named after the server's full name, as the import requires.
        readonly string agentFile;
        readonly string rootFile;

        public ImportCertificateTests()
        {
            // This runs after MachineTest's constructor has laid out Folder. For a host named srv1
            // in domain corp.test, the agent file is srv1.corp.test.pfx.
            agentFile = Path.Combine(Folder, Environment.MachineName + "." + IPGlobalProperties.GetIPGlobalProperties().DomainName + ".pfx");
            rootFile = Path.Combine(Folder, "root.cer");
            File.Copy(Data("agent.pfx"), agentFile);
            File.Copy(Data("root.cer"), rootFile);
            // Earlier runs may have left these certificates in the machine stores, so both are
            // removed to keep the InStore checks meaningful.
            RemoveFromStore(StoreName.AuthRoot, RootCertificate);
            RemoveFromStore(StoreName.My, AgentCertificate);
        }

        static string Data(string file)
        {
            // Root() is called from this file, so its caller path is this file's and the result is
            // the folder above tests.
            return Path.Combine(Root(), "tests", "data", file);
        }

        static void RemoveFromStore(StoreName name, X509Certificate2 certificate)
        {
            X509Store store = new X509Store(name, StoreLocation.LocalMachine);
            store.Open(OpenFlags.ReadWrite);
            store.Remove(certificate);
            store.Close();
        }

        static bool InStore(StoreName name, X509Certificate2 certificate)
        {
            X509Store store = new X509Store(name, StoreLocation.LocalMachine);
            store.Open(OpenFlags.ReadOnly);
            // With validOnly set to false, the certificate counts even when its chain doesn't
            // validate.
            bool found = store.Certificates.Find(X509FindType.FindByThumbprint, certificate.Thumbprint, false).Count > 0;
            store.Close();
            return found;
        }

        frm_Import_SCOM_Cert OpenInGatewayMode()
        {
            frm_Import_SCOM_Cert tool = OpenTool<frm_Import_SCOM_Cert>("btnImportSCOMCert");
            // Setting Checked from code raises CheckedChanged just as a click would.
            Ui.Control<CheckBox>(tool, "chkGWMode").Checked = true;
            return tool;
        }

        frm_Import_SCOM_Cert Import(string root, string agent, string password)
        {
            frm_Import_SCOM_Cert tool = OpenInGatewayMode();
            Ui.Control<TextBox>(tool, "txtbtnRootCertPath").Text = root;
            Ui.Control<TextBox>(tool, "txtbtnAgentCertPath").Text = agent;
            Ui.Control<TextBox>(tool, "txt_CertificatePassword").Text = password;
            Ui.Click(tool, "btnImpAllCert");
            return tool;
        }

        [Fact]
        public void AModeShowsTheInputsOnlyWhereItsToolIsAndUncheckingRestoresTheStart()
        {
            frm_Import_SCOM_Cert tool = OpenInGatewayMode();
            Assert.True(Ui.Shown(tool, "btnImpAllCert"));
            Assert.False(Ui.Shown(tool, "chkMSMode"));
            Assert.Equal("Please select The Root Certificate", Ui.Control<TextBox>(tool, "txtbtnRootCertPath").Text);
            Assert.Equal("Please select The Agent Certificate", Ui.Control<TextBox>(tool, "txtbtnAgentCertPath").Text);
            Ui.Control<CheckBox>(tool, "chkGWMode").Checked = false;

            // The server's MOMCertImport.exe is deleted before management-server mode is checked,
            // so that mode finds no tool, keeps its inputs hidden and names the folder it looked
            // in.
            File.Delete(@"C:\Program Files\Microsoft System Center 2016\Operations Manager\Server\MOMCertImport.exe");
            Ui.Control<CheckBox>(tool, "chkMSMode").Checked = true;
            Assert.False(Ui.Shown(tool, "btnImpAllCert"));
            Assert.False(Ui.Shown(tool, "txtbtnAgentCertPath"));
            Assert.Contains(@"C:\Program Files\Microsoft System Center 2016\Operations Manager\Server", Ui.Result(tool));

            // Unchecking returns to the start: all three mode boxes come back along with the
            // prompt to pick one.
            Ui.Control<CheckBox>(tool, "chkMSMode").Checked = false;
            Assert.True(Ui.Shown(tool, "chkGWMode") && Ui.Shown(tool, "chkAgent32Mode") && Ui.Shown(tool, "chkAgent64Mode"));
            Assert.False(Ui.Shown(tool, "btnImpAllCert"));
            Assert.Equal("Please select the Tool Mode .....\n", Ui.Result(tool));
        }

        [Fact]
        public void ImportPutsBothCertificatesInTheMachineStoresAndShowsTheToolsEvent()
        {
            frm_Import_SCOM_Cert tool = Import(rootFile, agentFile, Password);

            Assert.True(InStore(StoreName.AuthRoot, RootCertificate));
            Assert.True(InStore(StoreName.My, AgentCertificate));
            Assert.Contains("Agent Certificate Imported Successfully\nRun MOMCertImport tool\n", Ui.Result(tool));
            // This is the tail of the message the MOMCertImport stub writes, carrying the subject
            // and serial number of agent.pfx.
            Assert.Contains("certificate successfully: subject CN=agent.test, serial number " + AgentCertificate.SerialNumber, Ui.Result(tool));
        }

        [Fact]
        public void AnEmptyPasswordStopsBeforeAnything()
        {
            frm_Import_SCOM_Cert tool = Import(rootFile, agentFile, "");

            Assert.Equal("Please fill the empty box/boxs\n", Ui.Result(tool));
            // The password check comes before the root import, so not even the root certificate
            // reaches the store.
            Assert.False(InStore(StoreName.AuthRoot, RootCertificate));
        }

        [Fact]
        public void AnAgentFileNotNamedAfterTheServerImportsNothing()
        {
            string otherName = Path.Combine(Folder, "other-server.pfx");
            File.Move(agentFile, otherName);

            // The file's name no longer matches the host's full name, so neither certificate may
            // be imported.
            frm_Import_SCOM_Cert tool = Import(rootFile, otherName, Password);

            Assert.Equal("Certificate File Does Not = The Server Full Name\nPlease Select the Correct Certificate", Ui.Result(tool));
            Assert.False(InStore(StoreName.AuthRoot, RootCertificate));
            Assert.False(InStore(StoreName.My, AgentCertificate));
        }

        [Theory]
        [InlineData("btnBrowse", "txtbtnRootCertPath", false)]
        [InlineData("btnAgentBrowse", "txtbtnAgentCertPath", true)]
        public void BrowsePutsTheChosenFileInItsBox(string button, string box, bool agent)
        {
            string chosen = agent ? agentFile : rootFile;
            frm_Import_SCOM_Cert tool = OpenInGatewayMode();
            // The dialog is modal, so a timer started before the click accepts it on the file.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                // The dialog is looked up in Application.OpenForms, so it must be a WinForms form.
                // Ticks that come before it is visible just wait for the next one.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "C# Corner Open File Dialog" && f.Visible);
                if (dialog == null)
                    return;
                // The timer is stopped first so that a later tick can't act on the dialog again
                // while the click is handled.
                timer.Stop();
                // The path goes into whichever control has focus, which the test takes to be the
                // file name box.
                dialog.ActiveControl.Text = chosen;
                // Descendants searches nested containers, which Controls alone would not.
                Descendants(dialog).OfType<Button>().First(b => b.Text == "Open").PerformClick();
            };
            timer.Start();

            Ui.Click(tool, button);

            Assert.Equal(chosen, Ui.Control<TextBox>(tool, box).Text);
        }

        static IEnumerable<Control> Descendants(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandchild in Descendants(child))
                    yield return grandchild;
            }
        }
    }
}
