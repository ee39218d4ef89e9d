namespace FENRAREN_ACTIVATOR.src
{
    partial class RegistrationPhoneConfirm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RegistrationPhoneConfirm));
            this.ConfirmationCodeTB = new System.Windows.Forms.MaskedTextBox();
            this.confirmInfoLbl_PanelConfirm = new System.Windows.Forms.Label();
            this.ErrorErrProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.verificationInfoLbl_PanelConfirm = new System.Windows.Forms.Label();
            this.timerLbl_PanelConfirm = new System.Windows.Forms.Label();
            this.TimerTmr = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ErrorErrProv)).BeginInit();
            this.SuspendLayout();
            // 
            // ConfirmationCodeTB
            // 
            resources.ApplyResources(this.ConfirmationCodeTB, "ConfirmationCodeTB");
            this.ConfirmationCodeTB.Name = "ConfirmationCodeTB";
            // 
            // confirmInfoLbl_PanelConfirm
            // 
            resources.ApplyResources(this.confirmInfoLbl_PanelConfirm, "confirmInfoLbl_PanelConfirm");
            this.confirmInfoLbl_PanelConfirm.Name = "confirmInfoLbl_PanelConfirm";
            // 
            // ErrorErrProv
            // 
            this.ErrorErrProv.ContainerControl = this;
            // 
            // verificationInfoLbl_PanelConfirm
            // 
            resources.ApplyResources(this.verificationInfoLbl_PanelConfirm, "verificationInfoLbl_PanelConfirm");
            this.verificationInfoLbl_PanelConfirm.Name = "verificationInfoLbl_PanelConfirm";
            // 
            // timerLbl_PanelConfirm
            // 
            resources.ApplyResources(this.timerLbl_PanelConfirm, "timerLbl_PanelConfirm");
            this.timerLbl_PanelConfirm.Name = "timerLbl_PanelConfirm";
            // 
            // TimerTmr
            // 
            this.TimerTmr.Interval = 1000;
            this.TimerTmr.Tick += new System.EventHandler(this.TimerTmr_Tick);
            // 
            // RegistrationPhoneConfirm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.timerLbl_PanelConfirm);
            this.Controls.Add(this.verificationInfoLbl_PanelConfirm);
            this.Controls.Add(this.confirmInfoLbl_PanelConfirm);
            this.Controls.Add(this.ConfirmationCodeTB);
            this.Name = "RegistrationPhoneConfirm";
            ((System.ComponentModel.ISupportInitialize)(this.ErrorErrProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MaskedTextBox ConfirmationCodeTB;
        private System.Windows.Forms.Label confirmInfoLbl_PanelConfirm;
        private System.Windows.Forms.ErrorProvider ErrorErrProv;
        private System.Windows.Forms.Label verificationInfoLbl_PanelConfirm;
        private System.Windows.Forms.Label timerLbl_PanelConfirm;
        private System.Windows.Forms.Timer TimerTmr;
    }
}
