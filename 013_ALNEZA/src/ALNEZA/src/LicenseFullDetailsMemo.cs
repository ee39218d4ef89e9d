/*
 * Read-only window that shows a block of license text: the constructor builds the controls and
 * then puts the given string into a multiline, vertically scrolling text box that fills a
 * fixed-size dialog.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace FENRAREN_ACTIVATOR.src
{
    public class LicenseFullDetailsMemo : Form
    {
        public LicenseFullDetailsMemo(string licenseDetails)
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates the text box; before that call the
            // field is null.
            LicenseDetailsTxb.Text = licenseDetails;
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LicenseFullDetailsMemo));
            LicenseDetailsTxb = new TextBox();
            SuspendLayout();
            // 
            // LicenseDetailsTxb
            // 
            LicenseDetailsTxb.Dock = DockStyle.Fill;
            LicenseDetailsTxb.Location = new System.Drawing.Point(0, 0);
            LicenseDetailsTxb.Multiline = true;
            LicenseDetailsTxb.Name = "LicenseDetailsTxb";
            LicenseDetailsTxb.ReadOnly = true;
            LicenseDetailsTxb.ScrollBars = ScrollBars.Vertical;
            LicenseDetailsTxb.Size = new System.Drawing.Size(626, 336);
            LicenseDetailsTxb.TabIndex = 0;
            LicenseDetailsTxb.TabStop = false;
            // 
            // LicenseFullDetailsMemo
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(626, 336);
            Controls.Add(LicenseDetailsTxb);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "LicenseFullDetailsMemo";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "FENRAREN LICENSE MANAGER :: License full details";
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        private TextBox LicenseDetailsTxb;
    }
}
