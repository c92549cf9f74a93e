namespace SCOM_Dolphin_Tools_v1._0
{
    partial class FrmSCOMDolphinToolsMainWindow
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnAgentClearCacheTool = new System.Windows.Forms.Button();
            this.btnHSLookDownTool = new System.Windows.Forms.Button();
            this.btnImportSCOMCert = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnAgentClearCacheTool
            // 
            this.btnAgentClearCacheTool.Location = new System.Drawing.Point(18, 22);
            this.btnAgentClearCacheTool.Name = "btnAgentClearCacheTool";
            this.btnAgentClearCacheTool.Size = new System.Drawing.Size(220, 31);
            this.btnAgentClearCacheTool.TabIndex = 0;
            this.btnAgentClearCacheTool.Text = "Agent Clear Cache";
            this.btnAgentClearCacheTool.UseVisualStyleBackColor = true;
            this.btnAgentClearCacheTool.Click += new System.EventHandler(this.btnAgentClearCacheTool_Click);
            // 
            // btnHSLookDownTool
            // 
            this.btnHSLookDownTool.Location = new System.Drawing.Point(18, 65);
            this.btnHSLookDownTool.Name = "btnHSLookDownTool";
            this.btnHSLookDownTool.Size = new System.Drawing.Size(220, 31);
            this.btnHSLookDownTool.TabIndex = 1;
            this.btnHSLookDownTool.Text = "HSLockdown";
            this.btnHSLookDownTool.UseVisualStyleBackColor = true;
            this.btnHSLookDownTool.Click += new System.EventHandler(this.btnHSLookDownTool_Click);
            // 
            // btnImportSCOMCert
            // 
            this.btnImportSCOMCert.Location = new System.Drawing.Point(18, 108);
            this.btnImportSCOMCert.Name = "btnImportSCOMCert";
            this.btnImportSCOMCert.Size = new System.Drawing.Size(220, 31);
            this.btnImportSCOMCert.TabIndex = 2;
            this.btnImportSCOMCert.Text = "Import SCOM Certificate";
            this.btnImportSCOMCert.UseVisualStyleBackColor = true;
            this.btnImportSCOMCert.Click += new System.EventHandler(this.btnImportSCOMCert_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(18, 151);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(220, 31);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // FrmSCOMDolphinToolsMainWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(256, 230);
            this.ControlBox = false;
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnImportSCOMCert);
            this.Controls.Add(this.btnHSLookDownTool);
            this.Controls.Add(this.btnAgentClearCacheTool);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FrmSCOMDolphinToolsMainWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tools";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnAgentClearCacheTool;
        private System.Windows.Forms.Button btnHSLookDownTool;
        private System.Windows.Forms.Button btnImportSCOMCert;
        private System.Windows.Forms.Button btnExit;
    }
}
