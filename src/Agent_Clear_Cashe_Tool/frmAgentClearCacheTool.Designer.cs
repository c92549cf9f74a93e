namespace SCOM_Dolphin_Tools_v1._0.Agent_Clear_Cashe_Tool
{
    partial class frmAgentClearCacheTool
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
            this.btnClearAgentCache = new System.Windows.Forms.Button();
            this.rboxResult = new System.Windows.Forms.RichTextBox();
            this.btnExit = new System.Windows.Forms.Button();
            this.lblCopyRights = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnClearAgentCache
            // 
            this.btnClearAgentCache.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnClearAgentCache.Location = new System.Drawing.Point(18, 22);
            this.btnClearAgentCache.Name = "btnClearAgentCache";
            this.btnClearAgentCache.Size = new System.Drawing.Size(142, 31);
            this.btnClearAgentCache.TabIndex = 0;
            this.btnClearAgentCache.Text = "Clear Agent Cache";
            this.btnClearAgentCache.UseVisualStyleBackColor = true;
            this.btnClearAgentCache.Click += new System.EventHandler(this.btnClearAgentCashe_Click);
            // 
            // rboxResult
            // 
            this.rboxResult.Location = new System.Drawing.Point(175, 22);
            this.rboxResult.Name = "rboxResult";
            this.rboxResult.ReadOnly = true;
            this.rboxResult.Size = new System.Drawing.Size(463, 182);
            this.rboxResult.TabIndex = 1;
            this.rboxResult.Text = "";
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(18, 69);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(142, 31);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // lblCopyRights
            // 
            this.lblCopyRights.AutoSize = true;
            this.lblCopyRights.Font = new System.Drawing.Font("Segoe UI", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCopyRights.Location = new System.Drawing.Point(577, 214);
            this.lblCopyRights.Name = "lblCopyRights";
            this.lblCopyRights.Size = new System.Drawing.Size(71, 11);
            this.lblCopyRights.TabIndex = 4;
            this.lblCopyRights.Text = "VelvoRix ©";
            // 
            // frmAgentClearCacheTool
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(660, 234);
            this.ControlBox = false;
            this.Controls.Add(this.lblCopyRights);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.rboxResult);
            this.Controls.Add(this.btnClearAgentCache);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmAgentClearCacheTool";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Agent Clear Cache Tool";
            this.Load += new System.EventHandler(this.frmAgentClearCasheTool_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnClearAgentCache;
        private System.Windows.Forms.RichTextBox rboxResult;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Label lblCopyRights;
    }
}
