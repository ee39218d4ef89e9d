/*
 * Shows one license in a user control and lets the user activate it, deactivate it or read its
 * full details. The constructor copies values from the License model into private fields and onto
 * labels and text boxes through the setter methods, then chooses button states, text colors and
 * tooltips from three flags on that model. The compatibility check runs last, so it can override
 * what the earlier activation branches chose. The activate and deactivate handlers call the
 * LexActivator SDK, add or remove a registry value through LicensingLibraryTools, write a message
 * to the owning form's status text and then ask that form to refresh its license list. The details
 * handler builds a plain text report and shows it in a modal memo dialog.
 */
using Cryptlex;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace FENRAREN_ACTIVATOR.src
{
    public partial class LicenseOnlineActivationPanel : UserControl
    {
        // FIELDS AND PROPERTIES

        // OBJECTS
        // INTERNAL OBJECTS
        private LicenseOnlineActivationForm OnlineLicensesForm { get; set; }

        // MODELS
        private License License { get; set; }

        // BOOLS
        private bool isLicenseActivated { get; set; }
        /// <summary>
        /// Copied once from the License in the constructor; when the license is not active, it
        /// chooses between the branch that enables activation and the branch that disables both
        /// buttons.
        /// </summary>
        private bool isLicenseAllowedForActivation { get; set; }
        /// <summary>
        /// When false, the last style block in the constructor turns both buttons off and greys the
        /// text, even for a license that is already activated.
        /// </summary>
        private bool isLicenseCompatible { get; set; }
        /// <summary>
        /// Set to true by the constructor.
        /// </summary>
        private bool isVisible;
        private bool isActivateEnabled;
        private bool isDeactivateEnabled;


        // STRINGS
        private string productName;
        /// <summary>
        /// The string fields hold the values passed to the setters. Each getter calls ToString on
        /// its field, so calling it while the field is null throws a NullReferenceException.
        /// </summary>
        private string versionName;
        /// <summary>
        /// Product ID and product DAT are only stored in fields; neither is shown on any control.
        /// </summary>
        private string productID;
        private string productDAT;
        private string licenseKey;
        private string licenseType;
        /// <summary>
        /// Holds the raw date string only after DateTime.Parse has accepted it, so it stays null
        /// for empty or unparseable input.
        /// </summary>
        private string licenseMaintenanceExpiryDate;


        // <<< CONSTRUCTOR >>>
        // License activation panel constructor
        public LicenseOnlineActivationPanel(License License, LicenseOnlineActivationForm onlineLicenseForm)
        {
            // Must run before the setters below, because they write into controls that
            // InitializeComponent creates; calling them first would hit null control fields.
            InitializeComponent();

            // Initialize License object
            this.License = License;

            // Assignt the online license form object to controller
            OnlineLicensesForm = onlineLicenseForm;

            // Set labels of the panel
            SetProductName(License.Product.ProductName);
            // Setters that have a matching control store the value in their field and also put it
            // into that label or text box, so the field and the display stay the same.
            SetVersionName(License.ProductVersion);
            SetProductID(License.Product.ProductId);
            SetProductDAT(License.Product.ProductDat);
            SetLicenseKey(License.LicenseKey);
            SetLicenseType(License.LicenseType);
            // Besides storing the date, this setter enables or disables the deactivate button by
            // comparing the date with today. The constructor sets that button's state again
            // afterwards.
            SetLicenseMaintenanceExpiryDate(License.MaintenanceExpiryDate);

            // Set booleans properties
            this.isLicenseActivated = License.IsLicenseActivated;
            // These three flags select the style blocks below: first activated, then not activated
            // but allowed, then not activated and not allowed, and last the separate compatibility
            // check.
            this.isLicenseAllowedForActivation = License.IsLicenseAllowedForActivation;
            this.isLicenseCompatible = License.IsLicenseCompatible;

            // Disable deactivate button by default
            deactivateBtn_LicenseOnlineActivationPanel.Enabled = false;

            // Set visibility to true
            this.isVisible = true;

            
            // Activated license style
            if (isLicenseActivated == true)
            {
                // Set button properties
                activateBtn_LicenseOnlineActivationPanel.Enabled = false;
                // An active license can only be deactivated, so activation is switched off and
                // deactivation on.
                deactivateBtn_LicenseOnlineActivationPanel.Enabled = true;

                // Set labels colors
                this.productNameLbl_LicenseOnlineActivationPanel.ForeColor = Color.FromArgb(34, 84, 157);
                // RGB 34, 84, 157 is the same blue that the designer gives to panel5, so the texts
                // of an active license match that accent strip.
                this.versionLbl_LicenseOnlineActivationPanel.ForeColor = Color.FromArgb(34, 84, 157);
                this.licenseTypeTbx_LicenseOnlineActivationPanel.ForeColor = Color.FromArgb(34, 84, 157);
                this.licenseKeyTbx_LicenseOnlineActivationPanel.ForeColor = Color.FromArgb(34, 84, 157);

                // Especific activated license tooltip
                this.licenseToolTip_LicenseOnlineActivationPanel.ToolTipTitle = "License is activated!";
                // One ToolTip component serves all seven flow panels and has a single title, so
                // whichever block runs last decides the title. For example, an activated license
                // that is incompatible ends up with the "not compatible" title and text.
                this.licenseToolTip_LicenseOnlineActivationPanel.SetToolTip(this.flowLayoutPanel1, "License is active, now you can work on our software.");
                this.licenseToolTip_LicenseOnlineActivationPanel.SetToolTip(this.flowLayoutPanel2, "License is active, now you can work on our software.");
                this.licenseToolTip_LicenseOnlineActivationPanel.SetToolTip(this.flowLayoutPanel3, "License is active, now you can work on our software.");
                this.licenseToolTip_LicenseOnlineActivationPanel.SetToolTip(this.flowLayoutPanel4, "License is active, now you can work on our software.");
                this.licenseToolTip_LicenseOnlineActivationPanel.SetToolTip(this.flowLayoutPanel5, "License is active, now you can work on our software.");
                this.licenseToolTip_LicenseOnlineActivationPanel.SetToolTip(this.flowLayoutPanel6, "License is active, now you can work on our software.");
                this.licenseToolTip_LicenseOnlineActivationPanel.SetToolTip(this.flowLayoutPanel7, "License is active, now you can work on our software.");
            }

            // Inactivated license allowed activation style
            else if (isLicenseActivated == false && isLicenseAllowedForActivation == true)
            {
                // Set button properties
                this.activateBtn_LicenseOnlineActivationPanel.Enabled = true;
                // An inactive license that may be activated gets only the activate button.
                this.deactivateBtn_LicenseOnlineActivationPanel.Enabled = false;

                // Set default color 
                panel1.BackColor = SystemColors.Control;

                // Especific inactivated license tooltip
                this.licenseToolTip_LicenseOnlineActivationPanel.ToolTipTitle = "License is not active!";
                // Only this branch and the activated branch set tooltips. An inactive license that
                // is not allowed therefore shows no tooltip unless it is also incompatible.
                this.licenseToolTip_LicenseOnlineActivationPanel.SetToolTip(this.flowLayoutPanel1, "License is not active you can install it on your computer.");
                this.licenseToolTip_LicenseOnlineActivationPanel.SetToolTip(this.flowLayoutPanel2, "License is not active you can install it on your computer.");
                this.licenseToolTip_LicenseOnlineActivationPanel.SetToolTip(this.flowLayoutPanel3, "License is not active you can install it on your computer.");
                this.licenseToolTip_LicenseOnlineActivationPanel.SetToolTip(this.flowLayoutPanel4, "License is not active you can install it on your computer.");
                this.licenseToolTip_LicenseOnlineActivationPanel.SetToolTip(this.flowLayoutPanel5, "License is not active you can install it on your computer.");
                this.licenseToolTip_LicenseOnlineActivationPanel.SetToolTip(this.flowLayoutPanel6, "License is not active you can install it on your computer.");
                this.licenseToolTip_LicenseOnlineActivationPanel.SetToolTip(this.flowLayoutPanel7, "License is not active you can install it on your computer.");
            }

            // Inactivated inappropriate style
            else if (isLicenseActivated == false && isLicenseAllowedForActivation == false)
            {
                // Set button properties
                this.activateBtn_LicenseOnlineActivationPanel.Enabled = false;
                // An inactive license that is not allowed gets neither button. Its texts keep the
                // grey from the designer.
                this.deactivateBtn_LicenseOnlineActivationPanel.Enabled = false;

                // Set default color
                panel1.BackColor = System.Drawing.SystemColors.Control;
            }


            // <--- INAPPROPIATE LICENSE STYLE --->
            // Notifications
            if (isLicenseCompatible == false)
            {
                // Set button properties
                this.activateBtn_LicenseOnlineActivationPanel.Enabled = false;
                // This check is not part of the if/else chain, so it runs after any branch and
                // turns both buttons off. For example, activated = true and compatible = false
                // leaves deactivate disabled.
                this.deactivateBtn_LicenseOnlineActivationPanel.Enabled = false;

                // Special panel design
                panel1.BackColor = System.Drawing.SystemColors.Control;

                // Set labels colors
                this.productNameLbl_LicenseOnlineActivationPanel.ForeColor = Color.FromArgb(211, 211, 211);
                // Light grey 211, 211, 211 replaces both the designer grey and the active blue to
                // mark the license as unusable.
                this.versionLbl_LicenseOnlineActivationPanel.ForeColor = Color.FromArgb(211, 211, 211);
                this.licenseTypeTbx_LicenseOnlineActivationPanel.ForeColor = Color.FromArgb(211, 211, 211);
                this.licenseKeyTbx_LicenseOnlineActivationPanel.ForeColor = Color.FromArgb(211, 211, 211);

                // Especific inappropriate license tooltip
                this.licenseToolTip_LicenseOnlineActivationPanel.ToolTipTitle = "License is not compatible!";
                // These calls replace any tooltip text set by an earlier branch for the same
                // panels.
                this.licenseToolTip_LicenseOnlineActivationPanel.SetToolTip(this.flowLayoutPanel1, "License is not compatible to instaled modules, and can't be activated.");
                this.licenseToolTip_LicenseOnlineActivationPanel.SetToolTip(this.flowLayoutPanel2, "License is not compatible to instaled modules, and can't be activated.");
                this.licenseToolTip_LicenseOnlineActivationPanel.SetToolTip(this.flowLayoutPanel3, "License is not compatible to instaled modules, and can't be activated.");
                this.licenseToolTip_LicenseOnlineActivationPanel.SetToolTip(this.flowLayoutPanel4, "License is not compatible to instaled modules, and can't be activated.");
                this.licenseToolTip_LicenseOnlineActivationPanel.SetToolTip(this.flowLayoutPanel5, "License is not compatible to instaled modules, and can't be activated.");
                this.licenseToolTip_LicenseOnlineActivationPanel.SetToolTip(this.flowLayoutPanel6, "License is not compatible to instaled modules, and can't be activated.");
                this.licenseToolTip_LicenseOnlineActivationPanel.SetToolTip(this.flowLayoutPanel7, "License is not compatible to instaled modules, and can't be activated.");
            }

            // Set back color for the text boxes
            this.licenseKeyTbx_LicenseOnlineActivationPanel.BackColor = panel1.BackColor;
            // The borderless read-only text boxes take panel1's background so they blend in like
            // labels. This has to come after every branch, because each branch may reset
            // panel1.BackColor.
            this.licenseTypeTbx_LicenseOnlineActivationPanel.BackColor = panel1.BackColor;

        }


        // <<< METHODS >>>
        // Method to set the license product name 
        private void SetProductName(string productName)
        {
            // The field keeps the value for GetProductName; the label shows it.
            this.productName = productName;
            this.productNameLbl_LicenseOnlineActivationPanel.Text = productName;
        }
        // Method to get the license product name
        private string GetProductName()
        {
            // ToString on a string returns the same string, so this only returns the field, and it
            // throws if the field is null.
            return productName.ToString();
        }

        // Method to set the license version name 
        private void SetVersionName(string versionName)
        {
            // Like SetProductName: stored for GetVersionName and shown on the version label.
            this.versionName = versionName;
            this.versionLbl_LicenseOnlineActivationPanel.Text = versionName;
        }
        // Method to get the license version name
        private string GetVersionName()
        {
            return versionName.ToString();
        }

        // Method to set the license product ID 
        private void SetProductID(string productID)
        {
            // Kept only in the field. The click handlers read the product ID from License.Product
            // directly, not from here.
            this.productID = productID;
        }
        // Method to get the license product ID
        private string GetProductID()
        {
            return productID.ToString();
        }

        // Method to set the license product DAT 
        private void SetProductDAT(string productDAT)
        {
            this.productDAT = productDAT;
        }
        // Method to get the license product DAT
        private string GetProductDAT()
        {
            return productDAT.ToString();
        }

        // Method to set the license key 
        private void SetLicenseKey(string licenseKey)
        {
            this.licenseKey = licenseKey;
            // The key goes into a read-only text box rather than a label, so the user can select
            // and copy it but cannot edit it.
            this.licenseKeyTbx_LicenseOnlineActivationPanel.Text = licenseKey;
        }
        // Method to get the license key
        private string GetLicenseKey()
        {
            return licenseKey.ToString();
        }

        // Method to set the license type 
        private void SetLicenseType(string licenseType)
        {
            this.licenseType = licenseType;
            this.licenseTypeTbx_LicenseOnlineActivationPanel.Text = licenseType;
        }

        // Method to set the license expiry  
        private void SetLicenseMaintenanceExpiryDate(string licenseMaintenanceExpiryDate)
        {
            // Any exception, such as a FormatException from an unparseable date, is swallowed. The
            // field then stays unset and the deactivate button keeps its previous state.
            try
            {
                // A null or empty date skips all of the work: the field stays null and the button
                // is left unchanged.
                if (!string.IsNullOrEmpty(licenseMaintenanceExpiryDate))
                {
                    // DateTime.Parse reads the string with the current culture, so the same text
                    // can give a different date, or fail to parse, on machines with different
                    // regional settings.
                    DateTime tempExpiryDate = DateTime.Parse(licenseMaintenanceExpiryDate);
                    // DateTime.Today is midnight of the current local day, so a date equal to
                    // today still satisfies the comparison below and counts as not expired.
                    DateTime nowDate = DateTime.Today.Date;
                    this.licenseMaintenanceExpiryDate = licenseMaintenanceExpiryDate;

                    // If license expiry date is superior or equal of today date
                    if (tempExpiryDate >= nowDate)
                    {
                        // A date on or after today enables deactivation. Any earlier date disables
                        // it.
                        this.deactivateBtn_LicenseOnlineActivationPanel.Enabled = true;
                    }

                    // Else license expiry date is before today date
                    else
                    {
                        this.deactivateBtn_LicenseOnlineActivationPanel.Enabled = false;
                    }
                }
            }
            catch (Exception e)
            {

            }
        }
        // Method to get the license type
        private string GetLicenseType()
        {
            return licenseType.ToString();
        }

        // Method Message box clicket by user
        private void DeactivateBtn_Click(object sender, EventArgs e)
        {
            // Custom messagebox
            if (MessageBox.Show("Are you sure to deactivate license?", "License deactivation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == (DialogResult.Yes))
            {
                // The confirmation dialog comes first. If the product ID is empty, the handler
                // ends silently after the user says Yes, with no status text and no refresh.
                if (this.License.Product.ProductId.ToString() != "")
                {
                    // Only LexActivatorException is caught here. Any other exception leaves the
                    // click handler without a status message or a refresh.
                    try
                    {
                        // This instance is used only for its LICENSE_API_URI, which is passed to
                        // SetCryptlexHost.
                        LicensingTools licensingTools_AppInstance = new LicensingTools();

                        // Set true culture
                        CultureInfo _CI = System.Globalization.CultureInfo.InvariantCulture;

                        // Initialise the SDK â€“ This is the mandatory first step
                        Cryptlex.LexActivator.SetProductData(this.License.Product.ProductDat);

                        // Set your product details
                        Cryptlex.LexActivator.SetProductId(this.License.Product.ProductId, Cryptlex.LexActivator.PermissionFlags.LA_USER);

                        // Set Cryptlex API host
                        LexActivator.SetCryptlexHost(licensingTools_AppInstance.LICENSE_API_URI);

                        // Check if license key is genuine
                        // Validate license
                        int isGenuineResult = Cryptlex.LexActivator.IsLicenseGenuine();

                        // If License is Genuine
                        // Genuine license return code = LA_OK.
                        // Expired license return code = LA_EXPIRED.
                        // Revoke license return code = LA_SUSPENDED.
                        // Grace period over return code = LA_GRACE_PERIOD_OVER.
                        if (isGenuineResult == LexStatusCodes.LA_OK || isGenuineResult == LexStatusCodes.LA_EXPIRED || isGenuineResult == LexStatusCodes.LA_SUSPENDED || isGenuineResult == LexStatusCodes.LA_GRACE_PERIOD_OVER)
                        {
                            // Deactivate license on the system
                            LexActivator.DeactivateLicense();

                            // Delete product from local library
                            try
                            {
                                // Runs only after DeactivateLicense returns. Because of its own
                                // try/catch, a registry failure is only written to the console,
                                // and the success status is still shown.
                                LicensingLibraryTools licensingLibraryTools = new LicensingLibraryTools();
                                // Deletes the value named by the product ID under the
                                // current-license key. ActivateBtn_Click writes the license key
                                // under that same name, so these two calls pair up.
                                licensingLibraryTools.DeleteRegistryKeyValueByName(licensingLibraryTools.CurrentLicenseFolderRegKey, this.License.Product.ProductId);
                            }
                            catch(Exception exception)
                            {
                                Console.WriteLine(exception.Message);
                            }

                            // Set status text
                            this.OnlineLicensesForm.SetStatusText("Status: License has been correctly deactivated");


                        }
                        else
                        {
                            // Set status text
                            this.OnlineLicensesForm.SetStatusText("Status: License meet the problem during deactivation");
                        }
                    }
                    catch (LexActivatorException ex)
                    {
                        // Set status text
                        this.OnlineLicensesForm.SetStatusText("Error code: " + ex.Code.ToString() + " Error message: " + ex.Message);

                    }


                    // Refresh online license form
                    this.OnlineLicensesForm.RefreshLicencesStatus();
                }


            }
        }

        /// <summary>
        /// Activates this panel's license key for its product and sends the user's stored
        /// registration fields with it as metadata. On success it records the key in the registry;
        /// in every case it then reports the result and refreshes the owning form.
        /// </summary>
        private void ActivateBtn_Click(object sender, EventArgs e)
        {
            // As in deactivation, an empty product ID does nothing at all. Unlike deactivation, no
            // confirmation is asked first.
            if (this.License.Product.ProductId.ToString() != "")
            {
                // Only LexActivatorException is caught. Other exceptions, such as a JSON parse
                // failure, leave the handler without a status message or a refresh.
                try
                {
                    LicensingTools licensingTools_AppInstance = new LicensingTools();


                    // Read and transform licensee data for new key activation
                    LicensingLibraryTools licensingLibraryTools = new LicensingLibraryTools();
                    // The registration JSON is read only when the registry value exists. Otherwise
                    // the empty string signals that there is no stored user data.
                    string userRegistrationDataJson = (licensingLibraryTools.IsRegistryKeyValueNameExist(licensingLibraryTools.CurrentUserFolderRegKey, licensingLibraryTools.RegistrationDataKeyValueName) == true) ? licensingLibraryTools.GetUserRegistrationDataFromRegistry() : string.Empty;

                    // When no registration data is stored, this empty list is what gets passed to
                    // the activation call.
                    List <Metadata> data = new List<Metadata>();
                    if (userRegistrationDataJson != string.Empty)
                    {
                        UserRegistrationData userRegistrationData = JsonConvert.DeserializeObject<UserRegistrationData>(userRegistrationDataJson);
                        // Seventeen entries: two from the product and fifteen from the user's
                        // registration. The keys are fixed literals handed to
                        // ActivateGenuineLicenseByKey together with their values.
                        data = new List<Metadata>()
                        {
                            new Metadata(){Key = "productName", Value = this.License.Product.ProductName},
                            new Metadata(){Key = "productVersionName", Value = this.License.Product.ProductVersionName},
                            new Metadata(){Key = "email", Value = userRegistrationData.Email},
                            new Metadata(){Key = "name", Value = userRegistrationData.Name},
                            new Metadata(){Key = "surname", Value = userRegistrationData.Surname},
                            new Metadata(){Key = "company", Value = userRegistrationData.Company},
                            new Metadata(){Key = "www", Value = userRegistrationData.Www},
                            new Metadata(){Key = "position", Value = userRegistrationData.Position},
                            new Metadata(){Key = "department", Value = userRegistrationData.Department},
                            new Metadata(){Key = "addressLine_1", Value = userRegistrationData.AddressLine1},
                            new Metadata(){Key = "addressLine_2", Value = userRegistrationData.AddressLine2},
                            new Metadata(){Key = "city", Value = userRegistrationData.City},
                            new Metadata(){Key = "region", Value = userRegistrationData.Region},
                            new Metadata(){Key = "post_code", Value = userRegistrationData.PostCode},
                            new Metadata(){Key = "country", Value = userRegistrationData.Country},
                            new Metadata(){Key = "phone", Value = userRegistrationData.Phone},
                            new Metadata(){Key = "fax", Value = userRegistrationData.Fax}
                        };
                    }

                    // The return value is a LexStatusCodes value. The switch below decides what
                    // counts as success.
                    int resultCode = licensingTools_AppInstance.ActivateGenuineLicenseByKey(this.License.Product, this.License.LicenseKey, data);

                    // Switch license activation messages
                    switch (resultCode)
                    {
                        // Three codes count as success: LA_OK, LA_EXPIRED and LA_SUSPENDED.
                        // LA_GRACE_PERIOD_OVER, which deactivation accepts, is not among them and
                        // goes to the default branch.
                        case LexStatusCodes.LA_OK:
                        case LexStatusCodes.LA_EXPIRED:
                        case LexStatusCodes.LA_SUSPENDED:
                            // Set status text
                            this.OnlineLicensesForm.SetStatusText("Status: License has been correctly activated");

                            // Update license on local library
                            try
                            {
                                licensingLibraryTools = new LicensingLibraryTools();
                                // Stores the license key under a value named by the product ID.
                                // DeactivateBtn_Click later deletes that same name.
                                licensingLibraryTools.SetRegistryKeyValueByName(licensingLibraryTools.CurrentLicenseFolderRegKey, this.License.Product.ProductId, this.License.LicenseKey);
                            }
                            catch (Exception exception)
                            {
                                // A registry failure is only written to the console; the success
                                // status above has already been set.
                                Console.WriteLine(exception.Message);
                            }
                            break;

                        // Any other result code sets a failure message and leaves the registry
                        // unchanged.
                        default:
                            // Set status text
                            this.OnlineLicensesForm.SetStatusText("Status: License meet the problem during deactivation");
                            break;
                    }
                }
                catch (LexActivatorException ex)
                {
                    // Set status text
                    this.OnlineLicensesForm.SetStatusText("Error code: " + ex.Code.ToString() + " Error message: " + ex.Message);

                }

                // Refresh online license form
                this.OnlineLicensesForm.RefreshLicencesStatus();
            }
        }

        // License details button clicked by user
        private void DetailsBtn_Click(object sender, EventArgs e)
        {
            // The report is built by repeated string concatenation, one "name :: value" line per
            // property, with sections separated by a blank line.
            string licenseFullDetails = "";

            // If any step fails, such as a null Product, the outer catch shows the exception's
            // Source and Message in the owning form's status line, and no dialog opens.
            try
            {
                // Set product details
                licenseFullDetails = licenseFullDetails + "PRODUCT DETAILS: \r\n---- \r\n";
                licenseFullDetails = licenseFullDetails + "Product name :: " + this.License.Product.ProductName + "\r\n";
                // Values are concatenated with their default string conversion, so a null property
                // leaves an empty value after the separator.
                licenseFullDetails = licenseFullDetails + "Product ID :: " + this.License.Product.ProductId + "\r\n";
                licenseFullDetails = licenseFullDetails + "Product version :: " + this.License.ProductVersion + "\r\n";
                licenseFullDetails = licenseFullDetails + "\r\n" + "";

                // Set license details
                licenseFullDetails = licenseFullDetails + "LICENSE DETAILS: \r\n---- \r\n";
                licenseFullDetails = licenseFullDetails + "License key :: " + this.License.LicenseKey + "\r\n";
                licenseFullDetails = licenseFullDetails + "License type :: " + this.License.LicenseType + "\r\n";
                // The allowed and total activation counts are printed as they stand, with no check
                // that one does not exceed the other.
                licenseFullDetails = licenseFullDetails + "License allowed activation :: " + this.License.LicenseAllowedActivation + "\r\n";
                licenseFullDetails = licenseFullDetails + "License total activation :: " + this.License.LicenseTotalActivation + "\r\n";
                licenseFullDetails = licenseFullDetails + "License created at :: " + this.License.LicenseCreationDate + "\r\n";
                licenseFullDetails = licenseFullDetails + "License activated at :: " + this.License.LicenseActivationDate + "\r\n";
                licenseFullDetails = licenseFullDetails + "License expiry at :: " + this.License.LicenseExpiryDate + "\r\n";
                licenseFullDetails = licenseFullDetails + "Maintenance expiry at :: " + this.License.MaintenanceExpiryDate + "\r\n";
                licenseFullDetails = licenseFullDetails + "\r\n" + "";

                // Set feature flag details
                try
                {
                    // The header is added before the loop. If FeatureFlags is null, foreach
                    // throws, the header stays with no entries under it, the status reports
                    // missing flags, and the dialog still opens.
                    licenseFullDetails = licenseFullDetails + "FEATURE FLAGS DETAILS: \r\n---- \r\n";
                    foreach (FeatureFlag item in this.License.FeatureFlags)
                    {
                        // One line per flag, giving its name, its enabled state as True or False,
                        // and its data string.
                        licenseFullDetails = licenseFullDetails + "Feature flag name :: " + item.FeatureName + " :: Is enabled :: " + item.IsFeatureEnabled.ToString() + " :: Feature flag data :: " + item.FeatureData + "\r\n";
                    }
                }
                catch (Exception exep)
                {
                    // Set status text
                    this.OnlineLicensesForm.SetStatusText("Status: Feature flags are missing");
                }

                // Show changelog memo
                LicenseFullDetailsMemo licenseFullDetailsMemo = new LicenseFullDetailsMemo(licenseFullDetails);
                // ShowDialog is modal: the handler waits here until the user closes the memo.
                licenseFullDetailsMemo.ShowDialog();
            }
            catch(Exception exep)
            {
                // Set status text
                this.OnlineLicensesForm.SetStatusText("Error source: " + exep.Source.ToString() + " Error message: " + exep.Message);
            }
        }
    }
}
