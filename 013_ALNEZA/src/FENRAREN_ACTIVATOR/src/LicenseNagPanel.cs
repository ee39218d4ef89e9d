/*
 * Builds one row of a license list: the constructor looks up the product's license, works out a
 * display state (not activated, active, trial or bundled, or not installed) and fills the labels,
 * tooltip and colours for that state. The same constructor also decides which click handler each
 * label gets, so a row opens the activation dialog, the license status dialog or the vendor
 * website. The handlers read the values the constructor stored (product data, license, parent list
 * form and the allowed module, environment and phone-confirmation strings) and pass them on to the
 * dialogs. The panel computes its state only once, at construction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FENRAREN_ACTIVATOR.src
{
    /// <summary>
    /// License nag control that displays a status of a FenraRen product's license.
    /// </summary>
    [DefaultEvent("Click")]
    public partial class LicenseNagPanel : UserControl
    {
        #region Private Properties

        private readonly Configuration.Twilio _twilioConfig;
        private string AllowedModuleVersion { get; set; } = string.Empty;
        private string AllowedEnvironment { get; set; } = string.Empty;
        private string AllowedEnvironmentVersion { get; set; } = string.Empty;
        private string CurrentLanguage { get; set; } = string.Empty;
        private string SubstituteLicenseName { get; set; } = string.Empty;
        /// <summary>
        /// Kept as a string and passed unchanged to both dialogs opened from this panel.
        /// </summary>
        private string IsPhoneConfirmation { get; set; } = string.Empty;

        /// <summary>
        /// Background colour that marks this row once it has been clicked; neither handler resets
        /// it after its dialog closes.
        /// </summary>
        private readonly Color _selectedPanelColor = Color.FromArgb(221, 221, 221);

        #endregion
        #region Properties

        // Product activation and status checking section
        public Product ProductData { get; set; }
        /// <summary>
        /// Starts as the license looked up for the product, but is replaced by the bundle's license
        /// when a bundle matches; the status dialog receives whichever one is current.
        /// </summary>
        public License ProductLicense { get; set; }
        /// <summary>
        /// The list form that hosts this row, handed to the dialogs opened from it.
        /// </summary>
        private LicenseNagScreenList NagParentForm { get; set; }
        #endregion

        #region Constructors

        /// <summary>
        /// Builds only the designer layout, so no license data is loaded and none of the status
        /// labels gets a click handler.
        /// </summary>
        public LicenseNagPanel()
        {
            InitializeComponent();
        }

        // Parent Activation and Status Check Screen
        public LicenseNagPanel(Product productData, LicenseNagScreenList licenseNagForm, List<BundledProduct> bundledProductsList = null, string allowedModuleVersion = "", string allowedEnvironment = "", string allowedEnvironmentVersion = "", string isPhoneConfirmation = "")
        {
            // Must run first, because every later step writes into controls that it creates.
            InitializeComponent();

            // One helper instance serves the environment-name lookup, the license lookup and the
            // feature-flag lookup below.
            LicensingTools fdTools = new LicensingTools();

            ProductData = productData;
            NagParentForm = licenseNagForm;
            AllowedModuleVersion = allowedModuleVersion;
            AllowedEnvironment = allowedEnvironment;
            AllowedEnvironmentVersion = allowedEnvironmentVersion;
            IsPhoneConfirmation = isPhoneConfirmation;

            string aM = AllowedModuleVersion.ToString();
            string aE = AllowedEnvironment.ToString();
            // Name of the per-environment feature flag; for an environment key "ABC" it becomes
            // "AllowRunOnABC".
            string aOFeatureName = "AllowRunOn" + (AllowedEnvironment.ToString());
            string aEV = AllowedEnvironmentVersion.ToString();

            // Turns the environment key into a display name, using the missing-environment caption
            // when the key is not in the table.
            string otherModuleEnvName = fdTools.EnviromentNames.ContainsKey(aE) ? fdTools.EnviromentNames[aE] : Languages.LicenseNagPanel_EnvironmentMissing_Caption;
            // When the product is itself the environment, the shorter form avoids naming it twice:
            // only the environment name and its version are joined by a single space.
            if (productData.ProductName == otherModuleEnvName)
            {
                SubstituteLicenseName = otherModuleEnvName + Languages.LicenseNagPanel_SingleSpace_Caption + aEV;
            }
            else
            {
                // Otherwise the name reads as product, space, module version, the license-for
                // caption, environment name, space, environment version; for product "X", module
                // "2.1", environment "Y" and version "10" that is "X 2.1", the caption, then "Y
                // 10".
                SubstituteLicenseName = ProductData.ProductName + Languages.LicenseNagPanel_SingleSpace_Caption + aM + Languages.LicenseNagPanel_LicenseFor_Caption + otherModuleEnvName + Languages.LicenseNagPanel_SingleSpace_Caption + aEV;
            }

            // Any exception from here on is caught and ignored, so the panel keeps the texts that
            // were set before the failure.
            try
            {
                licenseProductNameLbl_NAGScreenPanel.Text = ProductData.ProductName;
                // Looked up before the installed check, so the original product's license is
                // stored even for a module that is not installed.
                ProductLicense = fdTools.GetProductLicenseData(productData, null, aEV, aM);

                if (ProductData.IsInstalled)
                {
                    string bundleParentProductName = string.Empty;
                    // Captured before any bundle swap, so the bundled case can still show the name
                    // of the module this row was created for.
                    string productName = ProductData.ProductName;

                    // Apply bundled product license instead base one
                    if (bundledProductsList != null && bundledProductsList.Count > 0)
                    {
                        // Every bundle whose name equals the module type overwrites the values, so
                        // when several match, the last one in the list wins.
                        foreach (BundledProduct bp in bundledProductsList)
                        {
                            if (bp.BundleProductName == productData.ModuleType)
                            {
                                bundleParentProductName = bp.BundleParentProduct.ProductName;
                                ProductData = bp.BundleParentProduct;
                                // Setting type 3 on the swapped-in product data is what sends the
                                // switch below to the bundled case.
                                ProductData.InstalledLicenseType = 3; // Bundled License
                                ProductLicense = bp.BundleProductLicense;
                            }
                        }
                    }

                    // Read after the possible swap, so it counts the days of the bundled license
                    // when one applied.
                    int licDaysRemains = ProductLicense.DaysTillExpire;
                    // When the AllowRunOn feature for the environment is "false" or the license version does not match, the license is treated as not active
                    string isFeatureAllowed = ProductLicense.FeatureFlags != null ? fdTools.GetFeatureValue(ProductLicense.FeatureFlags, aOFeatureName) : "";
                    int LicType = ProductData.InstalledLicenseType;
                    // Only the exact string "false" forces the not-activated state; an empty
                    // result, such as when there are no feature flags, leaves the installed type
                    // in place.
                    if (isFeatureAllowed == "false" || ProductLicense.IsLicenseMissVersioned) { LicType = 0;}

                    // Update Nag Panel
                    switch (LicType)
                    {
                        // Because a mis-versioned license has already been forced to 0 above, this
                        // case normally sees only matching versions.
                        case 1: // License Active
                            if (ProductLicense.IsLicenseMissVersioned) { goto default; }
                            HintTip.ToolTipTitle = Languages.LicenseNagPanel_LicenseActive_Hint_Title;
                            HintTip.SetToolTip(licenseStatusLblBckp_NAGScreenPanel, Languages.LicenseNagPanel_LicenseStatus_Hint_Caption);
                            hintButtonLbl_NAGScreenPanel.Text = Languages.LicenseNagPanel_ClickForMoreInfo_Lbl_Text;
                            // A license whose expiry date prints as "1970.01.01" is treated as
                            // having no expiry and shown as perpetual; any other date shows the
                            // evaluation name.
                            licenseStatusLblBckp_NAGScreenPanel.Text = (ProductLicense.LicenseExpiryDate.ToString() != "1970.01.01" ? Languages.LicenseNagPanel_EvaluationLicenseName_Lbl_Text : Languages.LicenseNagPanel_PerpetualLicense_Lbl_Text);
                            // Shows the count followed by the days caption, for example "14" and
                            // the caption when 14 days remain; zero or a negative count leaves the
                            // label empty.
                            licenseDaysOfLbl_NAGScreenPanel.Text = licDaysRemains > 0 ? licDaysRemains + Languages.LicenseNagPanel_DaysToExpire_Lbl_Text : "";
                            licenseExpireLbl_NAGScreenPanel.Text = (ProductLicense.LicenseExpiryDate.ToString() != "1970.01.01" ? Languages.LicenseNagPanel_ExpiresOn_Lbl_Text + ProductLicense.LicenseExpiryDate : "");
                            licenseProductVersionTbox_NAGScreenPanel.Text = ProductData.ProductVersionName.ToString();
                            // The status label's colour is set first because the following lines
                            // copy it into the other controls, so this order must stay.
                            licenseStatusLblBckp_NAGScreenPanel.ForeColor = Color.FromArgb(33, 109, 204);
                            licenseDaysOfLbl_NAGScreenPanel.ForeColor = licenseStatusLblBckp_NAGScreenPanel.ForeColor;
                            licenseExpireLbl_NAGScreenPanel.ForeColor = licenseStatusLblBckp_NAGScreenPanel.ForeColor;
                            licenseProductNameLbl_NAGScreenPanel.ForeColor = licenseStatusLblBckp_NAGScreenPanel.ForeColor;
                            hintButtonLbl_NAGScreenPanel.ForeColor = licenseStatusLblBckp_NAGScreenPanel.ForeColor;
                            licenseProductVersionTbox_NAGScreenPanel.ForeColor = licenseStatusLblBckp_NAGScreenPanel.ForeColor;

                            // Check status of license click is enabled
                            hintButtonLbl_NAGScreenPanel.Click -= ActivateLicense_Click;
                            // Removing the activation handler before adding the status handler
                            // means a label ends up with only the status dialog, whichever handler
                            // it had before.
                            hintButtonLbl_NAGScreenPanel.Click += CheckLicenseStatus_Click;
                            licenseStatusLblBckp_NAGScreenPanel.Click -= ActivateLicense_Click;
                            licenseStatusLblBckp_NAGScreenPanel.Click += CheckLicenseStatus_Click;
                            licenseDaysOfLbl_NAGScreenPanel.Click -= ActivateLicense_Click;
                            licenseDaysOfLbl_NAGScreenPanel.Click += CheckLicenseStatus_Click;
                            licenseExpireLbl_NAGScreenPanel.Click -= ActivateLicense_Click;
                            licenseExpireLbl_NAGScreenPanel.Click += CheckLicenseStatus_Click;
                            break;
                        // Unlike the active case, a trial always shows its expiry date and does
                        // not check for a version mismatch.
                        case 2: // License Trial
                            HintTip.ToolTipTitle = Languages.LicenseNagPanel_TrialLicenseActive_Hint_Title;
                            HintTip.SetToolTip(licenseStatusLblBckp_NAGScreenPanel, Languages.LicenseNagPanel_LicenseStatus_Hint_Caption);
                            hintButtonLbl_NAGScreenPanel.Text = Languages.LicenseNagPanel_ClickForActivate_Lbl_Text;
                            licenseStatusLblBckp_NAGScreenPanel.Text = Languages.LicenseNagPanel_EvaluationLicenseName_Lbl_Text;
                            licenseDaysOfLbl_NAGScreenPanel.Text = licDaysRemains > 0 ? licDaysRemains + Languages.LicenseNagPanel_DaysToExpire_Lbl_Text : "";
                            licenseExpireLbl_NAGScreenPanel.Text = Languages.LicenseNagPanel_ExpiresOn_Lbl_Text + ProductLicense.LicenseExpiryDate;
                            // The version box shows the evaluation caption in front of the name
                            // built near the top of the constructor, not the product's own version
                            // name.
                            licenseProductVersionTbox_NAGScreenPanel.Text = Languages.LicenseNagPanel_EvaluationLicenseFor_Lbl_Text + SubstituteLicenseName;
                            licenseStatusLblBckp_NAGScreenPanel.ForeColor = Color.FromArgb(33, 109, 204);
                            licenseDaysOfLbl_NAGScreenPanel.ForeColor = licenseStatusLblBckp_NAGScreenPanel.ForeColor;
                            licenseExpireLbl_NAGScreenPanel.ForeColor = licenseStatusLblBckp_NAGScreenPanel.ForeColor;
                            licenseProductNameLbl_NAGScreenPanel.ForeColor = licenseStatusLblBckp_NAGScreenPanel.ForeColor;
                            hintButtonLbl_NAGScreenPanel.ForeColor = licenseStatusLblBckp_NAGScreenPanel.ForeColor;
                            licenseProductVersionTbox_NAGScreenPanel.ForeColor = licenseStatusLblBckp_NAGScreenPanel.ForeColor;

                            // Check status of license click is enabled
                            hintButtonLbl_NAGScreenPanel.Click -= ActivateLicense_Click;
                            hintButtonLbl_NAGScreenPanel.Click += CheckLicenseStatus_Click;
                            licenseStatusLblBckp_NAGScreenPanel.Click -= ActivateLicense_Click;
                            licenseStatusLblBckp_NAGScreenPanel.Click += CheckLicenseStatus_Click;
                            licenseDaysOfLbl_NAGScreenPanel.Click -= ActivateLicense_Click;
                            licenseDaysOfLbl_NAGScreenPanel.Click += CheckLicenseStatus_Click;
                            licenseExpireLbl_NAGScreenPanel.Click -= ActivateLicense_Click;
                            licenseExpireLbl_NAGScreenPanel.Click += CheckLicenseStatus_Click;
                            break;
                        // Reached through the type 3 set during the bundle swap; the tooltip names
                        // the bundle's parent product.
                        case 3: // Bundled License Active
                            if (ProductLicense.IsLicenseMissVersioned) { goto default; }
                            HintTip.ToolTipTitle = Languages.LicenseNagPanel_BundledLicenseActive_Hint_Title;
                            HintTip.SetToolTip(licenseStatusLblBckp_NAGScreenPanel, Languages.LicenseNagPanel_LicenseBundledWith_Hint_Caption + bundleParentProductName);
                            hintButtonLbl_NAGScreenPanel.Text = Languages.LicenseNagPanel_ClickForMoreInfo_Lbl_Text;
                            licenseStatusLblBckp_NAGScreenPanel.Text = Languages.LicenseNagPanel_LicenseIsBundled_Lbl_Text;
                            licenseDaysOfLbl_NAGScreenPanel.Text = licDaysRemains > 0 ? licDaysRemains + Languages.LicenseNagPanel_DaysToExpire_Lbl_Text : "";
                            licenseExpireLbl_NAGScreenPanel.Text = (ProductLicense.LicenseExpiryDate.ToString() != "1970.01.01" ? Languages.LicenseNagPanel_ExpiresOn_Lbl_Text + ProductLicense.LicenseExpiryDate : "");
                            // Shows the module this row was created for, not the bundle parent,
                            // followed by the separator caption and the bundled license's version.
                            licenseProductVersionTbox_NAGScreenPanel.Text = productName + Languages.DblColonSeparator_Caption + ProductLicense.ProductVersion.ToString();
                            licenseStatusLblBckp_NAGScreenPanel.ForeColor = Color.FromArgb(33, 109, 204);
                            licenseDaysOfLbl_NAGScreenPanel.ForeColor = licenseStatusLblBckp_NAGScreenPanel.ForeColor;
                            licenseExpireLbl_NAGScreenPanel.ForeColor = licenseStatusLblBckp_NAGScreenPanel.ForeColor;
                            licenseProductNameLbl_NAGScreenPanel.ForeColor = licenseStatusLblBckp_NAGScreenPanel.ForeColor;
                            hintButtonLbl_NAGScreenPanel.ForeColor = licenseStatusLblBckp_NAGScreenPanel.ForeColor;
                            licenseProductVersionTbox_NAGScreenPanel.ForeColor = licenseStatusLblBckp_NAGScreenPanel.ForeColor;

                            // Check status of license click is enabled
                            hintButtonLbl_NAGScreenPanel.Click -= ActivateLicense_Click;
                            hintButtonLbl_NAGScreenPanel.Click += CheckLicenseStatus_Click;
                            licenseStatusLblBckp_NAGScreenPanel.Click -= ActivateLicense_Click;
                            licenseStatusLblBckp_NAGScreenPanel.Click += CheckLicenseStatus_Click;
                            licenseDaysOfLbl_NAGScreenPanel.Click -= ActivateLicense_Click;
                            licenseDaysOfLbl_NAGScreenPanel.Click += CheckLicenseStatus_Click;
                            licenseExpireLbl_NAGScreenPanel.Click -= ActivateLicense_Click;
                            licenseExpireLbl_NAGScreenPanel.Click += CheckLicenseStatus_Click;
                            break;
                        // Covers type 0, the forced cases and any unknown type; mis-versioned
                        // active and bundled licenses also jump here.
                        default: // default to license NOT activated
                            HintTip.ToolTipTitle = Languages.LicenseNagPanel_LicenseNotActive_Hint_Title;
                            HintTip.SetToolTip(licenseStatusLblBckp_NAGScreenPanel, Languages.LicenseNagPanel_ClickToActivateTrial_Hint_Caption);
                            hintButtonLbl_NAGScreenPanel.Text = Languages.LicenseNagPanel_ClickToActivate_Lbl_Text;
                            licenseStatusLblBckp_NAGScreenPanel.Text = Languages.LicenseNagPanel_LicenseNotActivated_Lbl_Text;
                            licenseDaysOfLbl_NAGScreenPanel.Text = "";
                            licenseExpireLbl_NAGScreenPanel.Text = "";
                            licenseProductVersionTbox_NAGScreenPanel.Text = SubstituteLicenseName;
                            // The default control text colour marks the inactive state, in place
                            // of the blue used by the other cases.
                            licenseStatusLblBckp_NAGScreenPanel.ForeColor = SystemColors.ControlText;
                            licenseDaysOfLbl_NAGScreenPanel.ForeColor = licenseStatusLblBckp_NAGScreenPanel.ForeColor;
                            licenseExpireLbl_NAGScreenPanel.ForeColor = licenseStatusLblBckp_NAGScreenPanel.ForeColor;
                            licenseProductNameLbl_NAGScreenPanel.ForeColor = licenseStatusLblBckp_NAGScreenPanel.ForeColor;
                            hintButtonLbl_NAGScreenPanel.ForeColor = licenseStatusLblBckp_NAGScreenPanel.ForeColor;
                            licenseProductVersionTbox_NAGScreenPanel.ForeColor = licenseStatusLblBckp_NAGScreenPanel.ForeColor;

                            // Activation license click is enabled
                            hintButtonLbl_NAGScreenPanel.Click += ActivateLicense_Click;
                            hintButtonLbl_NAGScreenPanel.Click -= CheckLicenseStatus_Click;
                            licenseStatusLblBckp_NAGScreenPanel.Click += ActivateLicense_Click;
                            licenseStatusLblBckp_NAGScreenPanel.Click -= CheckLicenseStatus_Click;
                            break;
                    }
                }
                else
                {
                    // These not-installed texts are fixed English strings and do not come from the
                    // Languages resources.
                    string hintTitle = @"Module is not installed!";
                    HintTip.ToolTipTitle = hintTitle.ToString();
                    HintTip.SetToolTip(licenseStatusLblBckp_NAGScreenPanel, @"Go to FENRAREN website" + "\n" + @"to download and install module.");
                    hintButtonLbl_NAGScreenPanel.Text = Languages.LicenseNagPanel_ClickToInstall_Lbl_Text;
                    licenseStatusLblBckp_NAGScreenPanel.Text = @"Commercial - life limited license";
                    licenseDaysOfLbl_NAGScreenPanel.Text = "";
                    licenseExpireLbl_NAGScreenPanel.Text = "";
                    licenseProductVersionTbox_NAGScreenPanel.Text = SubstituteLicenseName;
                    // The status label's colour is not changed in this branch, so the other
                    // controls copy the colour it already has, which is the designer's control
                    // text colour for a new panel.
                    licenseProductNameLbl_NAGScreenPanel.ForeColor = SystemColors.ControlText;
                    licenseDaysOfLbl_NAGScreenPanel.ForeColor = licenseStatusLblBckp_NAGScreenPanel.ForeColor;
                    licenseExpireLbl_NAGScreenPanel.ForeColor = licenseStatusLblBckp_NAGScreenPanel.ForeColor;
                    licenseProductNameLbl_NAGScreenPanel.ForeColor = licenseStatusLblBckp_NAGScreenPanel.ForeColor;
                    hintButtonLbl_NAGScreenPanel.ForeColor = licenseStatusLblBckp_NAGScreenPanel.ForeColor;
                    licenseProductVersionTbox_NAGScreenPanel.ForeColor = licenseStatusLblBckp_NAGScreenPanel.ForeColor;

                    // Open website click is enabled
                    try
                    {
                        // Both license handlers are removed before the website handler is added,
                        // so these two labels only open the page.
                        hintButtonLbl_NAGScreenPanel.Click -= ActivateLicense_Click;
                        hintButtonLbl_NAGScreenPanel.Click -= CheckLicenseStatus_Click;
                        hintButtonLbl_NAGScreenPanel.Click += OpenFDPage_Click;
                        licenseStatusLblBckp_NAGScreenPanel.Click -= ActivateLicense_Click;
                        licenseStatusLblBckp_NAGScreenPanel.Click -= CheckLicenseStatus_Click;
                        licenseStatusLblBckp_NAGScreenPanel.Click += OpenFDPage_Click;
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion
        #region Events

        /// <summary>
        /// Highlights the row, then opens the activation dialog modally with the product data and
        /// the allowed values stored by the constructor.
        /// </summary>
        private void ActivateLicense_Click(object sender, EventArgs e)
        {
            this.BackColor = _selectedPanelColor;
            licenseProductVersionTbox_NAGScreenPanel.BackColor = _selectedPanelColor;

            // The second argument is passed as null; the rest are the values stored by the
            // constructor, unchanged.
            LicenseActivationSelectionForm activationSelectionForm = new LicenseActivationSelectionForm(ProductData,null, NagParentForm, AllowedModuleVersion, AllowedEnvironment, AllowedEnvironmentVersion, IsPhoneConfirmation);
            // Passing this panel as owner keeps the dialog above it, and the call blocks until the
            // dialog is closed.
            activationSelectionForm.ShowDialog(this);
        }

        /// <summary>
        /// Highlights the row, then opens the license status dialog modally for the license that is
        /// current after any bundle swap.
        /// </summary>
        private void CheckLicenseStatus_Click(object sender, EventArgs e)
        {
            this.BackColor = _selectedPanelColor;
            licenseProductVersionTbox_NAGScreenPanel.BackColor = _selectedPanelColor;

            LicenseProductLicenseStatusForm licenseStatus = new LicenseProductLicenseStatusForm(ProductLicense, NagParentForm, AllowedModuleVersion, AllowedEnvironment, AllowedEnvironmentVersion, IsPhoneConfirmation);
            licenseStatus.ShowDialog(this);
        }

        /// <summary>
        /// Used only for modules that are not installed; a fresh helper opens the vendor web
        /// address that it holds.
        /// </summary>
        private void OpenFDPage_Click(object sender, EventArgs e)
        {
            LicensingTools fdTools = new LicensingTools();
            fdTools.OpenUrl(fdTools.FENRAREN_WEB);
        }

        #endregion
    }
}
