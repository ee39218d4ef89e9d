/*
 * Window that lists licenses as LicenseOnlineActivationPanel rows inside LicenseInfoFlowPanel. One
 * constructor shows a license list handed in by the caller; the other fetches the user's licenses
 * from LicensingWebApi with a token, keeps those for the current product, and marks each as
 * activated, compatible with the allowed module version and environment, and allowed for
 * activation. RefreshLicencesStatus removes the panels and runs the fetch again, and closing the
 * window asks the nag list form, when one was given, to refresh. Each constructor closes the form
 * that opened it, when one is passed.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System;
using System.Windows.Forms;

namespace FENRAREN_ACTIVATOR.src
{
    public class LicenseOnlineActivationForm : Form
    {
    /// <summary>
    /// Builds panels straight from the given licenses without contacting the service; a null list
    /// becomes an empty one, so no panels appear.
    /// </summary>
    public LicenseOnlineActivationForm(List<License>? licenseList = null, UserData? userData = null, Form parentForm = null!, string allowedModuleVersion = "", string allowedEnvironment = "", string allowedEnvironmentVersion = "")
        {
            InitializeComponent();
            Text = Languages.LicenseNagScreenList_APP_WINDOW_NAME + Languages.DblColonSeparator_Caption + Languages.LicenseOnlineActivationForm_WINDOW_SUBNAME;

            // The calling form is closed as soon as this form is constructed.
            if (parentForm != null)
            {
                parentForm.Close();
            }

            _licenseList = licenseList ?? new List<License>();
            _userData = userData!;

            AllowedModuleVersion = allowedModuleVersion;
            AllowedEnvironment = allowedEnvironment;

            if (_licenseList is { Count: > 0 })
            {
                foreach (License license in _licenseList)
                {
                    this.LicenseInfoFlowPanel.Controls.Add(new LicenseOnlineActivationPanel(license, this));
                }
            }
        }

        /// <summary>
        /// Fetches and draws the licenses during construction, so the web calls run before the
        /// window is shown; productData must be non-null because each fetched license is matched
        /// against its ProductId.
        /// </summary>
        public LicenseOnlineActivationForm(Form parentForm = null!, Product productData = null!, LicenseNagScreenList nagListForm = null!, string allowedModuleVersion = "", string allowedEnvironment = "", string allowedEnvironmentVersion = "", string userToken = "")
        {
            InitializeComponent();
            Text = Languages.LicenseNagScreenList_APP_WINDOW_NAME + Languages.DblColonSeparator_Caption + Languages.LicenseOnlineActivationForm_WINDOW_SUBNAME;

            if (parentForm != null)
            {
                parentForm.Close();
            }

            ProductData = productData;
            NagListForm = nagListForm;

            _userToken = userToken;

            AllowedModuleVersion = allowedModuleVersion;
            AllowedEnvironment = allowedEnvironment;

            DrawLicensesPanels(_userToken);
        }

        /// <summary>
        /// Gets or sets the text associated with this control.
        /// </summary>
        /// <returns>The text associated with this control.</returns>
        public sealed override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
            }
        }

        /// <summary>
        /// Breadth-first walk that yields the root, then its children, then grandchildren, by
        /// queueing each control's children after yielding it; it is lazy, so a control's children
        /// are read only when the caller asks for the next item.
        /// </summary>
        private static IEnumerable<Control> GetControlHierarchy(Control root)
        {
            Queue<Control> queue = new Queue<Control>();
            queue.Enqueue(root);

            do
            {
                Control control = queue.Dequeue();

                yield return control;

                foreach (Control child in control.Controls.OfType<Control>())
                {
                    queue.Enqueue(child);
                }
            }

            while (queue.Count > 0);
        }

            /// <summary>
            /// Holds every License drawn so far; it is only ever added to, so after a refresh it
            /// still holds the earlier entries too.
            /// </summary>
            private readonly List<License> _licenseList = new List<License>();
            UserData _userData = new UserData();
            readonly string _userToken = string.Empty;

            /// <summary>
            /// Set only by the second constructor; when present it is told to refresh as this
            /// window closes.
            /// </summary>
            private LicenseNagScreenList NagListForm { get; set; }
            private Product ProductData { get; set; }
            private string AllowedModuleVersion { get; set; }
            private string AllowedEnvironment { get; set; }

            /// <summary>
            /// For each license the service lists for the user, fetches its full details and keeps
            /// it only if its ProductId equals ProductData.ProductId, then fetches that product
            /// version to read its feature flags and decide compatibility. Any exception from the
            /// user-license or per-license calls ends the loop and shows "Error : " plus the
            /// message, leaving panels already added in place.
            /// </summary>
            private void DrawLicensesPanels(string userToken)
            {
                LicensingWebApi licensingWeb = new LicensingWebApi();

                try
                {
                    List<ApiLicenseShortInfo> apiLics = licensingWeb.ApiGetUsersLicenses(userToken);

                    LicensingTools tools = new LicensingTools();

                    // The product's current local license, if any, decides both which fetched
                    // license is shown as activated and whether the rest may be activated.
                    License? prodLic = tools.GetProductLicenseData(ProductData, null, "", "");

                    // An activated non-trial local license locks every listed license out of
                    // activation; with an activated trial or no local license, licDisabled is
                    // false and all stay allowed.
                    bool licDisabled = prodLic != null && prodLic.IsLicenseActivated && prodLic.IsTrialLicense is not true;

                    foreach (var item in apiLics)
                    {
                        bool modVersionOk = false;
                        bool envVersionOk = false;
                        ApiLicenseFullInfo apiLicFullInfo = licensingWeb.ApiGetLicenseById(item.Id);
                        if (apiLicFullInfo.ProductId == ProductData.ProductId)
                        {
                            List<FeatureFlag> licFeatFlags = new();
                            bool isLicCompatibleD = false;
                            bool isLicActivated = false;
                            string productVerDispName = string.Empty;
                            // A fetched license counts as activated when its key equals the local
                            // license key.
                            if (prodLic != null && apiLicFullInfo.Key == prodLic.LicenseKey)
                            {
                                isLicActivated = true;
                            }
                            else
                            {
                                isLicActivated = false;
                            }

                            // Version lookup failures stay inside this block: the license is still
                            // listed, with version "N/A" and marked incompatible.
                            try
                            {
                                ApiProductVersionFullInfo productVerInfo = licensingWeb.ApiGetProductVersionById(apiLicFullInfo.ProductVersionId);
                                if (productVerInfo != null)
                                {
                                    productVerDispName = productVerInfo.DisplayName;
                                    // Every flag is copied into the license, enabled or not, but
                                    // only enabled ones count toward compatibility.
                                    foreach (ApiFeatureFlags feat in productVerInfo.FeatureFlags)
                                    {
                                        // Handle Feature Flags            
                                        if (feat.Enabled)
                                        {
                                            switch (feat.Name)
                                            {
                                                // VersionStr and BundleVersionStr are treated alike:
                                                // either passes the module-version check when its
                                                // data equals AllowedModuleVersion exactly.
                                                case "VersionStr":
                                                    // check if feature flag for module version found
                                                    if (feat.Data == AllowedModuleVersion)
                                                    {
                                                        modVersionOk = true;
                                                    }
                                                    break;
                                                case "BundleVersionStr":
                                                    // check if feature flag for module version found
                                                    if (feat.Data == AllowedModuleVersion)
                                                    {
                                                        modVersionOk = true;
                                                    }
                                                    break;
                                            }

                                            // Environment check by substring: with
                                            // AllowedEnvironment "Desktop", an enabled flag named
                                            // "AllowRunOnDesktop" with data "true" passes, while
                                            // an empty AllowedEnvironment matches any name
                                            // containing "AllowRunOn".
                                            if (feat.Name.Contains("AllowRunOn") && feat.Name.Contains(AllowedEnvironment) && feat.Data == "true")
                                            {
                                                envVersionOk = true;
                                            }
                                        }

                                        licFeatFlags.Add(new FeatureFlag
                                        {
                                            FeatureName = feat.Name,
                                            IsFeatureEnabled = feat.Enabled,
                                            FeatureData = feat.Data
                                        });
                                    }

                                    // Both checks must pass; a matching VersionStr with no enabled
                                    // AllowRunOn flag for the environment leaves the license
                                    // incompatible.
                                    if (modVersionOk && envVersionOk)
                                    {
                                        isLicCompatibleD = true;
                                    }
                                }
                                else
                                {
                                    productVerDispName = "N/A";
                                    isLicCompatibleD = false;
                                }
                            }
                            catch (Exception)
                            {
                                productVerDispName = "N/A";
                                isLicCompatibleD = false;
                            }

                            // The activation and creation dates are both taken from the service's
                            // creation time.
                            License License = new License
                            {
                                Product = ProductData,
                                FeatureFlags = licFeatFlags,
                                ProductVersion = productVerDispName,
                                LicenseId = apiLicFullInfo.Id,
                                LicenseKey = apiLicFullInfo.Key,
                                LicenseType = apiLicFullInfo.Type,
                                LicenseActivationDate = apiLicFullInfo.CreatedAt,
                                LicenseCreationDate = apiLicFullInfo.CreatedAt,
                                LicenseExpiryDate = apiLicFullInfo.ExpiresAt!,
                                MaintenanceExpiryDate = apiLicFullInfo.MaintenanceExpiresAt,
                                LicenseAllowedActivation = apiLicFullInfo.AllowedActivations!,
                                LicenseTotalActivation = apiLicFullInfo.TotalActivations,
                                IsLicenseActivated = isLicActivated,
                                IsLicenseAllowedForActivation = !licDisabled,
                                IsLicenseCompatible = isLicCompatibleD
                            };

                            _licenseList.Add(License);
                            LicenseInfoFlowPanel.Controls.Add(new LicenseOnlineActivationPanel(License, this));
                        }

                        // These scroll settings are applied on each pass of the loop, including
                        // passes for licenses of other products.
                        LicenseInfoFlowPanel.AutoScroll = true;
                        LicenseInfoFlowPanel.HorizontalScroll.Enabled = false;
                        LicenseInfoFlowPanel.HorizontalScroll.Visible = false;
                    }

                    // Since _licenseList is never cleared, this warning shows only while no
                    // license at all has been added since the form was created.
                    if (_licenseList.Count == 0)
                    {
                        SetStatusText("Warning : You don't have any license fit for this module!");
                    }
                }
                catch (Exception ex)
                {

                    SetStatusText("Error : " + ex.Message);
                }
            }

            /// <summary>
            /// Writes to the status strip label; DrawLicensesPanels uses it for its warning and
            /// error messages.
            /// </summary>
            public void SetStatusText(string StatusText)
            {
                licenseStatusLbl_LicenseOnlineActivationForm.Text = StatusText;
            }

            /// <summary>
            /// Hides the panel area, removes and disposes every LicenseOnlineActivationPanel found
            /// anywhere under the form, redraws from the service with the stored token, then shows
            /// the area again so the rebuild is not seen step by step.
            /// </summary>
            public void RefreshLicencesStatus()
            {
                SetFocusOnFirstInput();
                LicenseInfoFlowPanel.Visible = false;

                int c = 0;
                foreach (Control control in GetControlHierarchy(this))
                {
                    if (control is LicenseOnlineActivationPanel)
                    {
                        c++;
                        LicenseInfoFlowPanel.Controls.Remove(control);
                        control.Dispose();
                    }
                }

                    // Uses the token saved by the second constructor; after the first constructor
                    // it is still empty.
                    DrawLicensesPanels(_userToken);

                LicenseInfoFlowPanel.Refresh();
                LicenseInfoFlowPanel.Visible = true;
            }

            #region Helper Functions

            /// <summary>
            /// Searches only the form's direct child controls for a panel and focuses the first
            /// one; nothing happens when none is found.
            /// </summary>
            private void SetFocusOnFirstInput()
            {
                LicenseOnlineActivationPanel? firstPanel = Controls.OfType<LicenseOnlineActivationPanel>().FirstOrDefault();

                if (firstPanel != null)
                {
                    firstPanel.Focus();
                }
            }

            #endregion

            private void LicenseOnlineActivationForm_Load(object sender, EventArgs e)
            {
            }


            private void CloseBtn_Click(object sender, EventArgs e)
            {
                this.Dispose();
                Close();
            }

            /// <summary>
            /// Handler wired to the close button; closing raises FormClosing, which refreshes the
            /// nag list.
            /// </summary>
            private void CloseBtn_Click_1(object sender, EventArgs e)
            {
                Close();
            }

            /// <summary>
            /// Runs on every close, whether from the button or the window frame, so the nag list
            /// reflects any activation done here.
            /// </summary>
            private void LicenseOnlineActivationForm_FormClosing(object sender, FormClosingEventArgs e)
            {
                if (NagListForm != null)
                {
                    NagListForm.RefreshList();
                }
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
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LicenseOnlineActivationForm));
                statusStrip_LicenseOnlineActivationForm = new StatusStrip();
                licenseStatusLbl_LicenseOnlineActivationForm = new ToolStripStatusLabel();
                flowLayoutPanel1 = new FlowLayoutPanel();
                LicenseInfoFlowPanel = new FlowLayoutPanel();
                flowLayoutPanel2 = new FlowLayoutPanel();
                closeBtn_LicenseOnlineActivationForm = new Button();
                statusStrip_LicenseOnlineActivationForm.SuspendLayout();
                flowLayoutPanel1.SuspendLayout();
                flowLayoutPanel2.SuspendLayout();
                SuspendLayout();
                // 
                // statusStrip_LicenseOnlineActivationForm
                // 
                statusStrip_LicenseOnlineActivationForm.Items.AddRange(new ToolStripItem[] { licenseStatusLbl_LicenseOnlineActivationForm });
                resources.ApplyResources(statusStrip_LicenseOnlineActivationForm, "statusStrip_LicenseOnlineActivationForm");
                statusStrip_LicenseOnlineActivationForm.Name = "statusStrip_LicenseOnlineActivationForm";
                // 
                // licenseStatusLbl_LicenseOnlineActivationForm
                // 
                licenseStatusLbl_LicenseOnlineActivationForm.Name = "licenseStatusLbl_LicenseOnlineActivationForm";
                resources.ApplyResources(licenseStatusLbl_LicenseOnlineActivationForm, "licenseStatusLbl_LicenseOnlineActivationForm");
                // 
                // flowLayoutPanel1
                // 
                resources.ApplyResources(flowLayoutPanel1, "flowLayoutPanel1");
                flowLayoutPanel1.Controls.Add(LicenseInfoFlowPanel);
                flowLayoutPanel1.Controls.Add(flowLayoutPanel2);
                flowLayoutPanel1.Name = "flowLayoutPanel1";
                // 
                // LicenseInfoFlowPanel
                // 
                resources.ApplyResources(LicenseInfoFlowPanel, "LicenseInfoFlowPanel");
                LicenseInfoFlowPanel.Name = "LicenseInfoFlowPanel";
                // 
                // flowLayoutPanel2
                // 
                resources.ApplyResources(flowLayoutPanel2, "flowLayoutPanel2");
                flowLayoutPanel2.Controls.Add(closeBtn_LicenseOnlineActivationForm);
                flowLayoutPanel2.Name = "flowLayoutPanel2";
                // 
                // closeBtn_LicenseOnlineActivationForm
                // 
                resources.ApplyResources(closeBtn_LicenseOnlineActivationForm, "closeBtn_LicenseOnlineActivationForm");
                closeBtn_LicenseOnlineActivationForm.Name = "closeBtn_LicenseOnlineActivationForm";
                closeBtn_LicenseOnlineActivationForm.UseVisualStyleBackColor = true;
                closeBtn_LicenseOnlineActivationForm.Click += new EventHandler(CloseBtn_Click_1);
                // 
                // LicenseOnlineActivationForm
                // 
                resources.ApplyResources(this, "$this");
                AutoScaleMode = AutoScaleMode.Font;
                Controls.Add(flowLayoutPanel1);
                Controls.Add(statusStrip_LicenseOnlineActivationForm);
                FormBorderStyle = FormBorderStyle.FixedDialog;
                MaximizeBox = false;
                MinimizeBox = false;
                Name = "LicenseOnlineActivationForm";
                FormClosing += new FormClosingEventHandler(LicenseOnlineActivationForm_FormClosing);
                Load += new EventHandler(LicenseOnlineActivationForm_Load);
                statusStrip_LicenseOnlineActivationForm.ResumeLayout(false);
                statusStrip_LicenseOnlineActivationForm.PerformLayout();
                flowLayoutPanel1.ResumeLayout(false);
                flowLayoutPanel1.PerformLayout();
                flowLayoutPanel2.ResumeLayout(false);
                ResumeLayout(false);
                PerformLayout();

            }

            #endregion

            private StatusStrip statusStrip_LicenseOnlineActivationForm;
            private ToolStripStatusLabel licenseStatusLbl_LicenseOnlineActivationForm;
            private FlowLayoutPanel flowLayoutPanel1;
            /// <summary>
            /// Holds the license panels; the close button sits beside it in flowLayoutPanel2, both
            /// inside flowLayoutPanel1.
            /// </summary>
            private FlowLayoutPanel LicenseInfoFlowPanel;
            private FlowLayoutPanel flowLayoutPanel2;
            private Button closeBtn_LicenseOnlineActivationForm;
        }
    }
