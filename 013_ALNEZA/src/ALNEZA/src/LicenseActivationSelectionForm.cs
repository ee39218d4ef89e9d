/*
 * Shows three ways to activate a product's license: trial, key or user login. Key and login hand
 * off to their own dialogs, while the trial can be activated here through LexActivator. The
 * constructor binds LexActivator to the given Product and disables the trial button when a
 * license, trial or local trial already checks as genuine. A trial needs a registration file in
 * the user data directory: without it the registration dialog opens, and with it any registration
 * data stored in the registry is sent as metadata with the trial activation. Closing the form
 * raises FormClosing, which asks the nag list to rebuild its panels.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Cryptlex;
using Newtonsoft.Json;

namespace FENRAREN_ACTIVATOR.src
{
    public class LicenseActivationSelectionForm : Form
    {
        /// <summary>
        /// Designer container released in Dispose; InitializeComponent does not assign it, so it
        /// stays null and Dispose skips it.
        /// </summary>
        private IContainer components;
        private StatusStrip statusStrip_ActivationSelForm;
        private FlowLayoutPanel LicenseActivationFlowPanel;
        private PictureBox pictureBox1;
        private FlowLayoutPanel flowLayoutPanel1;
        private GroupBox activationTrialGB_ActivationSelForm;
        private GroupBox activationKeyGB_ActivationSelForm;
        private Panel panel1;
        private Button CloseBtn_NAGScreenPanel;
        private TextBox activateTrialTBx_ActivationSelForm;
        private TextBox activateKeyTBx_ActivationSelForm;
        private GroupBox activationLoginGB_ActivationSelForm;
        private TextBox activateLoginTBx_ActivationSelForm;
        private Button TrialActivationBtn_ActivationSelForm;
        private Button KeyActivationBtn_ActivationSelForm;
        private Button LoginActivationBtn_ActivationSelForm;

        /// <summary>
        /// Owner of the login and registration dialogs opened from here and the list refreshed when
        /// this form closes; may be null, in which case the refresh is skipped.
        /// </summary>
        private LicenseNagScreenList NagListForm { get; set; }
        /// <summary>
        /// Product whose ProductId and ProductDat are loaded into LexActivator before every status
        /// check and trial activation; the constructor reads it at once, so a product must be
        /// supplied.
        /// </summary>
        private Product ProductData { get; set; }

        /// <summary>
        /// These four strings are only passed on. The login form takes module version, environment
        /// and environment version, and the registration form takes module version, environment
        /// version and IsPhoneConfirmation.
        /// </summary>
        private string AllowedModuleVersion { get; set; } = string.Empty;
        private string AllowedEnvironment { get; set; } = string.Empty;
        private string AllowedEnvironmentVersion { get; set; } = string.Empty;
        private string IsPhoneConfirmation { get; set; } = string.Empty;

        public LicenseActivationSelectionForm(Product productData = null, Form parentForm = null, LicenseNagScreenList nagListForm = null, string allowedModuleVersion = "", string allowedEnvironment = "", string allowedEnvironmentVersion = "", string isPhoneConfirmation = "")
        {
            InitializeComponent();

            // The parent form is closed before this form takes over, so a caller must not touch it
            // after passing it in.
            if (parentForm != null)
            {
                parentForm.Close();
            }

            NagListForm = nagListForm;
            ProductData = productData;
            AllowedModuleVersion = allowedModuleVersion;
            AllowedEnvironment = allowedEnvironment;
            AllowedEnvironmentVersion = allowedEnvironmentVersion;
            IsPhoneConfirmation = isPhoneConfirmation;

            LicensingTools licensingTools = new LicensingTools();
            // LexActivator queries act on the product set last, so id and data must be set before
            // the checks below; LA_USER asks the library to keep activation data per user.
            LexActivator.SetProductId(ProductData.ProductId, LexActivator.PermissionFlags.LA_USER);
            LexActivator.SetProductData(ProductData.ProductDat);

            // Each check returns a status code where 0 means OK; for example, a genuine trial
            // makes IsTrialGenuine return 0 and disables the trial button even when no full
            // license exists.
            int licenceResult = LexActivator.IsLicenseGenuine();
            int trialResult = LexActivator.IsTrialGenuine();
            int localTrialResult = LexActivator.IsLocalTrialGenuine();

            if (licenceResult == 0 ||  trialResult == 0 || localTrialResult == 0)
            {
                TrialActivationBtn_ActivationSelForm.Enabled = false;
            }
        }
        /// <summary>
        /// Opens the login dialog modally, owned by the nag list and given this form; this handler
        /// resumes only after that dialog closes.
        /// </summary>
        private void LoginActivationBtn_Click(object sender, EventArgs e)
        {
            LicenseUserLoginForm licenseUserLoginForm = new LicenseUserLoginForm(this, ProductData, NagListForm, AllowedModuleVersion, AllowedEnvironment, AllowedEnvironmentVersion);
            licenseUserLoginForm.ShowDialog(NagListForm);
        }
        
        private void CloseBtn_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens the key dialog modally with no explicit owner, passing only the product and this
        /// form.
        /// </summary>
        private void KeyActivationBtn_Click(object sender, EventArgs e)
        {
            LicenseKeyActivationForm licenseKeyActivationForm = new LicenseKeyActivationForm(ProductData, this);
            licenseKeyActivationForm.ShowDialog();
        }

        /// <summary>
        /// Without a registration file it hands off to the registration dialog; otherwise it
        /// activates the trial itself. Whatever the branch, the final Close runs unless an
        /// exception other than LexActivatorException escapes.
        /// </summary>
        private void TrialActivationBtn_Click(object sender, EventArgs e)
        {
            LicensingLibraryTools licensingLibraryTools = new LicensingLibraryTools();

            string userRegistrationFileName = "user_resp.encr";
            // Only the existence of the file is checked here; its contents are not read.
            bool userRegistrationFileNameExist = licensingLibraryTools.IsFileExistInUserDataDir(userRegistrationFileName);

            //Skocice u Registartion Formu ako ne postoji registarkcija za Trial
            if (!userRegistrationFileNameExist)
            {
                LicenseRegistrationForm licenseRegistrationForm = new LicenseRegistrationForm(this, ProductData, NagListForm, AllowedModuleVersion, AllowedEnvironmentVersion, IsPhoneConfirmation);
                licenseRegistrationForm.ShowDialog(NagListForm);
            }
            else
            {
                try
                {
                    LicensingTools licensingTools = new LicensingTools();
                    // The product is set again before querying, so the trial query below refers to
                    // ProductData whatever LexActivator was bound to since the constructor.
                    LexActivator.SetProductId(ProductData.ProductId, LexActivator.PermissionFlags.LA_USER);
                    LexActivator.SetProductData(ProductData.ProductDat);

                    //Ako je ovo tacno ne radi ovo sve ispod vec iskace msg i izlazi
                    if (LexActivator.GetTrialExpiryDate() > 0)
                    {
                        // A non-zero trial expiry date means a trial already exists for this
                        // product, so no activation is attempted; the user is told and the form
                        // closes.
                        if (MessageBox.Show(Languages.LicenseActivationSelectionForm_TrialAlreadyInstalledInfo_DBox_Content,
                                Languages.LicenseActivationSelectionForm_TrialAlreadyInstalledInfo_DBox_Header, MessageBoxButtons.OK,
                                MessageBoxIcon.Information) == DialogResult.OK)
                        {
                            Close();
                        }
                    }
                    else
                    {
                        // The registration value is read only if it exists under the current-user
                        // key; otherwise the string stays empty and the trial is activated with an
                        // empty metadata list.
                        string userRegistrationCredentials =
                            licensingLibraryTools.IsRegistryKeyValueNameExist(licensingLibraryTools.CurrentUserFolderRegKey,
                                licensingLibraryTools.RegistrationDataKeyValueName)
                                ? licensingLibraryTools.GetUserRegistrationDataFromRegistry()
                                : string.Empty;

                        var metadata = new System.Collections.Generic.List<Metadata>();

                        if (userRegistrationCredentials != string.Empty)
                        {
                            // The registry value is JSON in the UserRegistrationData shape.
                            // Seventeen key/value pairs are built from it: two from ProductData
                            // and fifteen from the registration fields, each under a fixed key
                            // name.
                            UserRegistrationData userRegistrationData = JsonConvert.DeserializeObject<UserRegistrationData>(userRegistrationCredentials);


                            metadata = new System.Collections.Generic.List<Metadata>()
                            {
                                new Metadata()
                                {
                                    Key = "productName",
                                    Value = ProductData.ProductName
                                },
                                new Metadata()
                                {
                                    Key = "productVersionName",
                                    Value = ProductData.ProductVersionName
                                },
                                new Metadata()
                                {
                                    Key = "email",
                                    Value = userRegistrationData.Email
                                },
                                new Metadata()
                                {
                                    Key = "name",
                                    Value = userRegistrationData.Name
                                },
                                new Metadata()
                                {
                                    Key = "surname",
                                    Value = userRegistrationData.Surname
                                },
                                new Metadata()
                                {
                                    Key = "company",
                                    Value = userRegistrationData.Company
                                },
                                new Metadata()
                                {
                                    Key = "www",
                                    Value = userRegistrationData.Www
                                },
                                new Metadata()
                                {
                                    Key = "position",
                                    Value = userRegistrationData.Position
                                },
                                new Metadata()
                                {
                                    Key = "department",
                                    Value = userRegistrationData.Department
                                },
                                new Metadata()
                                {
                                    Key = "addressLine_1",
                                    Value = userRegistrationData.AddressLine1
                                },
                                new Metadata()
                                {
                                    Key = "addressLine_2",
                                    Value = userRegistrationData.AddressLine2
                                },
                                new Metadata()
                                {
                                    Key = "city",
                                    Value = userRegistrationData.City
                                },
                                new Metadata()
                                {
                                    Key = "region",
                                    Value = userRegistrationData.Region
                                },
                                new Metadata()
                                {
                                    Key = "post_code",
                                    Value = userRegistrationData.PostCode
                                },
                                new Metadata()
                                {
                                    Key = "country",
                                    Value = userRegistrationData.Country
                                },
                                new Metadata()
                                {
                                    Key = "phone",
                                    Value = userRegistrationData.Phone
                                },
                                new Metadata()
                                {
                                    Key = "fax",
                                    Value = userRegistrationData.Fax
                                },
                            };
                        }

                        // The returned status selects the message: 0 shows success,
                        // LA_TRIAL_EXPIRED shows a warning, and any other code shows nothing
                        // before the final Close.
                        int result = licensingTools.ActivateTrialLicense(ProductData, metadata);

                        if (result == 0)
                        {
                            if (MessageBox.Show(Languages.LicenseActivationSelectionForm_TrialInstalledInfo_DBox_Content,
                                    Languages.LicenseActivationSelectionForm_TrialAlreadyInstalledInfo_DBox_Header,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information) == DialogResult.OK)
                            {
                                Close();
                            }
                        }
                        else if (result == LexStatusCodes.LA_TRIAL_EXPIRED)
                        {
                            if (MessageBox.Show(Languages.LicenseActivationSelectionForm_TrialExpiredInfo_DBox_Content,
                                    Languages.LicenseActivationSelectionForm_TrialExpiredInfo_DBox_Header, MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning) == DialogResult.OK)
                            {
                                Close();
                            }
                        }
                    }
                }
                catch (LexActivatorException licensingEx)
                {
                    // The exception text is placed before the localized error content, so the user
                    // sees the library's reason first.
                    if (MessageBox.Show(licensingEx.Message + Languages
                                .LicenseActivationSelectionForm_TrialInstallationError_DBox_Content,
                            Languages
                                .LicenseActivationSelectionForm_TrialInstallationError_DBox_Header,
                            MessageBoxButtons.OK, MessageBoxIcon.Error) ==
                        DialogResult.OK)
                    {
                        Close();
                    }
                }
            }

            //Zatvaranje ove aktivacije nakon izvrsenja
            Close();
        }

        /// <summary>
        /// Every close of this form rebuilds the nag list so its panels show the current activation
        /// state.
        /// </summary>
        private void LicenseActivationSelectionForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (NagListForm != null)
            {
                NagListForm.RefreshList();
            }
        }

        /// <summary>
        /// Releases the designer container, then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree from the form's resources: a picture, a flow panel with three
        /// group boxes (trial, key, login), each holding a read-only borderless text box and a
        /// button, and a panel with the close button. Layout is suspended until all controls are
        /// added; the button Click handlers and FormClosing are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LicenseActivationSelectionForm));
            this.statusStrip_ActivationSelForm = new StatusStrip();
            this.LicenseActivationFlowPanel = new FlowLayoutPanel();
            this.pictureBox1 = new PictureBox();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.activationTrialGB_ActivationSelForm = new GroupBox();
            this.TrialActivationBtn_ActivationSelForm = new Button();
            this.activateTrialTBx_ActivationSelForm = new TextBox();
            this.activationKeyGB_ActivationSelForm = new GroupBox();
            this.KeyActivationBtn_ActivationSelForm = new Button();
            this.activateKeyTBx_ActivationSelForm = new TextBox();
            this.activationLoginGB_ActivationSelForm = new GroupBox();
            this.LoginActivationBtn_ActivationSelForm = new Button();
            this.activateLoginTBx_ActivationSelForm = new TextBox();
            this.panel1 = new Panel();
            this.CloseBtn_NAGScreenPanel = new Button();
            this.LicenseActivationFlowPanel.SuspendLayout();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.activationTrialGB_ActivationSelForm.SuspendLayout();
            this.activationKeyGB_ActivationSelForm.SuspendLayout();
            this.activationLoginGB_ActivationSelForm.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip_ActivationSelForm
            // 
            resources.ApplyResources(this.statusStrip_ActivationSelForm, "statusStrip_ActivationSelForm");
            this.statusStrip_ActivationSelForm.Name = "statusStrip_ActivationSelForm";
            // 
            // LicenseActivationFlowPanel
            // 
            this.LicenseActivationFlowPanel.Controls.Add(this.pictureBox1);
            this.LicenseActivationFlowPanel.Controls.Add(this.flowLayoutPanel1);
            this.LicenseActivationFlowPanel.Controls.Add(this.panel1);
            resources.ApplyResources(this.LicenseActivationFlowPanel, "LicenseActivationFlowPanel");
            this.LicenseActivationFlowPanel.Name = "LicenseActivationFlowPanel";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.activationTrialGB_ActivationSelForm);
            this.flowLayoutPanel1.Controls.Add(this.activationKeyGB_ActivationSelForm);
            this.flowLayoutPanel1.Controls.Add(this.activationLoginGB_ActivationSelForm);
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // activationTrialGB_ActivationSelForm
            // 
            this.activationTrialGB_ActivationSelForm.Controls.Add(this.TrialActivationBtn_ActivationSelForm);
            this.activationTrialGB_ActivationSelForm.Controls.Add(this.activateTrialTBx_ActivationSelForm);
            resources.ApplyResources(this.activationTrialGB_ActivationSelForm, "activationTrialGB_ActivationSelForm");
            this.activationTrialGB_ActivationSelForm.Name = "activationTrialGB_ActivationSelForm";
            this.activationTrialGB_ActivationSelForm.TabStop = false;
            // 
            // TrialActivationBtn_ActivationSelForm
            // 
            resources.ApplyResources(this.TrialActivationBtn_ActivationSelForm, "TrialActivationBtn_ActivationSelForm");
            this.TrialActivationBtn_ActivationSelForm.Name = "TrialActivationBtn_ActivationSelForm";
            this.TrialActivationBtn_ActivationSelForm.UseVisualStyleBackColor = true;
            this.TrialActivationBtn_ActivationSelForm.Click += new EventHandler(this.TrialActivationBtn_Click);
            // 
            // activateTrialTBx_ActivationSelForm
            // 
            this.activateTrialTBx_ActivationSelForm.BackColor = System.Drawing.SystemColors.Control;
            this.activateTrialTBx_ActivationSelForm.BorderStyle = BorderStyle.None;
            resources.ApplyResources(this.activateTrialTBx_ActivationSelForm, "activateTrialTBx_ActivationSelForm");
            this.activateTrialTBx_ActivationSelForm.Name = "activateTrialTBx_ActivationSelForm";
            this.activateTrialTBx_ActivationSelForm.ReadOnly = true;
            this.activateTrialTBx_ActivationSelForm.TabStop = false;
            // 
            // activationKeyGB_ActivationSelForm
            // 
            this.activationKeyGB_ActivationSelForm.Controls.Add(this.KeyActivationBtn_ActivationSelForm);
            this.activationKeyGB_ActivationSelForm.Controls.Add(this.activateKeyTBx_ActivationSelForm);
            resources.ApplyResources(this.activationKeyGB_ActivationSelForm, "activationKeyGB_ActivationSelForm");
            this.activationKeyGB_ActivationSelForm.Name = "activationKeyGB_ActivationSelForm";
            this.activationKeyGB_ActivationSelForm.TabStop = false;
            // 
            // KeyActivationBtn_ActivationSelForm
            // 
            resources.ApplyResources(this.KeyActivationBtn_ActivationSelForm, "KeyActivationBtn_ActivationSelForm");
            this.KeyActivationBtn_ActivationSelForm.Name = "KeyActivationBtn_ActivationSelForm";
            this.KeyActivationBtn_ActivationSelForm.UseVisualStyleBackColor = true;
            this.KeyActivationBtn_ActivationSelForm.Click += new EventHandler(this.KeyActivationBtn_Click);
            // 
            // activateKeyTBx_ActivationSelForm
            // 
            this.activateKeyTBx_ActivationSelForm.BackColor = System.Drawing.SystemColors.Control;
            this.activateKeyTBx_ActivationSelForm.BorderStyle = BorderStyle.None;
            resources.ApplyResources(this.activateKeyTBx_ActivationSelForm, "activateKeyTBx_ActivationSelForm");
            this.activateKeyTBx_ActivationSelForm.Name = "activateKeyTBx_ActivationSelForm";
            this.activateKeyTBx_ActivationSelForm.ReadOnly = true;
            this.activateKeyTBx_ActivationSelForm.TabStop = false;
            // 
            // activationLoginGB_ActivationSelForm
            // 
            this.activationLoginGB_ActivationSelForm.Controls.Add(this.LoginActivationBtn_ActivationSelForm);
            this.activationLoginGB_ActivationSelForm.Controls.Add(this.activateLoginTBx_ActivationSelForm);
            resources.ApplyResources(this.activationLoginGB_ActivationSelForm, "activationLoginGB_ActivationSelForm");
            this.activationLoginGB_ActivationSelForm.Name = "activationLoginGB_ActivationSelForm";
            this.activationLoginGB_ActivationSelForm.TabStop = false;
            // 
            // LoginActivationBtn_ActivationSelForm
            // 
            resources.ApplyResources(this.LoginActivationBtn_ActivationSelForm, "LoginActivationBtn_ActivationSelForm");
            this.LoginActivationBtn_ActivationSelForm.Name = "LoginActivationBtn_ActivationSelForm";
            this.LoginActivationBtn_ActivationSelForm.UseVisualStyleBackColor = true;
            this.LoginActivationBtn_ActivationSelForm.Click += new EventHandler(this.LoginActivationBtn_Click);
            // 
            // activateLoginTBx_ActivationSelForm
            // 
            this.activateLoginTBx_ActivationSelForm.BackColor = System.Drawing.SystemColors.Control;
            this.activateLoginTBx_ActivationSelForm.BorderStyle = BorderStyle.None;
            resources.ApplyResources(this.activateLoginTBx_ActivationSelForm, "activateLoginTBx_ActivationSelForm");
            this.activateLoginTBx_ActivationSelForm.Name = "activateLoginTBx_ActivationSelForm";
            this.activateLoginTBx_ActivationSelForm.ReadOnly = true;
            this.activateLoginTBx_ActivationSelForm.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.CloseBtn_NAGScreenPanel);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // CloseBtn_NAGScreenPanel
            // 
            resources.ApplyResources(this.CloseBtn_NAGScreenPanel, "CloseBtn_NAGScreenPanel");
            this.CloseBtn_NAGScreenPanel.Name = "CloseBtn_NAGScreenPanel";
            this.CloseBtn_NAGScreenPanel.UseVisualStyleBackColor = true;
            this.CloseBtn_NAGScreenPanel.Click += new EventHandler(this.CloseBtn_Click);
            // 
            // LicenseActivationSelectionForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.LicenseActivationFlowPanel);
            this.Controls.Add(this.statusStrip_ActivationSelForm);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LicenseActivationSelectionForm";
            this.FormClosing += new FormClosingEventHandler(this.LicenseActivationSelectionForm_FormClosing);
            this.LicenseActivationFlowPanel.ResumeLayout(false);
            ((ISupportInitialize)this.pictureBox1).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.activationTrialGB_ActivationSelForm.ResumeLayout(false);
            this.activationTrialGB_ActivationSelForm.PerformLayout();
            this.activationKeyGB_ActivationSelForm.ResumeLayout(false);
            this.activationKeyGB_ActivationSelForm.PerformLayout();
            this.activationLoginGB_ActivationSelForm.ResumeLayout(false);
            this.activationLoginGB_ActivationSelForm.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
