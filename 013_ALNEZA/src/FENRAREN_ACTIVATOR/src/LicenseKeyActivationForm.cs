/*
 * A Windows Forms dialog that activates a product license from a typed key, or starts a trial,
 * through LicensingTools. For a key activation, registration data stored as JSON in the registry
 * is read and sent as key/value metadata, together with the product name and version name. On
 * success the key is written to the registry under the product id. Results are reported in message
 * boxes, and the form closes itself once a success box is acknowledged.
 * Cryptlex.LexActivatorException errors are caught and shown to the user rather than passed to the
 * caller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace FENRAREN_ACTIVATOR.src
{
    public class LicenseKeyActivationForm : Form
    {
        private IContainer components = null;
        
        private System.Windows.Forms.Label licenseCodeLbl_LicenseActivationKeyForm;
        private System.Windows.Forms.TextBox licenseKeyTextBox;
        private System.Windows.Forms.Button licenseActivateBtn_LicenseActivationKeyForm;
        private System.Windows.Forms.StatusStrip statusStrip_LicenseActivationKeyForm;
        private System.Windows.Forms.ToolStripStatusLabel licenseStatusLbl_LicenseActivationKeyForm;
        private System.Windows.Forms.Button licenseTrialBtn_LicenseActivationKeyForm;

        public Form ParentForm { get; set; }
        /// <summary>
        /// Set only by the constructor that takes a Product; both click handlers read it, so the
        /// form must be built through that constructor before either button is used.
        /// </summary>
        private Product ProductData { get; set; }

        public LicenseKeyActivationForm()
        {
            InitializeComponent();
            // Replaces the title set at the end of InitializeComponent with the application name,
            // a separator and the window subname; the other constructor keeps the
            // InitializeComponent title.
            Text = Languages.LicenseNagScreenList_APP_WINDOW_NAME + Languages.DblColonSeparator_Caption + Languages.LicenseKeyActivationForm_WINDOW_SUBNAME;
        }

        /// <summary>
        /// Sealing the override stops any subclass from overriding Text, so the assignment in the
        /// constructor cannot run derived code.
        /// </summary>
        public sealed override string Text
        {
            get => base.Text;
            set => base.Text = value;
        }

        public LicenseKeyActivationForm(Product productData, Form parentForm = null)
        {
            InitializeComponent();
            
            // The given form is closed during construction, before this form is shown, and the
            // reference is not kept.
            if (parentForm != null)
            {
                parentForm.Close();
            }

            ProductData = productData;
        }

        private void LicenseActivateBtn_Click(object sender, EventArgs e)
        {
            var licensingTools = new LicensingTools();
            var licensingLibraryTools = new LicensingLibraryTools();
            
            // Yields an empty string when the registry value is absent, which skips the metadata
            // block below, so activation is sent with an empty metadata list.
            string jsUserRegistrationData= licensingLibraryTools.IsRegistryKeyValueNameExist(licensingLibraryTools.CurrentUserFolderRegKey, licensingLibraryTools.RegistrationDataKeyValueName) ? 
                licensingLibraryTools.GetUserRegistrationDataFromRegistry() : 
                string.Empty;
            
            var licenseCustomMetadatas = new List<Metadata>();

            if (jsUserRegistrationData != string.Empty)
            {
                var userRegistrationData = JsonConvert.DeserializeObject<UserRegistrationData>(jsUserRegistrationData);
                // Keys are fixed strings; the first two values come from the product, and the rest
                // come from the stored registration.
                licenseCustomMetadatas = new List<Metadata>
                {
                    new Metadata {Key = "productName", Value = ProductData.ProductName},
                    new Metadata {Key = "productVersionName", Value = ProductData.ProductVersionName},
                    new Metadata {Key = "email", Value = userRegistrationData.Email},
                    new Metadata {Key = "name", Value = userRegistrationData.Name},
                    new Metadata {Key = "surname", Value = userRegistrationData.Surname},
                    new Metadata {Key = "company", Value = userRegistrationData.Company},
                    new Metadata {Key = "www", Value = userRegistrationData.Www},
                    new Metadata {Key = "position", Value = userRegistrationData.Position},
                    new Metadata {Key = "department", Value = userRegistrationData.Department},
                    new Metadata {Key = "addressLine_1", Value = userRegistrationData.AddressLine1},
                    new Metadata {Key = "addressLine_2", Value = userRegistrationData.AddressLine2},
                    new Metadata {Key = "city", Value = userRegistrationData.City},
                    new Metadata {Key = "region", Value = userRegistrationData.Region},
                    new Metadata {Key = "post_code", Value = userRegistrationData.PostCode},
                    new Metadata {Key = "country", Value = userRegistrationData.Country},
                    new Metadata {Key = "phone", Value = userRegistrationData.Phone},
                    new Metadata {Key = "fax", Value = userRegistrationData.Fax},
                };
            }
            
            try
            {
                var activationCode = licensingTools.ActivateGenuineLicenseByKey(ProductData, licenseKeyTextBox.Text, licenseCustomMetadatas);
                switch (activationCode)
                {
                    // A return of 0 counts as success, like the two named codes below it.
                    case 0:
                    case (int)LicensingTools.ActivationResponseCode.LA_SUCCESS:
                    case (int)LicensingTools.ActivationResponseCode.LA_W_LICENSE_EXPIRING:
                        try
                        {
                            // A failure to store the key is only written to the console, and the
                            // success box is still shown.
                            licensingLibraryTools = new LicensingLibraryTools();
                            licensingLibraryTools.SetRegistryKeyValueByName(licensingLibraryTools.CurrentLicenseFolderRegKey, ProductData.ProductId, licenseKeyTextBox.Text);
                        }
                        catch (Exception exception)
                        {
                            Console.WriteLine(exception.Message);
                        }
                        
                        // The box has only an OK button, so the form closes once the user
                        // dismisses it.
                        if (MessageBox.Show(Languages.LicenseKeyActivationForm_LicenseInstalledInfo_DBox_Content, Languages.LicenseKeyActivationForm_LicenseInstalledInfo_DBox_Header, MessageBoxButtons.OK, MessageBoxIcon.Information) == DialogResult.OK)
                        {
                            Close();
                        }
                        break;
                    // Any other code shows an error and leaves the form open, so the user can
                    // correct the key and try again.
                    default:
                        MessageBox.Show(Languages.LicenseKeyActivationForm_LicenseInstallationError_DBox_Content, Languages.LicenseKeyActivationForm_LicenseInstallationError_DBox_Header, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                }
            }
            catch (Cryptlex.LexActivatorException ex)
            {
                // The library's exception message is passed to a separate modal dialog instead of
                // a plain message box.
                var confirmationDialogBox = new LicenseActivationConfirmationDialogBox(ex.Message);
                confirmationDialogBox.ShowDialog();
            }
        }

        private void LicenseTrialBtn_Click(object sender, EventArgs e)
        {
            var licensingTools = new LicensingTools();
            try
            {
                // Trial activation sends no custom metadata.
                int activationResult = licensingTools.ActivateTrialLicense(ProductData, null);

                // Codes other than LA_OK and LA_E_TRIAL_EXPIRED fall through the switch without
                // any message to the user.
                switch (activationResult)
                {
                    case (int)LicensingTools.ActivationResponseCode.LA_OK:
                        if (MessageBox.Show(Languages.LicenseKeyActivationForm_TrialInstalledInfo_DBox_Content, Languages.LicenseKeyActivationForm_TrialInstalledInfo_DBox_Header, MessageBoxButtons.OK, MessageBoxIcon.Information) == DialogResult.OK)
                        {
                            Close();
                        }
                        break;
                    case (int)LicensingTools.ActivationResponseCode.LA_E_TRIAL_EXPIRED:
                        MessageBox.Show(Languages.LicenseKeyActivationForm_TrialExpiredInfo_DBox_Content, Languages.LicenseKeyActivationForm_TrialExpiredInfo_DBox_Header, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                }
                
            }
            catch (Cryptlex.LexActivatorException ex)
            {
                // The library message is placed in front of the localized error text in a single
                // box.
                MessageBox.Show(ex.Message +  Languages.LicenseKeyActivationForm_TrialInstallationError_DBox_Content, Languages.LicenseKeyActivationForm_TrialInstallationError_DBox_Header, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Disposes the designer container only on explicit disposal, and always calls the base
        /// implementation afterward.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout and captions come from the form's resources, keyed by each control's name. Layout
        /// is suspended while controls are added and resumed at the end. The window title set here
        /// from Languages is overwritten by the parameterless constructor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LicenseKeyActivationForm));
            this.licenseCodeLbl_LicenseActivationKeyForm = new System.Windows.Forms.Label();
            this.licenseKeyTextBox = new System.Windows.Forms.TextBox();
            this.licenseActivateBtn_LicenseActivationKeyForm = new System.Windows.Forms.Button();
            this.statusStrip_LicenseActivationKeyForm = new System.Windows.Forms.StatusStrip();
            this.licenseStatusLbl_LicenseActivationKeyForm = new System.Windows.Forms.ToolStripStatusLabel();
            this.licenseTrialBtn_LicenseActivationKeyForm = new System.Windows.Forms.Button();
            this.statusStrip_LicenseActivationKeyForm.SuspendLayout();
            this.SuspendLayout();
            // 
            // licenseCodeLbl_LicenseActivationKeyForm
            // 
             resources.ApplyResources(this.licenseCodeLbl_LicenseActivationKeyForm, "licenseCodeLbl_LicenseActivationKeyForm");
            this.licenseCodeLbl_LicenseActivationKeyForm.Name = "licenseCodeLbl_LicenseActivationKeyForm";
            // 
            // licenseKeyTextBox
            // 
             resources.ApplyResources(this.licenseKeyTextBox, "licenseKeyTextBox");
            this.licenseKeyTextBox.Name = "licenseKeyTextBox";
            // 
            // licenseActivateBtn_LicenseActivationKeyForm
            // 
             resources.ApplyResources(this.licenseActivateBtn_LicenseActivationKeyForm, "licenseActivateBtn_LicenseActivationKeyForm");
            this.licenseActivateBtn_LicenseActivationKeyForm.Name = "licenseActivateBtn_LicenseActivationKeyForm";
            this.licenseActivateBtn_LicenseActivationKeyForm.UseVisualStyleBackColor = true;
            this.licenseActivateBtn_LicenseActivationKeyForm.Click += new System.EventHandler(this.LicenseActivateBtn_Click);
            // 
            // statusStrip_LicenseActivationKeyForm
            // 
            this.statusStrip_LicenseActivationKeyForm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.licenseStatusLbl_LicenseActivationKeyForm});
             resources.ApplyResources(this.statusStrip_LicenseActivationKeyForm, "statusStrip_LicenseActivationKeyForm");
            this.statusStrip_LicenseActivationKeyForm.Name = "statusStrip_LicenseActivationKeyForm";
            // 
            // licenseStatusLbl_LicenseActivationKeyForm
            // 
            this.licenseStatusLbl_LicenseActivationKeyForm.Name = "licenseStatusLbl_LicenseActivationKeyForm";
            resources.ApplyResources(this.licenseStatusLbl_LicenseActivationKeyForm, "licenseStatusLbl_LicenseActivationKeyForm");
            // 
            // licenseTrialBtn_LicenseActivationKeyForm
            // 
            resources.ApplyResources(this.licenseTrialBtn_LicenseActivationKeyForm, "licenseTrialBtn_LicenseActivationKeyForm");
            this.licenseTrialBtn_LicenseActivationKeyForm.Name = "licenseTrialBtn_LicenseActivationKeyForm";
            this.licenseTrialBtn_LicenseActivationKeyForm.UseVisualStyleBackColor = true;
            this.licenseTrialBtn_LicenseActivationKeyForm.Click += new System.EventHandler(this.LicenseTrialBtn_Click);
            // 
            // LicenseKeyActivationForm
            // 
             resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.licenseTrialBtn_LicenseActivationKeyForm);
            this.Controls.Add(this.statusStrip_LicenseActivationKeyForm);
            this.Controls.Add(this.licenseActivateBtn_LicenseActivationKeyForm);
            this.Controls.Add(this.licenseKeyTextBox);
            this.Controls.Add(this.licenseCodeLbl_LicenseActivationKeyForm);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LicenseKeyActivationForm";
            this.Text = Languages.formNameLbl_LicenseKeyActivationWindow;
            this.statusStrip_LicenseActivationKeyForm.ResumeLayout(false);
            this.statusStrip_LicenseActivationKeyForm.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
