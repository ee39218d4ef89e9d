namespace FENRAREN_ACTIVATOR.src
{
    partial class LicenseNagPanel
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.licenseProductNameLbl_NAGScreenPanel = new System.Windows.Forms.Label();
            this.licenseStatusLblBckp_NAGScreenPanel = new System.Windows.Forms.Label();
            this.HintTip = new System.Windows.Forms.ToolTip(this.components);
            this.hintButtonLbl_NAGScreenPanel = new System.Windows.Forms.Label();
            this.licenseDaysOfLbl_NAGScreenPanel = new System.Windows.Forms.Label();
            this.licenseExpireLbl_NAGScreenPanel = new System.Windows.Forms.Label();
            this.PanelAsLinePnl = new System.Windows.Forms.Panel();
            this.licenseProductVersionTbox_NAGScreenPanel = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // licenseProductNameLbl_NAGScreenPanel
            // 
            this.licenseProductNameLbl_NAGScreenPanel.AutoSize = true;
            this.licenseProductNameLbl_NAGScreenPanel.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.licenseProductNameLbl_NAGScreenPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.licenseProductNameLbl_NAGScreenPanel.Location = new System.Drawing.Point(40, 115);
            this.licenseProductNameLbl_NAGScreenPanel.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.licenseProductNameLbl_NAGScreenPanel.Name = "licenseProductNameLbl_NAGScreenPanel";
            this.licenseProductNameLbl_NAGScreenPanel.Size = new System.Drawing.Size(94, 18);
            this.licenseProductNameLbl_NAGScreenPanel.TabIndex = 0;
            this.licenseProductNameLbl_NAGScreenPanel.Text = "Module name";
            this.licenseProductNameLbl_NAGScreenPanel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.licenseProductNameLbl_NAGScreenPanel.Visible = false;
            this.licenseProductNameLbl_NAGScreenPanel.Click += new System.EventHandler(this.ActivateLicense_Click);
            // 
            // licenseStatusLblBckp_NAGScreenPanel
            // 
            this.licenseStatusLblBckp_NAGScreenPanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.licenseStatusLblBckp_NAGScreenPanel.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.licenseStatusLblBckp_NAGScreenPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.licenseStatusLblBckp_NAGScreenPanel.Location = new System.Drawing.Point(1060, 44);
            this.licenseStatusLblBckp_NAGScreenPanel.Margin = new System.Windows.Forms.Padding(0);
            this.licenseStatusLblBckp_NAGScreenPanel.Name = "licenseStatusLblBckp_NAGScreenPanel";
            this.licenseStatusLblBckp_NAGScreenPanel.Size = new System.Drawing.Size(320, 37);
            this.licenseStatusLblBckp_NAGScreenPanel.TabIndex = 2;
            this.licenseStatusLblBckp_NAGScreenPanel.Text = "Not activated";
            this.licenseStatusLblBckp_NAGScreenPanel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.HintTip.SetToolTip(this.licenseStatusLblBckp_NAGScreenPanel, "Click to activate\r\n");
            // 
            // HintTip
            // 
            this.HintTip.BackColor = System.Drawing.SystemColors.Control;
            this.HintTip.ToolTipTitle = "Click to activate";
            // 
            // hintButtonLbl_NAGScreenPanel
            // 
            this.hintButtonLbl_NAGScreenPanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hintButtonLbl_NAGScreenPanel.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.hintButtonLbl_NAGScreenPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.hintButtonLbl_NAGScreenPanel.Location = new System.Drawing.Point(1060, 10);
            this.hintButtonLbl_NAGScreenPanel.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.hintButtonLbl_NAGScreenPanel.Name = "hintButtonLbl_NAGScreenPanel";
            this.hintButtonLbl_NAGScreenPanel.Size = new System.Drawing.Size(320, 23);
            this.hintButtonLbl_NAGScreenPanel.TabIndex = 3;
            this.hintButtonLbl_NAGScreenPanel.Text = "label1";
            this.hintButtonLbl_NAGScreenPanel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // licenseDaysOfLbl_NAGScreenPanel
            // 
            this.licenseDaysOfLbl_NAGScreenPanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.licenseDaysOfLbl_NAGScreenPanel.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.licenseDaysOfLbl_NAGScreenPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.licenseDaysOfLbl_NAGScreenPanel.Location = new System.Drawing.Point(1060, 92);
            this.licenseDaysOfLbl_NAGScreenPanel.Margin = new System.Windows.Forms.Padding(0);
            this.licenseDaysOfLbl_NAGScreenPanel.Name = "licenseDaysOfLbl_NAGScreenPanel";
            this.licenseDaysOfLbl_NAGScreenPanel.Size = new System.Drawing.Size(320, 23);
            this.licenseDaysOfLbl_NAGScreenPanel.TabIndex = 5;
            this.licenseDaysOfLbl_NAGScreenPanel.Text = "----";
            this.licenseDaysOfLbl_NAGScreenPanel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // licenseExpireLbl_NAGScreenPanel
            // 
            this.licenseExpireLbl_NAGScreenPanel.AutoSize = true;
            this.licenseExpireLbl_NAGScreenPanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.licenseExpireLbl_NAGScreenPanel.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.licenseExpireLbl_NAGScreenPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.licenseExpireLbl_NAGScreenPanel.Location = new System.Drawing.Point(1060, 125);
            this.licenseExpireLbl_NAGScreenPanel.Margin = new System.Windows.Forms.Padding(0);
            this.licenseExpireLbl_NAGScreenPanel.Name = "licenseExpireLbl_NAGScreenPanel";
            this.licenseExpireLbl_NAGScreenPanel.Size = new System.Drawing.Size(320, 14);
            this.licenseExpireLbl_NAGScreenPanel.TabIndex = 6;
            this.licenseExpireLbl_NAGScreenPanel.Text = "label1";
            this.licenseExpireLbl_NAGScreenPanel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PanelAsLinePnl
            // 
            this.PanelAsLinePnl.BackColor = System.Drawing.Color.Silver;
            this.PanelAsLinePnl.ForeColor = System.Drawing.Color.Silver;
            this.PanelAsLinePnl.Location = new System.Drawing.Point(40, 163);
            this.PanelAsLinePnl.Margin = new System.Windows.Forms.Padding(0);
            this.PanelAsLinePnl.MaximumSize = new System.Drawing.Size(1340, 4);
            this.PanelAsLinePnl.MinimumSize = new System.Drawing.Size(1340, 4);
            this.PanelAsLinePnl.Name = "PanelAsLinePnl";
            this.PanelAsLinePnl.Size = new System.Drawing.Size(1340, 4);
            this.PanelAsLinePnl.TabIndex = 7;
            // 
            // licenseProductVersionTbox_NAGScreenPanel
            // 
            this.licenseProductVersionTbox_NAGScreenPanel.BackColor = System.Drawing.SystemColors.Control;
            this.licenseProductVersionTbox_NAGScreenPanel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.licenseProductVersionTbox_NAGScreenPanel.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.licenseProductVersionTbox_NAGScreenPanel.Location = new System.Drawing.Point(40, 44);
            this.licenseProductVersionTbox_NAGScreenPanel.Margin = new System.Windows.Forms.Padding(6);
            this.licenseProductVersionTbox_NAGScreenPanel.Multiline = true;
            this.licenseProductVersionTbox_NAGScreenPanel.Name = "licenseProductVersionTbox_NAGScreenPanel";
            this.licenseProductVersionTbox_NAGScreenPanel.Size = new System.Drawing.Size(1006, 79);
            this.licenseProductVersionTbox_NAGScreenPanel.TabIndex = 8;
            this.licenseProductVersionTbox_NAGScreenPanel.TabStop = false;
            this.licenseProductVersionTbox_NAGScreenPanel.Text = "Product version";
            // 
            // LicenseNagPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.licenseProductVersionTbox_NAGScreenPanel);
            this.Controls.Add(this.PanelAsLinePnl);
            this.Controls.Add(this.licenseExpireLbl_NAGScreenPanel);
            this.Controls.Add(this.licenseDaysOfLbl_NAGScreenPanel);
            this.Controls.Add(this.hintButtonLbl_NAGScreenPanel);
            this.Controls.Add(this.licenseStatusLblBckp_NAGScreenPanel);
            this.Controls.Add(this.licenseProductNameLbl_NAGScreenPanel);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "LicenseNagPanel";
            this.Size = new System.Drawing.Size(1430, 167);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label licenseStatusLblBckp_NAGScreenPanel;
        private System.Windows.Forms.Label licenseProductNameLbl_NAGScreenPanel;
        private System.Windows.Forms.ToolTip HintTip;
        private System.Windows.Forms.Label hintButtonLbl_NAGScreenPanel;
        private System.Windows.Forms.Label licenseDaysOfLbl_NAGScreenPanel;
        private System.Windows.Forms.Label licenseExpireLbl_NAGScreenPanel;
        private System.Windows.Forms.Panel PanelAsLinePnl;
        private System.Windows.Forms.TextBox licenseProductVersionTbox_NAGScreenPanel;
    }
}
