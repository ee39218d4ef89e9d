using System;
using System.Drawing;
using System.Windows.Forms;

namespace FENRAREN_ACTIVATOR.src
{
    /// <summary>
    /// Signs the user in at the licensing web API and opens the user's online licences for the
    /// product; that list closes the selection form this dialog came from and refreshes the nag list.
    /// </summary>
    public class LicenseUserLoginForm : Form
    {
        private readonly TextBox emailTbx_LicenseUserLoginForm = new TextBox { Name = "emailTbx_LicenseUserLoginForm", Width = 260 };
        private readonly TextBox passwordTbx_LicenseUserLoginForm = new TextBox { Name = "passwordTbx_LicenseUserLoginForm", Width = 260, UseSystemPasswordChar = true };
        private readonly Label statusLbl_LicenseUserLoginForm = new Label { Name = "statusLbl_LicenseUserLoginForm", AutoSize = true, ForeColor = Color.Firebrick };

        private Form SelectionForm { get; }
        private Product ProductData { get; }
        private LicenseNagScreenList NagListForm { get; }
        private string AllowedModuleVersion { get; }
        private string AllowedEnvironment { get; }
        private string AllowedEnvironmentVersion { get; }

        public LicenseUserLoginForm(Form selectionForm, Product productData, LicenseNagScreenList nagListForm, string allowedModuleVersion, string allowedEnvironment, string allowedEnvironmentVersion)
        {
            SelectionForm = selectionForm;
            ProductData = productData;
            NagListForm = nagListForm;
            AllowedModuleVersion = allowedModuleVersion;
            AllowedEnvironment = allowedEnvironment;
            AllowedEnvironmentVersion = allowedEnvironmentVersion;

            var loginBtn = new Button { Name = "loginBtn_LicenseUserLoginForm", Text = Languages.LicenseUserLoginForm_Login_ButtonText, AutoSize = true };
            var cancelBtn = new Button { Text = Languages.LicenseUserLoginForm_Cancel_ButtonText, AutoSize = true, DialogResult = DialogResult.Cancel };
            loginBtn.Click += LoginBtn_Click;
            var layout = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(12) };
            layout.Controls.AddRange(new Control[]
            {
                new Label { Text = Languages.LicenseUserLoginForm_Email_Caption, AutoSize = true }, emailTbx_LicenseUserLoginForm,
                new Label { Text = Languages.LicenseUserLoginForm_Password_Caption, AutoSize = true }, passwordTbx_LicenseUserLoginForm,
                statusLbl_LicenseUserLoginForm, loginBtn, cancelBtn,
            });
            Controls.Add(layout);
            AcceptButton = loginBtn;
            CancelButton = cancelBtn;
            ClientSize = new Size(300, 240);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = Languages.LicenseNagScreenList_APP_WINDOW_NAME + Languages.DblColonSeparator_Caption + Languages.LicenseUserLoginForm_WINDOW_SUBNAME;
        }

        private void LoginBtn_Click(object sender, EventArgs e)
        {
            string userToken = new LicensingWebApi().ApiGetUserToken(emailTbx_LicenseUserLoginForm.Text, passwordTbx_LicenseUserLoginForm.Text);
            if (string.IsNullOrEmpty(userToken))
            {
                statusLbl_LicenseUserLoginForm.Text = Languages.LicenseUserLoginForm_WrongCredentials_Text;
                return;
            }

            // Closing this dialog first enables the selection form again, so the online form can close it.
            Close();
            var onlineActivationForm = new LicenseOnlineActivationForm(SelectionForm, ProductData, NagListForm, AllowedModuleVersion, AllowedEnvironment, AllowedEnvironmentVersion, userToken);
            onlineActivationForm.ShowDialog(NagListForm);
        }
    }
}
