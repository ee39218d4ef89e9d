/*
 * Shows the details of one product licence in a fixed dialog and lets the user open the full
 * licence text, deactivate the licence, or, for a trial, start the activation flow instead. The
 * constructor stores the licence, the parent list form and four pass-through strings, then fills
 * the labels through ShowLicenseStatus. Deactivation configures the static LexActivator API for
 * the licence's product, checks its status, deactivates it for some statuses, and removes the
 * product's registry value. Every close of the form asks the parent list to refresh, so changes
 * made here show up there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Cryptlex;

namespace FENRAREN_ACTIVATOR.src

{
    /// <summary>
    /// Each value row is a FlowLayoutPanel holding a caption label and a value label, and the
    /// button row sits at the end of the outer panel.
    /// </summary>
    public class LicenseProductLicenseStatusForm : Form
    {
        private System.ComponentModel.IContainer components;
        private MenuStrip menuStrip_LicenseStatusForm;
        private ToolStripMenuItem licensesToolStripMenuItem_LicenseStatusForm;
        private ContextMenuStrip contextMenuStrip_LicenseStatusForm;
        private ToolStripMenuItem FDBMenuItemBtn;
        private ToolStripMenuItem FDCMenuItemBtn;
        private ToolStripMenuItem VentMenuItemBtn;
        private ToolStripMenuItem HydrMenuItemBtn;
        private StatusStrip statusStrip_LicenseStatusForm;
        private ToolStripStatusLabel licenseStatusLbl_LicenseStatusForm;
        private ToolStripMenuItem refreshContextMenuItem;
        private ToolTip FeaturesTooltip;
        private ToolStripMenuItem loginToolStripMenuItem_LicenseStatusForm;
        private PictureBox pictureBox1;
        private ToolStripMenuItem NAGScreenToolStripMenuItem_LicenseStatusForm;
        private FlowLayoutPanel flowLayoutPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private FlowLayoutPanel flowLayoutPanel3;
        private FlowLayoutPanel flowLayoutPanel4;
        private FlowLayoutPanel flowLayoutPanel5;
        private FlowLayoutPanel flowLayoutPanel6;
        private FlowLayoutPanel flowLayoutPanel7;
        private FlowLayoutPanel flowLayoutPanel8;
        private Label productLbl_LicenseStatusForm;
        private Label versionLbl_LicenseStatusForm;
        private Label versionInfoLbl_LicenseStatusForm;
        private Label maintenanceLbl_LicenseStatusForm;
        private Label maintenanceExpiryInfoLbl_LicenseStatusForm;
        private Label languageLbl_LicenseStatusForm;
        private Label languageInfoLbl_LicenseStatusForm;
        private Label expiryLbl_LicenseStatusForm;
        private Label expiriationInfoLbl_LicenseStatusForm;
        private Label lockingLbl_LicenseStatusForm;
        private Label lockingTypeInfoLbl_LicenseStatusForm;
        private FlowLayoutPanel flowLayoutPanel9;
        private Label keyLbl_LicenseStatusForm;
        private Label licenseIdInfoLbl_LicenseStatusForm;
        private Button licDeactivationBt_LicenseStatusForm;
        private Button licenseFullInfoBtn_LicenseStatusForm;
        private Panel panel1;
        private Label productNameLbl_LicenseStatusForm;
        private Button cancelBtn_LicenseStatusForm;
        private FlowLayoutPanel flowLayoutPanel10;

        /// <summary>
        /// Parent list refreshed on close and used as owner of the activation dialog; null when the
        /// parameterless constructor is used.
        /// </summary>
        private LicenseNagScreenList NagParentForm { get; set; }   
        private License ProductLicense { get; set; }
        /// <summary>
        /// This and the next three strings are never read here except to pass them unchanged to
        /// LicenseActivationSelectionForm; they default to empty.
        /// </summary>
        private string AllowedModuleVersion { get; set; } = string.Empty;
        private string AllowedEnvironment { get; set; } = string.Empty;

        private string AllowedEnvironmentVersion { get; set; } = string.Empty;
        private string IsPhoneConfirmation { get; set; } = string.Empty;


        

        /// <summary>
        /// Leaves ProductLicense and NagParentForm null, so the labels keep their texts from the
        /// resource file.
        /// </summary>
        public LicenseProductLicenseStatusForm()
        {
            InitializeComponent();
        }

        public LicenseProductLicenseStatusForm(License productLicense, LicenseNagScreenList parentForm, string allowedModuleVersion, string allowedEnvironment, string allowedEnvironmentVersion, string isPhoneConfirmation)
        {
            InitializeComponent();
            NagParentForm = parentForm;
            ProductLicense = productLicense;

            AllowedModuleVersion = allowedModuleVersion;
            AllowedEnvironment = allowedEnvironment;
            AllowedEnvironmentVersion = allowedEnvironmentVersion;

            IsPhoneConfirmation = isPhoneConfirmation;

            // The button starts disabled and only ShowLicenseStatus can enable it, so with a null
            // licence it stays off.
            licDeactivationBt_LicenseStatusForm.Enabled = false;

            // With a null licence ShowLicenseStatus is not called, so its "N/A" branch is not
            // reached from here.
            if (ProductLicense != null)
            {
                ShowLicenseStatus();
            }
        }

        private void ShowLicenseStatus()
        {
            if (ProductLicense != null)
            {
                // The activation date is appended as given to the localized status text.
                licenseStatusLbl_LicenseStatusForm.Text = Languages.LicenseProductLicenseStatusForm_LicenseWasactivated_Text + ProductLicense.LicenseActivationDate;
                productNameLbl_LicenseStatusForm.Text = ProductLicense.Product.ProductName;



                versionInfoLbl_LicenseStatusForm.Text = ProductLicense.ProductVersion;

                maintenanceExpiryInfoLbl_LicenseStatusForm.Text = ProductLicense.MaintenanceExpiryDate;

                // A date that can't be read, such as "N/A" of a trial or of no licence, leaves the
                // earliest date, so deactivation stays off.
                DateTime.TryParse(ProductLicense.MaintenanceExpiryDate, out DateTime maintenanceExpiryDate);
                // Both sides are compared as dates, so an expiry of today parses to midnight,
                // equals Today, and still enables the button on its last day.
                DateTime todayDate = DateTime.Today.Date;

              

                if (maintenanceExpiryDate >= todayDate)
                {
                    licDeactivationBt_LicenseStatusForm.Enabled = true;
                }
                else
                {
                    licDeactivationBt_LicenseStatusForm.Enabled = false;
                }
                

                languageInfoLbl_LicenseStatusForm.Text = Languages.LicenseProductLicenseStatusForm_AllLanguages_Text;
                // Only the exact text 1970.01.01 is shown as a perpetual licence; any other text,
                // including an empty one, is shown as it comes.
                expiriationInfoLbl_LicenseStatusForm.Text = (ProductLicense.LicenseExpiryDate.ToString() != "1970.01.01") ? ProductLicense.LicenseExpiryDate : "Perpetual license";
                lockingTypeInfoLbl_LicenseStatusForm.Text = ProductLicense.LicenseType;
                licenseIdInfoLbl_LicenseStatusForm.Text = ProductLicense.LicenseKey;                

                // For a trial, the same button is relabelled and its Click handler is swapped:
                // removing LicDeactivationBt_Click first means a click runs only the trial
                // conversion. Its Enabled state still comes from the maintenance date above.
                if (ProductLicense.IsTrialLicense)
                {
                     licDeactivationBt_LicenseStatusForm.Text = Languages.LicenseProductLicenseStatusForm_ShowLicenseStatus_Activate_license;
                     licDeactivationBt_LicenseStatusForm.Click -= LicDeactivationBt_Click;
                     licDeactivationBt_LicenseStatusForm.Click += ConvertTrialToGenuine_Click;
                }
                
            }
            else
            {
                licenseStatusLbl_LicenseStatusForm.Text = Languages.LicenseProductLicenseStatusForm_LicenseIsNotActivated_Text;
                productNameLbl_LicenseStatusForm.Text = "N/A";               
                versionInfoLbl_LicenseStatusForm.Text = "N/A";
                maintenanceExpiryInfoLbl_LicenseStatusForm.Text = "N/A";
                languageInfoLbl_LicenseStatusForm.Text = "N/A";
                expiriationInfoLbl_LicenseStatusForm.Text = "N/A";
                lockingTypeInfoLbl_LicenseStatusForm.Text = "N/A";
                licenseIdInfoLbl_LicenseStatusForm.Text = "N/A";
            }

        }

        private void LicenseFullInfoBtn_Click(object sender, EventArgs e)
        {
            ShowLicenseFullInfo();
        }

        /// <summary>
        /// LicensingTools builds the full text for the licence and it is shown in a modal memo;
        /// with no licence nothing opens.
        /// </summary>
        private void ShowLicenseFullInfo()
        {
            if (ProductLicense != null)
            {
                LicensingTools lt = new LicensingTools();
                string licenseFullInfo = lt.GetLicenseFullInfo(ProductLicense);
                LicenseFullDetailsMemo licenseFullDetailsMemo  = new LicenseFullDetailsMemo(licenseFullInfo);
                licenseFullDetailsMemo.ShowDialog();
            }
            
        }

        /// <summary>
        /// The form closes whether or not the user confirms, and the closing handler then refreshes
        /// the parent list, which is where the result of a deactivation is seen.
        /// </summary>
        private void LicDeactivationBt_Click(object sender, EventArgs e)
        {

            DialogResult dialogResult = MessageBox.Show("Are you sure to deactivate license?", "License deactivation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.Yes)
            {
                DeactivateLicense();
            }

            this.Close();
        }


        private void ConvertTrialToGenuine_Click(object sender, EventArgs e)
        {

            // This form and the parent list are handed to the activation dialog, which is shown
            // modally with the parent list as owner; this form closes only after that dialog
            // returns.
            LicenseActivationSelectionForm licenseActivationSelectionForm = new LicenseActivationSelectionForm(ProductLicense.Product, this, NagParentForm, AllowedModuleVersion, AllowedEnvironment, AllowedEnvironmentVersion, IsPhoneConfirmation);
            licenseActivationSelectionForm.ShowDialog(NagParentForm);
            this.Close();
        }



        /// <summary>
        /// Results are written to the form's labels and status strip rather than returned; any
        /// LexActivatorException from the calls below ends in the catch block.
        /// </summary>
        private void DeactivateLicense()
        {
            

            if (ProductLicense != null)
            {
                try
                {
                    LicensingTools lt = new LicensingTools();

                    // LexActivator keeps its product data, product id and host as global settings,
                    // so they are set for this licence's product before the status check and
                    // deactivation that use them.
                    Cryptlex.LexActivator.SetProductData(ProductLicense.Product.ProductDat);
                    Cryptlex.LexActivator.SetProductId(ProductLicense.Product.ProductId, Cryptlex.LexActivator.PermissionFlags.LA_USER);
                    Cryptlex.LexActivator.SetCryptlexHost(lt.LICENSE_API_URI);

                    // The status code picks the branch: OK, expired, suspended and
                    // grace-period-over lead to a deactivation, and any other code only clears the
                    // form.
                    int returnedValue = Cryptlex.LexActivator.IsLicenseGenuine();

                    switch (returnedValue)
                    {
                        case LexStatusCodes.LA_OK:
                        case LexStatusCodes.LA_EXPIRED:
                        case LexStatusCodes.LA_SUSPENDED:
                        case LexStatusCodes.LA_GRACE_PERIOD_OVER:
                            Cryptlex.LexActivator.DeactivateLicense();
                            try
                            {
                                // The product id names the registry value removed under the
                                // current licence key; a failure here is only written to the
                                // console so the form still updates.
                                LicensingLibraryTools lbt = new LicensingLibraryTools();
                                lbt.DeleteRegistryKeyValueByName(lbt.CurrentLicenseFolderRegKey, ProductLicense.Product.ProductId); 
                            }
                            catch (Exception ex)
                            {
                         
                                Console.WriteLine(ex.Message);
                            }
                            
                            
                            // All value labels are blanked, the deactivated text is shown and both
                            // buttons are disabled so the licence can't be acted on again from
                            // this form.
                            productNameLbl_LicenseStatusForm.Text = "N/A";                            
                            versionInfoLbl_LicenseStatusForm.Text = "N/A";
                            maintenanceExpiryInfoLbl_LicenseStatusForm.Text = "N/A";
                            languageInfoLbl_LicenseStatusForm.Text = "N/A";
                            expiriationInfoLbl_LicenseStatusForm.Text = "N/A";
                            lockingTypeInfoLbl_LicenseStatusForm.Text = "N/A";
                            licenseIdInfoLbl_LicenseStatusForm.Text = "N/A";
                            licenseStatusLbl_LicenseStatusForm.Text = Languages.LicenseProductLicenseStatusForm_LicenseIsDeactivated_Text;
                            licDeactivationBt_LicenseStatusForm.Enabled = false;
                            licenseFullInfoBtn_LicenseStatusForm.Enabled = false;                           
                            break;

                        default:
                        // Any other status leaves the form in the same state as a deactivation,
                        // without calling DeactivateLicense.
                        productNameLbl_LicenseStatusForm.Text = "N/A";                            
                        versionInfoLbl_LicenseStatusForm.Text = "N/A";
                        maintenanceExpiryInfoLbl_LicenseStatusForm.Text = "N/A";
                        languageInfoLbl_LicenseStatusForm.Text = "N/A";
                        expiriationInfoLbl_LicenseStatusForm.Text = "N/A";
                        lockingTypeInfoLbl_LicenseStatusForm.Text = "N/A";
                        licenseIdInfoLbl_LicenseStatusForm.Text = "N/A";
                        licenseStatusLbl_LicenseStatusForm.Text = Languages.LicenseProductLicenseStatusForm_LicenseIsDeactivated_Text;
                        licDeactivationBt_LicenseStatusForm.Enabled = false;
                        licenseFullInfoBtn_LicenseStatusForm.Enabled = false;
                        break;
                    }
                }
                catch (LexActivatorException ex)
                {
                    // Buttons are disabled and the error code and message replace the status text,
                    // while the value labels keep what they showed before.
                    licDeactivationBt_LicenseStatusForm.Enabled = false;
                    licenseFullInfoBtn_LicenseStatusForm.Enabled = false;
                    licenseStatusLbl_LicenseStatusForm.Text = "Error code: " + ex.Code.ToString() + " Error message: " + ex.Message;
                }
            }
            else
            {
                // With no licence nothing is sent to LexActivator; the form is blanked and reports
                // that deactivation failed.
                productNameLbl_LicenseStatusForm.Text = "N/A";
                versionInfoLbl_LicenseStatusForm.Text = "N/A";
                maintenanceExpiryInfoLbl_LicenseStatusForm.Text = "N/A";
                languageInfoLbl_LicenseStatusForm.Text = "N/A";
                expiriationInfoLbl_LicenseStatusForm.Text = "N/A";
                lockingTypeInfoLbl_LicenseStatusForm.Text = "N/A";
                licenseIdInfoLbl_LicenseStatusForm.Text = "N/A";
                licenseStatusLbl_LicenseStatusForm.Text = "License couldn't be deactivated";
                licDeactivationBt_LicenseStatusForm.Enabled = false;
                licenseFullInfoBtn_LicenseStatusForm.Enabled = false;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Wired to the cancel button; closing runs the FormClosing handler, so the parent list
            // is refreshed here too.
            this.Close();
        }

        private void LicenseProductLicenseStatusForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The null check covers forms built by the parameterless constructor, which has no
            // parent list.
            if (NagParentForm != null)
            {
                NagParentForm.RefreshList();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The container holds the context menu and tooltip created with it in
            // InitializeComponent; these are disposed before the base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Items are matched by their displayed text; only "FENRAREN BIM" is handled and opens
            // a new empty modeless form, and any other item does nothing.
            switch (e.ClickedItem.Text)
            {
                case "FENRAREN BIM":
                    Form fdBim = new Form();
                    fdBim.Show();
                    break;
            }
        }
        /// <summary>
        /// Creates every control, suspends layout while sizes and texts are applied from the
        /// resource file, nests each caption and value pair in its row panel, and wires the cancel,
        /// full info and deactivation buttons and the FormClosing handler before layout resumes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LicenseProductLicenseStatusForm));
            this.contextMenuStrip_LicenseStatusForm = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.refreshContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip_LicenseStatusForm = new System.Windows.Forms.MenuStrip();
            this.licensesToolStripMenuItem_LicenseStatusForm = new System.Windows.Forms.ToolStripMenuItem();
            this.FDBMenuItemBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.FDCMenuItemBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.VentMenuItemBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.HydrMenuItemBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.loginToolStripMenuItem_LicenseStatusForm = new System.Windows.Forms.ToolStripMenuItem();
            this.NAGScreenToolStripMenuItem_LicenseStatusForm = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip_LicenseStatusForm = new System.Windows.Forms.StatusStrip();
            this.licenseStatusLbl_LicenseStatusForm = new System.Windows.Forms.ToolStripStatusLabel();
            this.FeaturesTooltip = new System.Windows.Forms.ToolTip(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.productLbl_LicenseStatusForm = new System.Windows.Forms.Label();
            this.productNameLbl_LicenseStatusForm = new System.Windows.Forms.Label();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.versionLbl_LicenseStatusForm = new System.Windows.Forms.Label();
            this.versionInfoLbl_LicenseStatusForm = new System.Windows.Forms.Label();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.maintenanceLbl_LicenseStatusForm = new System.Windows.Forms.Label();
            this.maintenanceExpiryInfoLbl_LicenseStatusForm = new System.Windows.Forms.Label();
            this.flowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
            this.languageLbl_LicenseStatusForm = new System.Windows.Forms.Label();
            this.languageInfoLbl_LicenseStatusForm = new System.Windows.Forms.Label();
            this.flowLayoutPanel8 = new System.Windows.Forms.FlowLayoutPanel();
            this.expiryLbl_LicenseStatusForm = new System.Windows.Forms.Label();
            this.expiriationInfoLbl_LicenseStatusForm = new System.Windows.Forms.Label();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.lockingLbl_LicenseStatusForm = new System.Windows.Forms.Label();
            this.lockingTypeInfoLbl_LicenseStatusForm = new System.Windows.Forms.Label();
            this.flowLayoutPanel9 = new System.Windows.Forms.FlowLayoutPanel();
            this.keyLbl_LicenseStatusForm = new System.Windows.Forms.Label();
            this.licenseIdInfoLbl_LicenseStatusForm = new System.Windows.Forms.Label();
            this.flowLayoutPanel10 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.cancelBtn_LicenseStatusForm = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.licenseFullInfoBtn_LicenseStatusForm = new System.Windows.Forms.Button();
            this.licDeactivationBt_LicenseStatusForm = new System.Windows.Forms.Button();
            this.contextMenuStrip_LicenseStatusForm.SuspendLayout();
            this.menuStrip_LicenseStatusForm.SuspendLayout();
            this.statusStrip_LicenseStatusForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.flowLayoutPanel6.SuspendLayout();
            this.flowLayoutPanel7.SuspendLayout();
            this.flowLayoutPanel8.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel9.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip_LicenseStatusForm
            // 
            this.contextMenuStrip_LicenseStatusForm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refreshContextMenuItem});
            this.contextMenuStrip_LicenseStatusForm.Name = "contextMenuStrip_LicenseStatusForm";
            resources.ApplyResources(this.contextMenuStrip_LicenseStatusForm, "contextMenuStrip_LicenseStatusForm");
            // 
            // refreshContextMenuItem
            // 
            this.refreshContextMenuItem.Name = "refreshContextMenuItem";
            resources.ApplyResources(this.refreshContextMenuItem, "refreshContextMenuItem");
            // 
            // menuStrip_LicenseStatusForm
            // 
            this.menuStrip_LicenseStatusForm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.licensesToolStripMenuItem_LicenseStatusForm,
            this.loginToolStripMenuItem_LicenseStatusForm,
            this.NAGScreenToolStripMenuItem_LicenseStatusForm});
            resources.ApplyResources(this.menuStrip_LicenseStatusForm, "menuStrip_LicenseStatusForm");
            this.menuStrip_LicenseStatusForm.Name = "menuStrip_LicenseStatusForm";
            // 
            // licensesToolStripMenuItem_LicenseStatusForm
            // 
            this.licensesToolStripMenuItem_LicenseStatusForm.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FDBMenuItemBtn,
            this.FDCMenuItemBtn,
            this.VentMenuItemBtn,
            this.HydrMenuItemBtn});
            this.licensesToolStripMenuItem_LicenseStatusForm.Name = "licensesToolStripMenuItem_LicenseStatusForm";
            resources.ApplyResources(this.licensesToolStripMenuItem_LicenseStatusForm, "licensesToolStripMenuItem_LicenseStatusForm");
            // 
            // FDBMenuItemBtn
            // 
            this.FDBMenuItemBtn.Name = "FDBMenuItemBtn";
            resources.ApplyResources(this.FDBMenuItemBtn, "FDBMenuItemBtn");
            // 
            // FDCMenuItemBtn
            // 
            this.FDCMenuItemBtn.Name = "FDCMenuItemBtn";
            resources.ApplyResources(this.FDCMenuItemBtn, "FDCMenuItemBtn");
            // 
            // VentMenuItemBtn
            // 
            this.VentMenuItemBtn.Name = "VentMenuItemBtn";
            resources.ApplyResources(this.VentMenuItemBtn, "VentMenuItemBtn");
            // 
            // HydrMenuItemBtn
            // 
            this.HydrMenuItemBtn.Name = "HydrMenuItemBtn";
            resources.ApplyResources(this.HydrMenuItemBtn, "HydrMenuItemBtn");
            // 
            // loginToolStripMenuItem_LicenseStatusForm
            // 
            this.loginToolStripMenuItem_LicenseStatusForm.Name = "loginToolStripMenuItem_LicenseStatusForm";
            resources.ApplyResources(this.loginToolStripMenuItem_LicenseStatusForm, "loginToolStripMenuItem_LicenseStatusForm");
            // 
            // NAGScreenToolStripMenuItem_LicenseStatusForm
            // 
            this.NAGScreenToolStripMenuItem_LicenseStatusForm.Name = "NAGScreenToolStripMenuItem_LicenseStatusForm";
            resources.ApplyResources(this.NAGScreenToolStripMenuItem_LicenseStatusForm, "NAGScreenToolStripMenuItem_LicenseStatusForm");
            // 
            // statusStrip_LicenseStatusForm
            // 
            this.statusStrip_LicenseStatusForm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.licenseStatusLbl_LicenseStatusForm});
            resources.ApplyResources(this.statusStrip_LicenseStatusForm, "statusStrip_LicenseStatusForm");
            this.statusStrip_LicenseStatusForm.Name = "statusStrip_LicenseStatusForm";
            // 
            // licenseStatusLbl_LicenseStatusForm
            // 
            this.licenseStatusLbl_LicenseStatusForm.Name = "licenseStatusLbl_LicenseStatusForm";
            resources.ApplyResources(this.licenseStatusLbl_LicenseStatusForm, "licenseStatusLbl_LicenseStatusForm");
            // 
            // FeaturesTooltip
            // 
            this.FeaturesTooltip.ToolTipTitle = "Features";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel4);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel5);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel6);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel7);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel8);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel2);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel9);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel10);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel3);
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // flowLayoutPanel4
            // 
            resources.ApplyResources(this.flowLayoutPanel4, "flowLayoutPanel4");
            this.flowLayoutPanel4.Controls.Add(this.productLbl_LicenseStatusForm);
            this.flowLayoutPanel4.Controls.Add(this.productNameLbl_LicenseStatusForm);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            // 
            // productLbl_LicenseStatusForm
            // 
            resources.ApplyResources(this.productLbl_LicenseStatusForm, "productLbl_LicenseStatusForm");
            this.productLbl_LicenseStatusForm.Name = "productLbl_LicenseStatusForm";
            // 
            // productNameLbl_LicenseStatusForm
            // 
            resources.ApplyResources(this.productNameLbl_LicenseStatusForm, "productNameLbl_LicenseStatusForm");
            this.productNameLbl_LicenseStatusForm.Name = "productNameLbl_LicenseStatusForm";
            // 
            // flowLayoutPanel5
            // 
            resources.ApplyResources(this.flowLayoutPanel5, "flowLayoutPanel5");
            this.flowLayoutPanel5.Controls.Add(this.versionLbl_LicenseStatusForm);
            this.flowLayoutPanel5.Controls.Add(this.versionInfoLbl_LicenseStatusForm);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            // 
            // versionLbl_LicenseStatusForm
            // 
            resources.ApplyResources(this.versionLbl_LicenseStatusForm, "versionLbl_LicenseStatusForm");
            this.versionLbl_LicenseStatusForm.Name = "versionLbl_LicenseStatusForm";
            // 
            // versionInfoLbl_LicenseStatusForm
            // 
            resources.ApplyResources(this.versionInfoLbl_LicenseStatusForm, "versionInfoLbl_LicenseStatusForm");
            this.versionInfoLbl_LicenseStatusForm.Name = "versionInfoLbl_LicenseStatusForm";
            // 
            // flowLayoutPanel6
            // 
            resources.ApplyResources(this.flowLayoutPanel6, "flowLayoutPanel6");
            this.flowLayoutPanel6.Controls.Add(this.maintenanceLbl_LicenseStatusForm);
            this.flowLayoutPanel6.Controls.Add(this.maintenanceExpiryInfoLbl_LicenseStatusForm);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            // 
            // maintenanceLbl_LicenseStatusForm
            // 
            resources.ApplyResources(this.maintenanceLbl_LicenseStatusForm, "maintenanceLbl_LicenseStatusForm");
            this.maintenanceLbl_LicenseStatusForm.Name = "maintenanceLbl_LicenseStatusForm";
            // 
            // maintenanceExpiryInfoLbl_LicenseStatusForm
            // 
            resources.ApplyResources(this.maintenanceExpiryInfoLbl_LicenseStatusForm, "maintenanceExpiryInfoLbl_LicenseStatusForm");
            this.maintenanceExpiryInfoLbl_LicenseStatusForm.Name = "maintenanceExpiryInfoLbl_LicenseStatusForm";
            // 
            // flowLayoutPanel7
            // 
            resources.ApplyResources(this.flowLayoutPanel7, "flowLayoutPanel7");
            this.flowLayoutPanel7.Controls.Add(this.languageLbl_LicenseStatusForm);
            this.flowLayoutPanel7.Controls.Add(this.languageInfoLbl_LicenseStatusForm);
            this.flowLayoutPanel7.Name = "flowLayoutPanel7";
            // 
            // languageLbl_LicenseStatusForm
            // 
            resources.ApplyResources(this.languageLbl_LicenseStatusForm, "languageLbl_LicenseStatusForm");
            this.languageLbl_LicenseStatusForm.Name = "languageLbl_LicenseStatusForm";
            // 
            // languageInfoLbl_LicenseStatusForm
            // 
            resources.ApplyResources(this.languageInfoLbl_LicenseStatusForm, "languageInfoLbl_LicenseStatusForm");
            this.languageInfoLbl_LicenseStatusForm.Name = "languageInfoLbl_LicenseStatusForm";
            // 
            // flowLayoutPanel8
            // 
            resources.ApplyResources(this.flowLayoutPanel8, "flowLayoutPanel8");
            this.flowLayoutPanel8.Controls.Add(this.expiryLbl_LicenseStatusForm);
            this.flowLayoutPanel8.Controls.Add(this.expiriationInfoLbl_LicenseStatusForm);
            this.flowLayoutPanel8.Name = "flowLayoutPanel8";
            // 
            // expiryLbl_LicenseStatusForm
            // 
            resources.ApplyResources(this.expiryLbl_LicenseStatusForm, "expiryLbl_LicenseStatusForm");
            this.expiryLbl_LicenseStatusForm.Name = "expiryLbl_LicenseStatusForm";
            // 
            // expiriationInfoLbl_LicenseStatusForm
            // 
            resources.ApplyResources(this.expiriationInfoLbl_LicenseStatusForm, "expiriationInfoLbl_LicenseStatusForm");
            this.expiriationInfoLbl_LicenseStatusForm.Name = "expiriationInfoLbl_LicenseStatusForm";
            // 
            // flowLayoutPanel2
            // 
            resources.ApplyResources(this.flowLayoutPanel2, "flowLayoutPanel2");
            this.flowLayoutPanel2.Controls.Add(this.lockingLbl_LicenseStatusForm);
            this.flowLayoutPanel2.Controls.Add(this.lockingTypeInfoLbl_LicenseStatusForm);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            // 
            // lockingLbl_LicenseStatusForm
            // 
            resources.ApplyResources(this.lockingLbl_LicenseStatusForm, "lockingLbl_LicenseStatusForm");
            this.lockingLbl_LicenseStatusForm.Name = "lockingLbl_LicenseStatusForm";
            // 
            // lockingTypeInfoLbl_LicenseStatusForm
            // 
            resources.ApplyResources(this.lockingTypeInfoLbl_LicenseStatusForm, "lockingTypeInfoLbl_LicenseStatusForm");
            this.lockingTypeInfoLbl_LicenseStatusForm.Name = "lockingTypeInfoLbl_LicenseStatusForm";
            // 
            // flowLayoutPanel9
            // 
            resources.ApplyResources(this.flowLayoutPanel9, "flowLayoutPanel9");
            this.flowLayoutPanel9.Controls.Add(this.keyLbl_LicenseStatusForm);
            this.flowLayoutPanel9.Controls.Add(this.licenseIdInfoLbl_LicenseStatusForm);
            this.flowLayoutPanel9.Name = "flowLayoutPanel9";
            // 
            // keyLbl_LicenseStatusForm
            // 
            resources.ApplyResources(this.keyLbl_LicenseStatusForm, "keyLbl_LicenseStatusForm");
            this.keyLbl_LicenseStatusForm.Name = "keyLbl_LicenseStatusForm";
            // 
            // licenseIdInfoLbl_LicenseStatusForm
            // 
            resources.ApplyResources(this.licenseIdInfoLbl_LicenseStatusForm, "licenseIdInfoLbl_LicenseStatusForm");
            this.licenseIdInfoLbl_LicenseStatusForm.Name = "licenseIdInfoLbl_LicenseStatusForm";
            // 
            // flowLayoutPanel10
            // 
            resources.ApplyResources(this.flowLayoutPanel10, "flowLayoutPanel10");
            this.flowLayoutPanel10.Name = "flowLayoutPanel10";
            // 
            // flowLayoutPanel3
            // 
            resources.ApplyResources(this.flowLayoutPanel3, "flowLayoutPanel3");
            this.flowLayoutPanel3.Controls.Add(this.cancelBtn_LicenseStatusForm);
            this.flowLayoutPanel3.Controls.Add(this.panel1);
            this.flowLayoutPanel3.Controls.Add(this.licenseFullInfoBtn_LicenseStatusForm);
            this.flowLayoutPanel3.Controls.Add(this.licDeactivationBt_LicenseStatusForm);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            // 
            // cancelBtn_LicenseStatusForm
            // 
            resources.ApplyResources(this.cancelBtn_LicenseStatusForm, "cancelBtn_LicenseStatusForm");
            this.cancelBtn_LicenseStatusForm.Name = "cancelBtn_LicenseStatusForm";
            this.cancelBtn_LicenseStatusForm.UseVisualStyleBackColor = true;
            this.cancelBtn_LicenseStatusForm.Click += new System.EventHandler(this.button1_Click);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // licenseFullInfoBtn_LicenseStatusForm
            // 
            resources.ApplyResources(this.licenseFullInfoBtn_LicenseStatusForm, "licenseFullInfoBtn_LicenseStatusForm");
            this.licenseFullInfoBtn_LicenseStatusForm.Name = "licenseFullInfoBtn_LicenseStatusForm";
            this.licenseFullInfoBtn_LicenseStatusForm.UseVisualStyleBackColor = true;
            this.licenseFullInfoBtn_LicenseStatusForm.Click += new System.EventHandler(this.LicenseFullInfoBtn_Click);
            // 
            // licDeactivationBt_LicenseStatusForm
            // 
            resources.ApplyResources(this.licDeactivationBt_LicenseStatusForm, "licDeactivationBt_LicenseStatusForm");
            this.licDeactivationBt_LicenseStatusForm.Name = "licDeactivationBt_LicenseStatusForm";
            this.licDeactivationBt_LicenseStatusForm.UseVisualStyleBackColor = true;
            this.licDeactivationBt_LicenseStatusForm.Click += new System.EventHandler(this.LicDeactivationBt_Click);
            // 
            // LicenseProductLicenseStatusForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.statusStrip_LicenseStatusForm);
            this.Controls.Add(this.menuStrip_LicenseStatusForm);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MainMenuStrip = this.menuStrip_LicenseStatusForm;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LicenseProductLicenseStatusForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LicenseProductLicenseStatusForm_FormClosing);
            this.contextMenuStrip_LicenseStatusForm.ResumeLayout(false);
            this.menuStrip_LicenseStatusForm.ResumeLayout(false);
            this.menuStrip_LicenseStatusForm.PerformLayout();
            this.statusStrip_LicenseStatusForm.ResumeLayout(false);
            this.statusStrip_LicenseStatusForm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            this.flowLayoutPanel6.ResumeLayout(false);
            this.flowLayoutPanel6.PerformLayout();
            this.flowLayoutPanel7.ResumeLayout(false);
            this.flowLayoutPanel7.PerformLayout();
            this.flowLayoutPanel8.ResumeLayout(false);
            this.flowLayoutPanel8.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel9.ResumeLayout(false);
            this.flowLayoutPanel9.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
