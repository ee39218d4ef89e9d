namespace FENRAREN_ACTIVATOR.src
{
    partial class LicenseOnlineActivationPanel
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LicenseOnlineActivationPanel));
            this.panel1 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.productNameGB_LicenseOnlineActivationPanel = new System.Windows.Forms.Label();
            this.productNameLbl_LicenseOnlineActivationPanel = new System.Windows.Forms.Label();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.varsionGB_LicenseOnlineActivationPanel = new System.Windows.Forms.Label();
            this.versionLbl_LicenseOnlineActivationPanel = new System.Windows.Forms.Label();
            this.flowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
            this.licenseTypeGB_LicenseOnlineActivationPanel = new System.Windows.Forms.Label();
            this.licenseTypeTbx_LicenseOnlineActivationPanel = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.licenseKeyGB_LicenseOnlineActivationPanel = new System.Windows.Forms.Label();
            this.licenseKeyTbx_LicenseOnlineActivationPanel = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.deactivateBtn_LicenseOnlineActivationPanel = new System.Windows.Forms.Button();
            this.activateBtn_LicenseOnlineActivationPanel = new System.Windows.Forms.Button();
            this.licenseDetailsBt_LicenseOnlineActivationPanel = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.licenseToolTip_LicenseOnlineActivationPanel = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.flowLayoutPanel6.SuspendLayout();
            this.flowLayoutPanel7.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.flowLayoutPanel1);
            this.panel1.Name = "panel1";
            // 
            // flowLayoutPanel1
            // 
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel3);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel2);
            this.flowLayoutPanel1.Controls.Add(this.panel3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.flowLayoutPanel5);
            this.flowLayoutPanel3.Controls.Add(this.flowLayoutPanel6);
            this.flowLayoutPanel3.Controls.Add(this.flowLayoutPanel7);
            this.flowLayoutPanel3.Controls.Add(this.flowLayoutPanel4);
            resources.ApplyResources(this.flowLayoutPanel3, "flowLayoutPanel3");
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.Controls.Add(this.productNameGB_LicenseOnlineActivationPanel);
            this.flowLayoutPanel5.Controls.Add(this.productNameLbl_LicenseOnlineActivationPanel);
            resources.ApplyResources(this.flowLayoutPanel5, "flowLayoutPanel5");
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            // 
            // productNameGB_LicenseOnlineActivationPanel
            // 
            resources.ApplyResources(this.productNameGB_LicenseOnlineActivationPanel, "productNameGB_LicenseOnlineActivationPanel");
            this.productNameGB_LicenseOnlineActivationPanel.Name = "productNameGB_LicenseOnlineActivationPanel";
            // 
            // productNameLbl_LicenseOnlineActivationPanel
            // 
            resources.ApplyResources(this.productNameLbl_LicenseOnlineActivationPanel, "productNameLbl_LicenseOnlineActivationPanel");
            this.productNameLbl_LicenseOnlineActivationPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.productNameLbl_LicenseOnlineActivationPanel.Name = "productNameLbl_LicenseOnlineActivationPanel";
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.Controls.Add(this.varsionGB_LicenseOnlineActivationPanel);
            this.flowLayoutPanel6.Controls.Add(this.versionLbl_LicenseOnlineActivationPanel);
            resources.ApplyResources(this.flowLayoutPanel6, "flowLayoutPanel6");
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            // 
            // varsionGB_LicenseOnlineActivationPanel
            // 
            resources.ApplyResources(this.varsionGB_LicenseOnlineActivationPanel, "varsionGB_LicenseOnlineActivationPanel");
            this.varsionGB_LicenseOnlineActivationPanel.Name = "varsionGB_LicenseOnlineActivationPanel";
            // 
            // versionLbl_LicenseOnlineActivationPanel
            // 
            resources.ApplyResources(this.versionLbl_LicenseOnlineActivationPanel, "versionLbl_LicenseOnlineActivationPanel");
            this.versionLbl_LicenseOnlineActivationPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.versionLbl_LicenseOnlineActivationPanel.Name = "versionLbl_LicenseOnlineActivationPanel";
            // 
            // flowLayoutPanel7
            // 
            this.flowLayoutPanel7.Controls.Add(this.licenseTypeGB_LicenseOnlineActivationPanel);
            this.flowLayoutPanel7.Controls.Add(this.licenseTypeTbx_LicenseOnlineActivationPanel);
            resources.ApplyResources(this.flowLayoutPanel7, "flowLayoutPanel7");
            this.flowLayoutPanel7.Name = "flowLayoutPanel7";
            // 
            // licenseTypeGB_LicenseOnlineActivationPanel
            // 
            resources.ApplyResources(this.licenseTypeGB_LicenseOnlineActivationPanel, "licenseTypeGB_LicenseOnlineActivationPanel");
            this.licenseTypeGB_LicenseOnlineActivationPanel.Name = "licenseTypeGB_LicenseOnlineActivationPanel";
            // 
            // licenseTypeTbx_LicenseOnlineActivationPanel
            // 
            this.licenseTypeTbx_LicenseOnlineActivationPanel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.licenseTypeTbx_LicenseOnlineActivationPanel, "licenseTypeTbx_LicenseOnlineActivationPanel");
            this.licenseTypeTbx_LicenseOnlineActivationPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.licenseTypeTbx_LicenseOnlineActivationPanel.Name = "licenseTypeTbx_LicenseOnlineActivationPanel";
            this.licenseTypeTbx_LicenseOnlineActivationPanel.ReadOnly = true;
            this.licenseTypeTbx_LicenseOnlineActivationPanel.TabStop = false;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this.licenseKeyGB_LicenseOnlineActivationPanel);
            this.flowLayoutPanel4.Controls.Add(this.licenseKeyTbx_LicenseOnlineActivationPanel);
            resources.ApplyResources(this.flowLayoutPanel4, "flowLayoutPanel4");
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            // 
            // licenseKeyGB_LicenseOnlineActivationPanel
            // 
            resources.ApplyResources(this.licenseKeyGB_LicenseOnlineActivationPanel, "licenseKeyGB_LicenseOnlineActivationPanel");
            this.licenseKeyGB_LicenseOnlineActivationPanel.Name = "licenseKeyGB_LicenseOnlineActivationPanel";
            // 
            // licenseKeyTbx_LicenseOnlineActivationPanel
            // 
            this.licenseKeyTbx_LicenseOnlineActivationPanel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.licenseKeyTbx_LicenseOnlineActivationPanel, "licenseKeyTbx_LicenseOnlineActivationPanel");
            this.licenseKeyTbx_LicenseOnlineActivationPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.licenseKeyTbx_LicenseOnlineActivationPanel.Name = "licenseKeyTbx_LicenseOnlineActivationPanel";
            this.licenseKeyTbx_LicenseOnlineActivationPanel.ReadOnly = true;
            this.licenseKeyTbx_LicenseOnlineActivationPanel.TabStop = false;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.deactivateBtn_LicenseOnlineActivationPanel);
            this.flowLayoutPanel2.Controls.Add(this.activateBtn_LicenseOnlineActivationPanel);
            this.flowLayoutPanel2.Controls.Add(this.licenseDetailsBt_LicenseOnlineActivationPanel);
            resources.ApplyResources(this.flowLayoutPanel2, "flowLayoutPanel2");
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            // 
            // deactivateBtn_LicenseOnlineActivationPanel
            // 
            this.deactivateBtn_LicenseOnlineActivationPanel.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.deactivateBtn_LicenseOnlineActivationPanel, "deactivateBtn_LicenseOnlineActivationPanel");
            this.deactivateBtn_LicenseOnlineActivationPanel.Name = "deactivateBtn_LicenseOnlineActivationPanel";
            this.deactivateBtn_LicenseOnlineActivationPanel.UseVisualStyleBackColor = true;
            this.deactivateBtn_LicenseOnlineActivationPanel.Click += new System.EventHandler(this.DeactivateBtn_Click);
            // 
            // activateBtn_LicenseOnlineActivationPanel
            // 
            resources.ApplyResources(this.activateBtn_LicenseOnlineActivationPanel, "activateBtn_LicenseOnlineActivationPanel");
            this.activateBtn_LicenseOnlineActivationPanel.Name = "activateBtn_LicenseOnlineActivationPanel";
            this.activateBtn_LicenseOnlineActivationPanel.UseVisualStyleBackColor = true;
            this.activateBtn_LicenseOnlineActivationPanel.Click += new System.EventHandler(this.ActivateBtn_Click);
            // 
            // licenseDetailsBt_LicenseOnlineActivationPanel
            // 
            resources.ApplyResources(this.licenseDetailsBt_LicenseOnlineActivationPanel, "licenseDetailsBt_LicenseOnlineActivationPanel");
            this.licenseDetailsBt_LicenseOnlineActivationPanel.Name = "licenseDetailsBt_LicenseOnlineActivationPanel";
            this.licenseDetailsBt_LicenseOnlineActivationPanel.UseVisualStyleBackColor = true;
            this.licenseDetailsBt_LicenseOnlineActivationPanel.Click += new System.EventHandler(this.DetailsBtn_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel2);
            this.panel3.Controls.Add(this.panel4);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.panel5);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(84)))), ((int)(((byte)(157)))));
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // LicenseOnlineActivationPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "LicenseOnlineActivationPanel";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            this.flowLayoutPanel6.ResumeLayout(false);
            this.flowLayoutPanel6.PerformLayout();
            this.flowLayoutPanel7.ResumeLayout(false);
            this.flowLayoutPanel7.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button deactivateBtn_LicenseOnlineActivationPanel;
        private System.Windows.Forms.Button activateBtn_LicenseOnlineActivationPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.Button licenseDetailsBt_LicenseOnlineActivationPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private System.Windows.Forms.Label licenseKeyGB_LicenseOnlineActivationPanel;
        private System.Windows.Forms.TextBox licenseKeyTbx_LicenseOnlineActivationPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private System.Windows.Forms.Label productNameGB_LicenseOnlineActivationPanel;
        private System.Windows.Forms.Label productNameLbl_LicenseOnlineActivationPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
        private System.Windows.Forms.Label varsionGB_LicenseOnlineActivationPanel;
        private System.Windows.Forms.Label versionLbl_LicenseOnlineActivationPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel7;
        private System.Windows.Forms.Label licenseTypeGB_LicenseOnlineActivationPanel;
        private System.Windows.Forms.TextBox licenseTypeTbx_LicenseOnlineActivationPanel;
        private System.Windows.Forms.ToolTip licenseToolTip_LicenseOnlineActivationPanel;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
    }
}
