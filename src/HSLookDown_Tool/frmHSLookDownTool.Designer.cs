namespace SCOM_Dolphin_Tools_v1._0.HSLookDown_Tool
{
    partial class frmHSLookDownTool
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
            this.lblCopyRights = new System.Windows.Forms.Label();
            this.rboxResult = new System.Windows.Forms.RichTextBox();
            this.btnAllowAccess = new System.Windows.Forms.Button();
            this.btnDenyAccess = new System.Windows.Forms.Button();
            this.btnRemoveFromAD = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.txtboxAccountEntry = new System.Windows.Forms.TextBox();
            this.lblPleaseEnterAccount = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblCopyRights
            // 
            this.lblCopyRights.AutoSize = true;
            this.lblCopyRights.Font = new System.Drawing.Font("Segoe UI", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCopyRights.Location = new System.Drawing.Point(505, 308);
            this.lblCopyRights.Name = "lblCopyRights";
            this.lblCopyRights.Size = new System.Drawing.Size(71, 11);
            this.lblCopyRights.TabIndex = 4;
            this.lblCopyRights.Text = "VelvoRix ©";
            // 
            // rboxResult
            // 
            this.rboxResult.Location = new System.Drawing.Point(12, 12);
            this.rboxResult.Name = "rboxResult";
            this.rboxResult.ReadOnly = true;
            this.rboxResult.Size = new System.Drawing.Size(564, 196);
            this.rboxResult.TabIndex = 5;
            this.rboxResult.Text = "";
            // 
            // btnAllowAccess
            // 
            this.btnAllowAccess.Location = new System.Drawing.Point(12, 275);
            this.btnAllowAccess.Name = "btnAllowAccess";
            this.btnAllowAccess.Size = new System.Drawing.Size(108, 30);
            this.btnAllowAccess.TabIndex = 6;
            this.btnAllowAccess.Text = "Allow Access";
            this.btnAllowAccess.UseVisualStyleBackColor = true;
            this.btnAllowAccess.Click += new System.EventHandler(this.btnAllowAccess_Click);
            // 
            // btnDenyAccess
            // 
            this.btnDenyAccess.Location = new System.Drawing.Point(126, 275);
            this.btnDenyAccess.Name = "btnDenyAccess";
            this.btnDenyAccess.Size = new System.Drawing.Size(108, 30);
            this.btnDenyAccess.TabIndex = 7;
            this.btnDenyAccess.Text = "Deny Access";
            this.btnDenyAccess.UseVisualStyleBackColor = true;
            this.btnDenyAccess.Click += new System.EventHandler(this.btnDenyAccess_Click);
            // 
            // btnRemoveFromAD
            // 
            this.btnRemoveFromAD.Location = new System.Drawing.Point(240, 275);
            this.btnRemoveFromAD.Name = "btnRemoveFromAD";
            this.btnRemoveFromAD.Size = new System.Drawing.Size(108, 30);
            this.btnRemoveFromAD.TabIndex = 8;
            this.btnRemoveFromAD.Text = "Remove From A/D";
            this.btnRemoveFromAD.UseVisualStyleBackColor = true;
            this.btnRemoveFromAD.Click += new System.EventHandler(this.btnRemoveFromAD_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(468, 275);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(108, 30);
            this.btnExit.TabIndex = 9;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(354, 275);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(108, 30);
            this.btnApply.TabIndex = 10;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // txtboxAccountEntry
            // 
            this.txtboxAccountEntry.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtboxAccountEntry.Location = new System.Drawing.Point(168, 228);
            this.txtboxAccountEntry.Name = "txtboxAccountEntry";
            this.txtboxAccountEntry.Size = new System.Drawing.Size(408, 22);
            this.txtboxAccountEntry.TabIndex = 11;
            this.txtboxAccountEntry.Text = "\"NT AUTHORITY\\SYSTEM\"";
            // 
            // lblPleaseEnterAccount
            // 
            this.lblPleaseEnterAccount.AutoSize = true;
            this.lblPleaseEnterAccount.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPleaseEnterAccount.Location = new System.Drawing.Point(12, 231);
            this.lblPleaseEnterAccount.Name = "lblPleaseEnterAccount";
            this.lblPleaseEnterAccount.Size = new System.Drawing.Size(145, 14);
            this.lblPleaseEnterAccount.TabIndex = 12;
            this.lblPleaseEnterAccount.Text = "Please Enter Account :";
            // 
            // frmHSLookDownTool
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(587, 328);
            this.ControlBox = false;
            this.Controls.Add(this.lblPleaseEnterAccount);
            this.Controls.Add(this.txtboxAccountEntry);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnRemoveFromAD);
            this.Controls.Add(this.btnDenyAccess);
            this.Controls.Add(this.btnAllowAccess);
            this.Controls.Add(this.rboxResult);
            this.Controls.Add(this.lblCopyRights);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "frmHSLookDownTool";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "HSLook Down Tool";
            this.Load += new System.EventHandler(this.frmHSLookDownTool_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblCopyRights;
        private System.Windows.Forms.RichTextBox rboxResult;
        private System.Windows.Forms.Button btnAllowAccess;
        private System.Windows.Forms.Button btnDenyAccess;
        private System.Windows.Forms.Button btnRemoveFromAD;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.TextBox txtboxAccountEntry;
        private System.Windows.Forms.Label lblPleaseEnterAccount;
    }
}
