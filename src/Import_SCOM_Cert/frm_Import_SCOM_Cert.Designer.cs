namespace SCOM_Dolphin_Tools_v1._0.Import_SCOM_Cert
{
    partial class frm_Import_SCOM_Cert
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Import_SCOM_Cert));
            this.lblCopyRights = new System.Windows.Forms.Label();
            this.rboxResult = new System.Windows.Forms.RichTextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.OPD_RootCertPath = new System.Windows.Forms.OpenFileDialog();
            this.txtbtnRootCertPath = new System.Windows.Forms.TextBox();
            this.lblRootCert = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.lbl_AgentCert = new System.Windows.Forms.Label();
            this.btnAgentBrowse = new System.Windows.Forms.Button();
            this.txtbtnAgentCertPath = new System.Windows.Forms.TextBox();
            this.ODB_Agent_Cert = new System.Windows.Forms.OpenFileDialog();
            this.lblCertPassword = new System.Windows.Forms.Label();
            this.txt_CertificatePassword = new System.Windows.Forms.TextBox();
            this.btnImpAllCert = new System.Windows.Forms.Button();
            this.lblEnterPassword = new System.Windows.Forms.Label();
            this.chkGWMode = new System.Windows.Forms.CheckBox();
            this.lblSelectToolMode = new System.Windows.Forms.Label();
            this.chkMSMode = new System.Windows.Forms.CheckBox();
            this.chkAgent32Mode = new System.Windows.Forms.CheckBox();
            this.chkAgent64Mode = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // lblCopyRights
            // 
            this.lblCopyRights.AutoSize = true;
            this.lblCopyRights.Font = new System.Drawing.Font("Segoe UI", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCopyRights.Location = new System.Drawing.Point(738, 261);
            this.lblCopyRights.Name = "lblCopyRights";
            this.lblCopyRights.Size = new System.Drawing.Size(71, 11);
            this.lblCopyRights.TabIndex = 4;
            this.lblCopyRights.Text = "Jordan Avery ©";
            // 
            // rboxResult
            // 
            this.rboxResult.BackColor = System.Drawing.SystemColors.Control;
            this.rboxResult.Location = new System.Drawing.Point(537, 12);
            this.rboxResult.Name = "rboxResult";
            this.rboxResult.Size = new System.Drawing.Size(274, 236);
            this.rboxResult.TabIndex = 5;
            this.rboxResult.Text = "";
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(454, 51);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnBrowse.TabIndex = 6;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // OPD_RootCertPath
            // 
            this.OPD_RootCertPath.FileName = "OPD_RootCertPath";
            // 
            // txtbtnRootCertPath
            // 
            this.txtbtnRootCertPath.Location = new System.Drawing.Point(167, 55);
            this.txtbtnRootCertPath.Name = "txtbtnRootCertPath";
            this.txtbtnRootCertPath.ReadOnly = true;
            this.txtbtnRootCertPath.Size = new System.Drawing.Size(272, 23);
            this.txtbtnRootCertPath.TabIndex = 7;
            // 
            // lblRootCert
            // 
            this.lblRootCert.AutoSize = true;
            this.lblRootCert.Location = new System.Drawing.Point(12, 58);
            this.lblRootCert.Name = "lblRootCert";
            this.lblRootCert.Size = new System.Drawing.Size(116, 15);
            this.lblRootCert.TabIndex = 8;
            this.lblRootCert.Text = "Root Certificate Path";
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(36, 225);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 9;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // lbl_AgentCert
            // 
            this.lbl_AgentCert.AutoSize = true;
            this.lbl_AgentCert.Location = new System.Drawing.Point(12, 93);
            this.lbl_AgentCert.Name = "lbl_AgentCert";
            this.lbl_AgentCert.Size = new System.Drawing.Size(123, 15);
            this.lbl_AgentCert.TabIndex = 10;
            this.lbl_AgentCert.Text = "Agent Certificate Path";
            // 
            // btnAgentBrowse
            // 
            this.btnAgentBrowse.Location = new System.Drawing.Point(454, 89);
            this.btnAgentBrowse.Name = "btnAgentBrowse";
            this.btnAgentBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnAgentBrowse.TabIndex = 11;
            this.btnAgentBrowse.Text = "Browse";
            this.btnAgentBrowse.UseVisualStyleBackColor = true;
            this.btnAgentBrowse.Click += new System.EventHandler(this.btnAgentBrowse_Click);
            // 
            // txtbtnAgentCertPath
            // 
            this.txtbtnAgentCertPath.Location = new System.Drawing.Point(167, 90);
            this.txtbtnAgentCertPath.Name = "txtbtnAgentCertPath";
            this.txtbtnAgentCertPath.ReadOnly = true;
            this.txtbtnAgentCertPath.Size = new System.Drawing.Size(272, 23);
            this.txtbtnAgentCertPath.TabIndex = 12;
            // 
            // ODB_Agent_Cert
            // 
            this.ODB_Agent_Cert.FileName = "ODB_Agent_Cert";
            // 
            // lblCertPassword
            // 
            this.lblCertPassword.AutoSize = true;
            this.lblCertPassword.Location = new System.Drawing.Point(12, 135);
            this.lblCertPassword.Name = "lblCertPassword";
            this.lblCertPassword.Size = new System.Drawing.Size(149, 15);
            this.lblCertPassword.TabIndex = 13;
            this.lblCertPassword.Text = "Agent Certificate Password";
            // 
            // txt_CertificatePassword
            // 
            this.txt_CertificatePassword.Location = new System.Drawing.Point(167, 132);
            this.txt_CertificatePassword.Name = "txt_CertificatePassword";
            this.txt_CertificatePassword.Size = new System.Drawing.Size(113, 23);
            this.txt_CertificatePassword.TabIndex = 14;
            this.txt_CertificatePassword.UseSystemPasswordChar = true;
            // 
            // btnImpAllCert
            // 
            this.btnImpAllCert.Location = new System.Drawing.Point(15, 177);
            this.btnImpAllCert.Name = "btnImpAllCert";
            this.btnImpAllCert.Size = new System.Drawing.Size(75, 23);
            this.btnImpAllCert.TabIndex = 15;
            this.btnImpAllCert.Text = "Import";
            this.btnImpAllCert.UseVisualStyleBackColor = true;
            this.btnImpAllCert.Click += new System.EventHandler(this.btnImpAllCert_Click);
            // 
            // lblEnterPassword
            // 
            this.lblEnterPassword.AutoSize = true;
            this.lblEnterPassword.Location = new System.Drawing.Point(295, 135);
            this.lblEnterPassword.Name = "lblEnterPassword";
            this.lblEnterPassword.Size = new System.Drawing.Size(10, 15);
            this.lblEnterPassword.TabIndex = 16;
            this.lblEnterPassword.Text = ".";
            // 
            // chkGWMode
            // 
            this.chkGWMode.AutoSize = true;
            this.chkGWMode.Location = new System.Drawing.Point(119, 18);
            this.chkGWMode.Name = "chkGWMode";
            this.chkGWMode.Size = new System.Drawing.Size(79, 19);
            this.chkGWMode.TabIndex = 17;
            this.chkGWMode.Text = "GW Mode";
            this.chkGWMode.UseVisualStyleBackColor = true;
            this.chkGWMode.CheckedChanged += new System.EventHandler(this.chkGWMode_CheckedChanged);
            // 
            // lblSelectToolMode
            // 
            this.lblSelectToolMode.AutoSize = true;
            this.lblSelectToolMode.Location = new System.Drawing.Point(12, 19);
            this.lblSelectToolMode.Name = "lblSelectToolMode";
            this.lblSelectToolMode.Size = new System.Drawing.Size(99, 15);
            this.lblSelectToolMode.TabIndex = 18;
            this.lblSelectToolMode.Text = "Select Tool Mode";
            // 
            // chkMSMode
            // 
            this.chkMSMode.AutoSize = true;
            this.chkMSMode.Location = new System.Drawing.Point(204, 19);
            this.chkMSMode.Name = "chkMSMode";
            this.chkMSMode.Size = new System.Drawing.Size(77, 19);
            this.chkMSMode.TabIndex = 19;
            this.chkMSMode.Text = "MS Mode";
            this.chkMSMode.UseVisualStyleBackColor = true;
            this.chkMSMode.CheckedChanged += new System.EventHandler(this.chkMSMode_CheckedChanged);
            // 
            // chkAgent32Mode
            // 
            this.chkAgent32Mode.AutoSize = true;
            this.chkAgent32Mode.Location = new System.Drawing.Point(287, 20);
            this.chkAgent32Mode.Name = "chkAgent32Mode";
            this.chkAgent32Mode.Size = new System.Drawing.Size(121, 19);
            this.chkAgent32Mode.TabIndex = 20;
            this.chkAgent32Mode.Text = "Agent 32Bit Mode";
            this.chkAgent32Mode.UseVisualStyleBackColor = true;
            this.chkAgent32Mode.CheckedChanged += new System.EventHandler(this.chkAgent32Mode_CheckedChanged);
            // 
            // chkAgent64Mode
            // 
            this.chkAgent64Mode.AutoSize = true;
            this.chkAgent64Mode.Location = new System.Drawing.Point(415, 21);
            this.chkAgent64Mode.Name = "chkAgent64Mode";
            this.chkAgent64Mode.Size = new System.Drawing.Size(121, 19);
            this.chkAgent64Mode.TabIndex = 21;
            this.chkAgent64Mode.Text = "Agent 64Bit Mode";
            this.chkAgent64Mode.UseVisualStyleBackColor = true;
            this.chkAgent64Mode.CheckedChanged += new System.EventHandler(this.chkAgent64Mode_CheckedChanged);
            // 
            // frm_Import_SCOM_Cert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(821, 280);
            this.ControlBox = false;
            this.Controls.Add(this.chkAgent64Mode);
            this.Controls.Add(this.chkAgent32Mode);
            this.Controls.Add(this.chkMSMode);
            this.Controls.Add(this.lblSelectToolMode);
            this.Controls.Add(this.chkGWMode);
            this.Controls.Add(this.lblEnterPassword);
            this.Controls.Add(this.btnImpAllCert);
            this.Controls.Add(this.txt_CertificatePassword);
            this.Controls.Add(this.lblCertPassword);
            this.Controls.Add(this.txtbtnAgentCertPath);
            this.Controls.Add(this.btnAgentBrowse);
            this.Controls.Add(this.lbl_AgentCert);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.lblRootCert);
            this.Controls.Add(this.txtbtnRootCertPath);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.rboxResult);
            this.Controls.Add(this.lblCopyRights);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frm_Import_SCOM_Cert";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Import SCOM Certificate";
            this.Load += new System.EventHandler(this.frm_Import_SCOM_Cert_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblCopyRights;
        private System.Windows.Forms.RichTextBox rboxResult;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.OpenFileDialog OPD_RootCertPath;
        private System.Windows.Forms.TextBox txtbtnRootCertPath;
        private System.Windows.Forms.Label lblRootCert;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Label lbl_AgentCert;
        private System.Windows.Forms.Button btnAgentBrowse;
        private System.Windows.Forms.TextBox txtbtnAgentCertPath;
        private System.Windows.Forms.OpenFileDialog ODB_Agent_Cert;
        private System.Windows.Forms.Label lblCertPassword;
        private System.Windows.Forms.TextBox txt_CertificatePassword;
        private System.Windows.Forms.Button btnImpAllCert;
        private System.Windows.Forms.Label lblEnterPassword;
        private System.Windows.Forms.CheckBox chkGWMode;
        private System.Windows.Forms.Label lblSelectToolMode;
        private System.Windows.Forms.CheckBox chkMSMode;
        private System.Windows.Forms.CheckBox chkAgent32Mode;
        private System.Windows.Forms.CheckBox chkAgent64Mode;
    }
}
