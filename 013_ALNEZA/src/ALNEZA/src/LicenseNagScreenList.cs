/*
 * Lists each installed product as a LicenseNagPanel in a vertical flow panel and sizes the form to
 * fit them. The full constructor gets the product list for the given modules, loads each product's
 * license data, stores its activation state and adds a panel per installed product, logging
 * progress and any exception to DorroTia.log. RefreshList repeats that build after removing the
 * existing panels; LicenseActivationSelectionForm calls it when it closes. The parameterless
 * constructor builds panels without sizing or logging.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FENRAREN_ACTIVATOR.src
{
    public class LicenseNagScreenList : Form
    {
        private IContainer components;
        private PictureBox pictureBox1;
        private FlowLayoutPanel MainFlowPnl;
        private PictureBox FDHeaderPict;
        private Panel PanelAsLinePnl;
        private FlowLayoutPanel NagFlowPanel;
        private Panel panel1;
        private FlowLayoutPanel flowLayoutPanel1;
        private Button CloseBtn;

        #region Old functions

        /// <summary>
        /// Walks the control tree breadth-first from root, yielding root first. A control's
        /// children are queued only after the caller has handled that control, so RefreshList can
        /// remove and dispose a yielded panel: its siblings are already in the queue and the
        /// parent's collection is not being iterated at that moment.
        /// </summary>
        private IEnumerable<Control> GetControlHierarchy(Control root)
        {
            var queue = new Queue<Control>();

            queue.Enqueue(root);
            do
            {
                Control current = queue.Dequeue();
                yield return current;

                foreach (Control child in current.Controls.OfType<Control>())
                    queue.Enqueue(child);
                
            } while (queue.Count > 0);
        }

        #endregion

        /// <summary>
        /// Stays null; it reaches GetProductList only in the parameterless constructor.
        /// </summary>
        private readonly string[] _args;
        /// <summary>
        /// Module list given by the caller; both the constructor and RefreshList pass it to
        /// GetProductList, so a refresh covers the same modules.
        /// </summary>
        private readonly string[] _installedModulesArray;

        /// <summary>
        /// Empty in the parameterless constructor; otherwise handed to every LicenseNagPanel and to
        /// GetProductLicenseData.
        /// </summary>
        private readonly string _moduleVersionStr = string.Empty;
        private readonly string _environmentName = string.Empty;
        private readonly string _environmentVersionStr = string.Empty;
        private string _currentLanguage = string.Empty;
        /// <summary>
        /// Owner window handle, used here only in the log line written after the panels are built.
        /// </summary>
        private readonly IntPtr _hwndValue = IntPtr.Zero;
        private readonly string _isPhoneConfirmation = string.Empty;
        private readonly string _environmentReleaseStr = string.Empty;

        /// <summary>
        /// Keeps the designer height, since no panel count or size is computed here.
        /// </summary>
        public LicenseNagScreenList()
        {
            InitializeComponent();
            _args = null;

            //Zove se zbog potrebe kada se prosledi samo language.
            LicensingTools licensingTools = new LicensingTools();
            List<BundledProduct> bundledProducts = new List<BundledProduct> { };
            List<Product> products = licensingTools.GetProductList(_args);

            foreach (Product product in products)
                licensingTools.GetProductLicenseData(product, bundledProducts, _environmentVersionStr, _moduleVersionStr);

            foreach (Product product in products)
            {
                // The activation state is stored on the product before a panel is created from it.
                product.InstalledLicenseType = licensingTools.IsProductLicenseActivated(product);

                if (product.IsInstalled)
                {
                    LicenseNagPanel licensePanel = new LicenseNagPanel(product, this, bundledProducts, _moduleVersionStr,
                        _environmentName, _environmentVersionStr, _isPhoneConfirmation);

                    NagFlowPanel.Controls.Add(licensePanel);
                }
            }
        }

        public LicenseNagScreenList(string[] modules, string versionStr, string environmentName, string environmentVersionStr, string language, IntPtr hwndValue, string isPhoneConfirmation = "",string environmentReleaseStr = null)
        {
            InitializeComponent();

            _installedModulesArray = modules;
            _moduleVersionStr = versionStr;
            _environmentName = environmentName;
            _environmentVersionStr = environmentVersionStr;
            _currentLanguage = language;
            _hwndValue = hwndValue;
            _isPhoneConfirmation = isPhoneConfirmation;
            _environmentReleaseStr = environmentReleaseStr;

            // Zove se i ovde zbog knjizenja GetProductList posto u PanelConstructoru
            // se ne koristi lista products. Jednom je dovoljno

            LicensingTools licensingTools = new LicensingTools();
            List<BundledProduct> bundledProducts = new List<BundledProduct>();
            List<Product> products = licensingTools.GetProductList(_installedModulesArray);
            LicensingWebApi licensingWebApi = new LicensingWebApi();
            
            this.Text = Languages.LicenseNagScreenList_APP_WINDOW_NAME;

            LicensingLibraryTools licensingLibraryTools = new LicensingLibraryTools();
            string logMesage = "Info with running DorroTia.exe: \n";
            logMesage += "Initialization of NAG window goes correctly";

            licensingLibraryTools.LogToFile(logMesage, "DorroTia.log");
            // License data for every product is loaded before any panel is built, and the same
            // bundledProducts list passed to these calls is then given to each panel.
            foreach (Product product in products)
                licensingTools.GetProductLicenseData(product, bundledProducts, _environmentVersionStr, _moduleVersionStr);

            try
            {

                logMesage = "Error with running DorroTia.exe: \n";
                #region OLD CODE for recognize more Panel

                LicenseNagPanel licenseNagPanel;

                // Drawing stays suspended while panels are added and the form is resized.
                LicensingDrawingTools.SuspendDrawing(this);

                //Da bi znali broj panela za pravljenje visine MainFlowPanela
                int panelCount = 0;
                int panelSize = 0;


                foreach (Product product in products)
                {
                    product.InstalledLicenseType = licensingTools.IsProductLicenseActivated(product);

                    if (product.IsInstalled)
                    {
                        licenseNagPanel = new LicenseNagPanel(product, this, bundledProducts, _moduleVersionStr,                            _environmentName, _environmentVersionStr, _isPhoneConfirmation);
                        licenseNagPanel.Click += LicensePanel_Click;
                        NagFlowPanel.Controls.Add(licenseNagPanel);
                        panelCount++;
                        // panelSize holds the height of the last panel added, so the sizing below
                        // treats every panel as that height.
                        panelSize = licenseNagPanel.Height;

                        logMesage = "Initialization of NAG panel for " + product.ProductName.ToString() + " goes correctly";

                        licensingLibraryTools.LogToFile(logMesage, "DorroTia.log");
                        }
                }

                // Example: three panels 100 pixels tall give a list height of 298 and a form
                // height of 528; with no installed product panelCount is 0, giving -2 and 228.
                int NagFlowPanelHeight = (panelSize * panelCount) - 2;
                int NagFormHeight = NagFlowPanelHeight + 230;

                NagFlowPanel.Size = new System.Drawing.Size(NagFlowPanel.Width, NagFlowPanelHeight);
                this.Size = new System.Drawing.Size(this.Width, NagFormHeight);

                LicensingDrawingTools.ResumeDrawing(this);


                logMesage = "Owner of NAG Window Ptr:  " + _hwndValue.ToString("X") + "\n";
                // Reading Handle creates the window handle if it does not exist yet, so the logged
                // value is the handle this form will use.
                logMesage += "NAG Window Ptr:  " + this.Handle.ToString("X");

                licensingLibraryTools.LogToFile(logMesage, "DorroTia.log");
                
                #endregion OLD CODE fro recognize more Panel
            }
            catch (Exception ex)
            {
                // Any failure while building panels is logged and not rethrown, so the form still
                // opens with the panels added before the error.
                logMesage = "Error with running DorroTia.exe: " + ex.Message + "\n\r";
                licensingLibraryTools.LogToFile(logMesage, "DorroTia.log");

            }
        }

        /// <summary>
        /// Sealed so the Text assignment in the constructor cannot dispatch to an override in a
        /// derived class.
        /// </summary>
        public sealed override string Text
        {
            get => base.Text;
            set => base.Text = value;
        }

        /// <summary>
        /// Exceptions raised while closing are written to the log instead of leaving the click
        /// handler; the button's Cancel DialogResult also ends a modal display.
        /// </summary>
        private void CloseBtn_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                string logMesage = "Error with running DorroTia.exe: " + ex.Message;
                LicensingLibraryTools licensingLibraryTools = new LicensingLibraryTools();
                licensingLibraryTools.LogToFile(logMesage, "DorroTia.log");
            }
        }

         private void LicenseNAGScreenList_Activated(object sender, EventArgs e)
        {
        }

        private void LicensePanel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Load and VisibleChanged only write a trace line to DorroTia.log.
        /// </summary>
        private void LicenseNAGScreenList_Load(object sender, EventArgs e)
        {
            string logMesage = "Info with running DorroTia.exe: Load Loop";

            LicensingLibraryTools licensingLibraryTools = new LicensingLibraryTools();
            licensingLibraryTools.LogToFile(logMesage, "DorroTia.log");
        }

        private void LicenseNAGScreenList_VisibleChanged(object sender, EventArgs e)
        {
            string logMesage = "Info with running DorroTia.exe: Visible Loop";
            LicensingLibraryTools licensingLibraryTools = new LicensingLibraryTools();
            licensingLibraryTools.LogToFile(logMesage, "DorroTia.log");
        }

        /// <summary>
        /// Rebuilds the panels from fresh product and license data. Unlike the constructor it has
        /// no try/catch, so exceptions reach the caller, such as the activation form's FormClosing
        /// handler.
        /// </summary>
        public void RefreshList()
        {
            LicensingDrawingTools.SuspendDrawing(this);

            //Zove se i ovde zbog knjizenja GetProductList posto u PanelConstructoru
            // se ne koristi lista products. Jednom je dovoljno

            LicensingTools licensingTools = new LicensingTools();
            List<BundledProduct> bundledProducts = new List<BundledProduct> { };
            List<Product> products = licensingTools.GetProductList(_installedModulesArray);

            foreach (Product product in products)
                licensingTools.GetProductLicenseData(product, bundledProducts, _environmentVersionStr, _moduleVersionStr);

            //Da bi znali broj panela za pravljenje visine MainFlowPanela
            int panelCount = 0;
            int panelSize = 0;

            LicenseNagPanel licenseNagPanel;

            // Old panels found anywhere in the tree are removed from NagFlowPanel and disposed
            // before the new ones are added.
            foreach (Control control in GetControlHierarchy(this))
            {
                if (control is LicenseNagPanel)
                {
                    NagFlowPanel.Controls.Remove(control);
                    control.Dispose();
                }
            }

            foreach (Product product in products)
            {
                product.InstalledLicenseType = licensingTools.IsProductLicenseActivated(product);

                if (product.IsInstalled)
                {
                    licenseNagPanel = new LicenseNagPanel(product, this, bundledProducts, _moduleVersionStr,
                        _environmentName, _environmentVersionStr, _isPhoneConfirmation);

                    NagFlowPanel.Controls.Add(licenseNagPanel);
                    panelCount++;
                    panelSize = licenseNagPanel.Size.Height;
                }
            }

            // Same sizing rule as the constructor, based on the last panel's height.
            int NagFlowPanelHeight = (panelSize * panelCount) - 2;
            int NagFormHeight = NagFlowPanelHeight + 230;

            NagFlowPanel.Size = new System.Drawing.Size(NagFlowPanel.Width,NagFlowPanelHeight);
            this.Size = new System.Drawing.Size(this.Width, NagFormHeight);

            LicensingDrawingTools.ResumeDrawing(this);

            string logMesage = "Info with running DorroTia.exe: Activate Loop";
            LicensingLibraryTools licensingLibraryTools = new LicensingLibraryTools();
            licensingLibraryTools.LogToFile(logMesage, "DorroTia.log");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// MainFlowPnl stacks, in order, two pictures, a silver line panel, NagFlowPanel, a second
        /// silver panel and the close button panel; sizes and texts come from resources, and
        /// Activated, Load and VisibleChanged are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LicenseNagScreenList));
            this.MainFlowPnl = new FlowLayoutPanel();
            this.FDHeaderPict = new PictureBox();
            this.pictureBox1 = new PictureBox();
            this.PanelAsLinePnl = new Panel();
            this.NagFlowPanel = new FlowLayoutPanel();
            this.panel1 = new Panel();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.CloseBtn = new Button();
            this.MainFlowPnl.SuspendLayout();
            ((ISupportInitialize)this.FDHeaderPict).BeginInit();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainFlowPnl
            // 
            resources.ApplyResources(this.MainFlowPnl, "MainFlowPnl");
            this.MainFlowPnl.Controls.Add(this.FDHeaderPict);
            this.MainFlowPnl.Controls.Add(this.pictureBox1);
            this.MainFlowPnl.Controls.Add(this.PanelAsLinePnl);
            this.MainFlowPnl.Controls.Add(this.NagFlowPanel);
            this.MainFlowPnl.Controls.Add(this.panel1);
            this.MainFlowPnl.Controls.Add(this.flowLayoutPanel1);
            this.MainFlowPnl.Name = "MainFlowPnl";
            // 
            // FDHeaderPict
            // 
            this.FDHeaderPict.BackColor = Color.Transparent;
            resources.ApplyResources(this.FDHeaderPict, "FDHeaderPict");
            this.FDHeaderPict.Name = "FDHeaderPict";
            this.FDHeaderPict.TabStop = false;
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // PanelAsLinePnl
            // 
            this.PanelAsLinePnl.BackColor = Color.Silver;
            this.PanelAsLinePnl.ForeColor = Color.Silver;
            resources.ApplyResources(this.PanelAsLinePnl, "PanelAsLinePnl");
            this.PanelAsLinePnl.Name = "PanelAsLinePnl";
            // 
            // NagFlowPanel
            // 
            resources.ApplyResources(this.NagFlowPanel, "NagFlowPanel");
            this.NagFlowPanel.Name = "NagFlowPanel";
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Silver;
            this.panel1.ForeColor = Color.Silver;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.CloseBtn);
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // CloseBtn
            // 
            this.CloseBtn.BackColor = Color.FromArgb(11, 158, 217);
            this.CloseBtn.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(this.CloseBtn, "CloseBtn");
            this.CloseBtn.ForeColor = SystemColors.Control;
            this.CloseBtn.Name = "CloseBtn";
            this.CloseBtn.UseVisualStyleBackColor = false;
            this.CloseBtn.Click += new EventHandler(this.CloseBtn_Click);
            // 
            // LicenseNagScreenList
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.Controls.Add(this.MainFlowPnl);
            this.ForeColor = SystemColors.ControlText;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LicenseNagScreenList";
            this.Activated += new EventHandler(this.LicenseNAGScreenList_Activated);
            this.Load += new EventHandler(this.LicenseNAGScreenList_Load);
            this.VisibleChanged += new EventHandler(this.LicenseNAGScreenList_VisibleChanged);
            this.MainFlowPnl.ResumeLayout(false);
            ((ISupportInitialize)this.FDHeaderPict).EndInit();
            ((ISupportInitialize)this.pictureBox1).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
