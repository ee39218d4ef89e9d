/*
 * A wizard step that collects one e-mail address and shows an error icon when System.Net.Mail
 * cannot parse it. The check runs when the box loses focus and again when a caller invokes
 * ValidateEmail, which returns the result. GetEmail returns the raw text without checking it.
 */
using System.ComponentModel;
using System.Net.Mail;
using System.Windows.Forms;
namespace FENRAREN_ACTIVATOR.src
{
    public class RegistrationPanelOne : UserControl
    {
        private IContainer components;

        private Label infoLbl_PanelOne;

        private Label emailLbl_PanelOne;

        private Label requiredLbl_PanelOne;

        private TextBox EmailTbox;

        private Label stepLbl_PanelOne;

        private ErrorProvider ErrorErrProv;

        public RegistrationPanelOne()
        {
            this.InitializeComponent();
        }

        public string GetEmail()
        {
            return this.EmailTbox.Text;
        }

        /// <summary>
        /// Discards the result and leaves e.Cancel alone, so focus may still leave the box; only
        /// the icon changes.
        /// </summary>
        private void EmailTbox_Validating(object sender, CancelEventArgs e)
        {
            this.ValidateEmail();
        }


        public bool ValidateEmail()
        {
            bool result = true;
            try
            {
                new MailAddress(this.EmailTbox.Text);
                this.ErrorErrProv.SetError(this.EmailTbox, "");
            }
            catch
            {
                this.ErrorErrProv.SetError(this.EmailTbox, Languages.RegistrationPanelOne_EmailValidationError_Caption);
                result = false;
            }
            return result;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RegistrationPanelOne));
            this.infoLbl_PanelOne = new Label();
            this.emailLbl_PanelOne = new Label();
            this.requiredLbl_PanelOne = new Label();
            this.EmailTbox = new TextBox();
            this.stepLbl_PanelOne = new Label();
            this.ErrorErrProv = new ErrorProvider(this.components);
            ((ISupportInitialize)this.ErrorErrProv).BeginInit();
            base.SuspendLayout();
            resources.ApplyResources(this.infoLbl_PanelOne, "infoLbl_PanelOne");
            this.infoLbl_PanelOne.Name = "infoLbl_PanelOne";
            resources.ApplyResources(this.emailLbl_PanelOne, "emailLbl_PanelOne");
            this.emailLbl_PanelOne.Name = "emailLbl_PanelOne";
            resources.ApplyResources(this.requiredLbl_PanelOne, "requiredLbl_PanelOne");
            this.requiredLbl_PanelOne.Name = "requiredLbl_PanelOne";
            resources.ApplyResources(this.EmailTbox, "EmailTbox");
            this.ErrorErrProv.SetIconPadding(this.EmailTbox, (int)resources.GetObject("EmailTbox.IconPadding"));
            this.EmailTbox.Name = "EmailTbox";
            this.EmailTbox.Validating += this.EmailTbox_Validating;
            resources.ApplyResources(this.stepLbl_PanelOne, "stepLbl_PanelOne");
            this.stepLbl_PanelOne.Name = "stepLbl_PanelOne";
            this.ErrorErrProv.ContainerControl = this;
            resources.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.stepLbl_PanelOne);
            base.Controls.Add(this.EmailTbox);
            base.Controls.Add(this.requiredLbl_PanelOne);
            base.Controls.Add(this.emailLbl_PanelOne);
            base.Controls.Add(this.infoLbl_PanelOne);
            base.Name = "RegistrationPanelOne";
            ((ISupportInitialize)this.ErrorErrProv).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
