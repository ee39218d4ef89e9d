/*
 * Runs a registration wizard whose pages are shown one at a time in formFlowPnl: pages tagged 1 to
 * 3, plus a phone-confirmation page tagged 4 when the phone flag is "true". Next and Previous
 * validate the visible page and move the visible Tag. SetButtonsState then fits the buttons and,
 * on page 4, starts an SMS verification whose Sid it keeps for Send. Send checks that code when
 * enabled, then ValidateAndSendData registers the user through LicensingWebApi, saves the data
 * locally and starts a LexActivator trial. A close only succeeds after _isClosing is set.
 */
using Cryptlex;
using FENRAREN_ACTIVATOR.src.controller;
using FENRAREN_ACTIVATOR.src.controller.Helpers;
using FENRAREN_ACTIVATOR.src.controller.Models;
using FENRAREN_ACTIVATOR.src.controller.WebApiService;
using FENRAREN_ACTIVATOR.src.controller.WebApiService.Models;
using FENRAREN_ACTIVATOR.src.services;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace FENRAREN_ACTIVATOR.src
{
    /// <summary>
    /// Hosts the wizard. The page controls are created by the constructors, not by
    /// InitializeComponent, so they exist only after a constructor returns.
    /// </summary>
    public class LicenseRegistrationForm : Form
    {
        private RegistrationPanelOne _registrationPanelOne;
        private RegistrationPanelTwo _registrationPanelTwo;
        private RegistrationPanelThree _registrationPanelThree;
        private RegistrationPhoneConfirm _registrationPhoneConfirm;
        private string AllowedModuleVersion { get; set; } = string.Empty;

        private string AllowedEnvironmentVersion { get; set; } = string.Empty;
        /// <summary>
        /// Compared with == "true", so only that exact lowercase string enables the phone step;
        /// "True" or "1" leave the three-page flow.
        /// </summary>
        private string IsPhoneConfirmation { get; set; } = string.Empty;

        private string ConfirmationCodeResponse { get; set; } = string.Empty;

        /// <summary>
        /// Holds the wizard pages. Navigation, button layout and validation find pages by their
        /// integer Tag, not by list position, and every method takes the first Visible entry as the
        /// current page.
        /// </summary>
        private List<System.Windows.Forms.UserControl> RegistrationFormPanels { get; set; }
        /// <summary>
        /// Must be set before each Close that is meant to succeed; FormClosing cancels every close
        /// attempt while it is false.
        /// </summary>
        private bool _isClosing;
        /// <summary>
        /// Sid of the SMS verification started on entering page 4; SendData_Click checks the typed
        /// code against it. It stays empty until such a start returns.
        /// </summary>
        private string _verificationSid = string.Empty;
        /// <summary>
        /// Optional; it is refreshed on every close attempt, including the ones FormClosing
        /// cancels.
        /// </summary>
        private LicenseNagScreenList NagListForm { get; set; }
        private Product ProductData { get; set; }

        private IContainer components;
        private FlowLayoutPanel mainFlowLayoutPnl;
        private PictureBox pictureBox1;
        private FlowLayoutPanel formFlowPnl;
        private FlowLayoutPanel flowLayoutPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private Button CancelBtn_LicenseRegistrationForm;
        private FlowLayoutPanel flowLayoutPanel3;
        private Button NextStepBtn_LicenseRegistrationForm;
        private Button PreviousStepBtn_LicenseRegistrationForm;
        private Button SendDataBtn_LicenseRegistrationForm;

        /// <summary>
        /// Builds the same three pages as the other constructor but stores no product, nag list or
        /// phone flag. IsPhoneConfirmation stays empty, so the phone page is never added.
        /// </summary>
        public LicenseRegistrationForm()
        {
            InitializeComponent();
            RegistrationFormPanels = new List<System.Windows.Forms.UserControl>();
            //panel 1
            _registrationPanelOne = new RegistrationPanelOne();
            _registrationPanelTwo = new RegistrationPanelTwo();
            _registrationPanelThree = new RegistrationPanelThree();
            _registrationPhoneConfirm = new RegistrationPhoneConfirm(this);
            _registrationPanelOne.Visible = true;
            // Tag is the page number that every navigation step uses. Pages must be numbered
            // consecutively from 1, because Next and Previous move by plus or minus one.
            _registrationPanelOne.Tag = 1;
            RegistrationFormPanels.Add(_registrationPanelOne);
            //panel 2
            _registrationPanelTwo.Visible = false;
            _registrationPanelTwo.Tag = 2;
            RegistrationFormPanels.Add(_registrationPanelTwo);
            //panel 3
            _registrationPanelThree.Visible = false;
            _registrationPanelThree.Tag = 3;
            RegistrationFormPanels.Add(_registrationPanelThree);

            //add panels to form view, panel "formFlowPnl"
            formFlowPnl.Controls.Add(_registrationPanelOne);
            formFlowPnl.Controls.Add(_registrationPanelTwo);
            formFlowPnl.Controls.Add(_registrationPanelThree);
            // Matches the case 1 layout of SetButtonsState, which is not called until the first
            // click.
            PreviousStepBtn_LicenseRegistrationForm.Visible = false;
            NextStepBtn_LicenseRegistrationForm.Visible = true;
            SendDataBtn_LicenseRegistrationForm.Visible = false;
        }

        /// <summary>
        /// Opening this form closes parentForm, so the caller must not use that form
        /// afterwards. ProductData is read during trial activation and must not be null when Send
        /// is used. Without isPhoneConfirmation == "true", the wizard has three panels.
        /// </summary>
        public LicenseRegistrationForm(Form parentForm = null, Product productData = null, LicenseNagScreenList nagListForm = null, string allowedModuleVersion = "", string allowedEnvironmentVersion = "", string isPhoneConfirmation = "")
        {
            InitializeComponent();
            if (parentForm != null)
            {
                // Closed, not disposed: the parent is still in its ShowDialog, which a disposed form
                // never leaves.
                parentForm.Close();
            }
            ProductData = productData;
            NagListForm = nagListForm;
            IsPhoneConfirmation = isPhoneConfirmation;
            RegistrationFormPanels = new List<UserControl>();
            //panel 1
            _registrationPanelOne = new RegistrationPanelOne();
            _registrationPanelTwo = new RegistrationPanelTwo();
            _registrationPanelThree = new RegistrationPanelThree();
            // Created even when phone confirmation is off; SendData_Click still reads its code
            // field in that case.
            _registrationPhoneConfirm = new RegistrationPhoneConfirm(this);
            _registrationPanelOne.Visible = true;
            _registrationPanelOne.Tag = 1;
            RegistrationFormPanels.Add(_registrationPanelOne);
            //panel 2
            _registrationPanelTwo.Visible = false;
            _registrationPanelTwo.Tag = 2;
            RegistrationFormPanels.Add(_registrationPanelTwo);
            //panel 3
            _registrationPanelThree.Visible = false;
            _registrationPanelThree.Tag = 3;
            RegistrationFormPanels.Add(_registrationPanelThree);
            
            //add panels to form view, panel "formFlowPnl"
            formFlowPnl.Controls.Add(_registrationPanelOne);
            formFlowPnl.Controls.Add(_registrationPanelTwo);
            formFlowPnl.Controls.Add(_registrationPanelThree);

            // Tag 4 makes the confirmation page reachable from page 3 by Next; without it,
            // TogglePanelsNext finds no Tag 4 from page 3.
            if(IsPhoneConfirmation=="true")
            {
                _registrationPhoneConfirm.Visible = false;
                _registrationPhoneConfirm.Tag = 4;
                RegistrationFormPanels.Add(_registrationPhoneConfirm);
                formFlowPnl.Controls.Add(_registrationPhoneConfirm);
            }

            PreviousStepBtn_LicenseRegistrationForm.Visible = false;
            NextStepBtn_LicenseRegistrationForm.Visible = true;
            SendDataBtn_LicenseRegistrationForm.Visible = false;
        }

        /// <summary>
        /// Moves forward only when the visible page passes FormValidation. The buttons are reset
        /// either way, so a failed check keeps both the page and its buttons.
        /// </summary>
        private void NextStep_Click(object sender, EventArgs e)
        {
            if (FormValidation() == true)
            {
                TogglePanelsNext();
            }
            SetButtonsState();
            Show();
        }

        /// <summary>
        /// Going back also requires the current page to validate, so invalid input blocks leaving
        /// the page in either direction.
        /// </summary>
        private void PrevStep_Click(object sender, EventArgs e)
        {
            if (FormValidation() == true)
            {
                TogglePanelsPrev();
            }
            SetButtonsState();
            Show();
        }

        /// <summary>
        /// Shows the page whose Tag is one above the visible one and wraps to Tag 1 when no such
        /// page exists; with four pages, 2 goes to 3 and 4 goes to 1. If no page is visible,
        /// reading the null panel's Tag throws, and the empty catch leaves every page unchanged.
        /// </summary>
        private void TogglePanelsNext()
        {
            try
            {
                //Find current active panel (with visible status)
                var currentActivePanel = RegistrationFormPanels.Where(o => o.Visible == true).FirstOrDefault();
                //try to find next panelId
                int nextPanelId = Convert.ToInt32(currentActivePanel.Tag) + 1;
                //Search next panelID - does it exists?
                //false - the next pannel does not exists - so go to the first panel.Tag=1
                //true  - the next pannel exists - so go to the next pannel.Tag = currentActivePanel.Tag+1 (*)
                var item = RegistrationFormPanels.Exists(o => Convert.ToInt32(o.Tag) == nextPanelId);
                nextPanelId = item == true ? nextPanelId : 1;
                //toogle panels
                foreach (var registrationFormItem in RegistrationFormPanels)
                {
                    // Every page is assigned, not only the two that change, so with unique Tags
                    // exactly one page ends up visible.
                    registrationFormItem.Visible = Convert.ToInt32(registrationFormItem.Tag) == nextPanelId;
                    if (registrationFormItem.Visible == true) { registrationFormItem.Refresh(); }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Mirrors TogglePanelsNext with Tag minus one. The fallback is Tag 1, not the last page,
        /// so from page 1 the lookup for Tag 0 fails and the wizard stays on page 1.
        /// </summary>
        private void TogglePanelsPrev()
        {
            try
            {
                //Find current active panel (with visible status)
                var currentActivePanel = RegistrationFormPanels.Where(o => o.Visible == true).FirstOrDefault();
                //try to find previous panelId
                int prevPanelId = Convert.ToInt32(currentActivePanel.Tag) - 1;
                //Search previous panelID - does it exists?
                //false - the prev pannel does not exists - so go to the first panel.Tag=1
                //true  - the prev pannel exists - so go to the prev pannel.Tag = currentActivePanel.Tag-1 (*)
                var item = RegistrationFormPanels.Exists(o => Convert.ToInt32(o.Tag) == prevPanelId);
                prevPanelId = item == true ? prevPanelId : 1;
                //toogle panels
                foreach (var registrationFormItem in RegistrationFormPanels)
                {
                    registrationFormItem.Visible = Convert.ToInt32(registrationFormItem.Tag) == prevPanelId;
                    if (registrationFormItem.Visible == true) { registrationFormItem.Refresh(); }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Sets the buttons for the page now visible. It must run after TogglePanelsNext or
        /// TogglePanelsPrev because it reads the new Tag. Its empty catch swallows every failure,
        /// including a failed SMS start, so a failure part-way leaves whatever buttons were already
        /// set.
        /// </summary>
        private void SetButtonsState()
        {
            try
            {
                var activeRegistrationPanel = RegistrationFormPanels.Where(o => o.Visible == true).FirstOrDefault();
                int activePanelIndex = Convert.ToInt32(activeRegistrationPanel.Tag);
                switch (activePanelIndex)
                {
                    case 1:
                        NextStepBtn_LicenseRegistrationForm.Text = Languages.LicenseRegistrationForm_NextStep_ButtonText;
                        PreviousStepBtn_LicenseRegistrationForm.Visible = false;
                        NextStepBtn_LicenseRegistrationForm.Visible = true;
                        SendDataBtn_LicenseRegistrationForm.Visible = false;
                        break;

                    case 2:
                        NextStepBtn_LicenseRegistrationForm.Text = Languages.LicenseRegistrationForm_NextStep_ButtonText;
                        PreviousStepBtn_LicenseRegistrationForm.Visible = true;
                        NextStepBtn_LicenseRegistrationForm.Visible = true;
                        SendDataBtn_LicenseRegistrationForm.Visible = false;
                        break;

                    // Page 3 ends the flow unless the phone step exists. In that case Next is
                    // relabelled and leads to page 4 instead of Send.
                    case 3:
                        if(IsPhoneConfirmation=="true")
                        {
                            NextStepBtn_LicenseRegistrationForm.Text = Languages.LicenseRegistrationForm_Validate_ButtonText;
                            PreviousStepBtn_LicenseRegistrationForm.Visible = true;
                            NextStepBtn_LicenseRegistrationForm.Visible = true;
                            SendDataBtn_LicenseRegistrationForm.Visible = false;
                        }
                        else
                        {
                            PreviousStepBtn_LicenseRegistrationForm.Visible = true;
                            NextStepBtn_LicenseRegistrationForm.Visible = false;
                            SendDataBtn_LicenseRegistrationForm.Visible = true;
                        }
                        break;

                    // Page 4 is only in the list when IsPhoneConfirmation is "true", and that flag
                    // is set only in the constructor, so the inner check holds for lists built
                    // there.
                    case 4:
                        PreviousStepBtn_LicenseRegistrationForm.Visible = true;
                        NextStepBtn_LicenseRegistrationForm.Visible = false;
                        SendDataBtn_LicenseRegistrationForm.Visible = true;
                        var phoneNumber = this._registrationPanelThree.GetPhone();
                        var phoneCountryCode = this._registrationPanelThree.GetCountry();
                        // StartTimer runs before the SMS request, so the timer is started even
                        // when that request throws into the catch below.
                        this._registrationPhoneConfirm.StartTimer();

                        if(this.IsPhoneConfirmation == "true")
                        {
                            var twillio = new TwilioSms2Fa();
                            // Blocks the UI thread until the request finishes. Task.Run keeps the
                            // async continuation off the UI context, so .Result does not wait on
                            // the thread it blocks. Each call while page 4 is visible, including
                            // after a failed Previous, starts a new verification and overwrites
                            // _verificationSid.
                            var verResult = Task.Run(async () => await twillio.TwilioStartVerificationAsync(phoneNumber, "sms")).Result;
                            this._verificationSid = verResult.Sid;
                        }
                        break;
                }
                Show();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Runs the one validator that belongs to the visible page, so the result is just that
        /// validator's result, and a Tag with no case returns true. Unlike the toggle methods it
        /// has no catch, so with no visible page the NullReferenceException reaches the caller.
        /// </summary>
        public bool FormValidation()
        {
            bool result = true;
            var activeRegistrationPanel = RegistrationFormPanels.Where(o => o.Visible == true).FirstOrDefault();
            int activePanelIndex = Convert.ToInt32(activeRegistrationPanel.Tag);
            switch (activePanelIndex)
            {
                case 1:
                    result &= _registrationPanelOne.ValidateEmail();
                    break;

                case 2:
                    result &= _registrationPanelTwo.ValidateRequiredField();
                    break;

                case 3:
                    result &= _registrationPanelThree.ValidateRequiredField();
                    break;

                case 4:
                    result &= _registrationPhoneConfirm.ValidateRequiredField();
                    break;
            }
            return result;
        }

        /// <summary>
        /// Uses plain ordinal string equality between the stored response and the typed code.
        /// Nothing is trimmed, so a trailing space fails the match.
        /// </summary>
        private bool PhoneNumberConfirmation()
        {
            var confirmationCodeResponse = this.ConfirmationCodeResponse;
            var confirmationCodeInput = this._registrationPhoneConfirm.GetConfirmationCode();
            if(confirmationCodeResponse == confirmationCodeInput)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Handles the Send button. With phone confirmation on, the typed code is checked against
        /// the verification held in _verificationSid before ValidateAndSendData runs; otherwise the
        /// handler goes straight there. A rejected code shows an error and returns without
        /// registering.
        /// </summary>
        private void SendData_Click(object sender, EventArgs e)
        {
            LicensingLibraryTools LLT = new LicensingLibraryTools();
            var phoneNumber = this._registrationPanelThree.GetPhone();
            var phoneCountryCode = this._registrationPanelThree.GetCountry();
            var requestCode = this._registrationPhoneConfirm.GetConfirmationCode();

            if (this.IsPhoneConfirmation=="true")
            {
                var verifier = new TwilioSms2Fa();
                // Any failure surfaces as an AggregateException from .Result, and nothing in this
                // method catches it.
                var resVer = Task.Run(async () => await verifier.TwilioCheckVerificationBySidAsync(this._verificationSid, requestCode)).Result;
                if (!resVer.IsValid)
                {
                    if (MessageBox.Show(Languages.LicenseRegistrationForm_PhoneConfirmationError_DBox_Content, Languages.LicenseRegistrationForm_PhoneConfirmationError_DBox_Header, MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                    {
                        this.Close();
                        return;
                    }
                }
                else
                {
                    // Pairs with the StartTimer call in SetButtonsState case 4.
                    _registrationPhoneConfirm.StopTimer();
                    if (MessageBox.Show(Languages.RegistrationPhoneConfirm_UserRegistrationSuccess_DBox_Content, Languages.RegistrationPhoneConfirm_UserRegistrationSuccess_DBox_Header, MessageBoxButtons.OK, MessageBoxIcon.Information) == DialogResult.OK)
                    {
                        this.Close();
                    }
                    // The registration itself happens here, after the success box has been
                    // dismissed. ValidateAndSendData ends by setting _isClosing and closing,
                    // unless it returns early.
                    this.ValidateAndSendData();
                    return;
                }
            }
            else
            {
                this.ValidateAndSendData();
            }
        }

        /// <summary>
        /// Builds three views of the entered data from the panel getters: UserRegistrationData,
        /// saved locally; the user record, sent to the licence server; and the metadata passed to
        /// trial activation. It then registers, saves and activates in that order, and a
        /// registration failure stops before anything is saved.
        /// </summary>
        private void ValidateAndSendData()
        {
            LicensingLibraryTools LLT = new LicensingLibraryTools();
            // Only the visible page is checked again: page 3 in the three-page flow, or the
            // confirmation page when phone confirmation is on. Earlier pages were checked on Next.
            if (FormValidation() == false)
            {
                MessageBox.Show(Languages.LicenseRegistrationForm_MissingAddressData_DBox_Content, Languages.LicenseRegistrationForm_MissingAddressData_Dbox_Header, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            UserRegistrationData USR = new UserRegistrationData
            {
                Email = _registrationPanelOne.GetEmail(),
                Name = _registrationPanelTwo.GetName(),
                Surname = _registrationPanelTwo.GetSurname(),
                Company = _registrationPanelTwo.GetCompany(),
                Www = _registrationPanelTwo.GetWWW(),
                Position = _registrationPanelTwo.GetPosition(),
                Department = _registrationPanelTwo.GetDepartment(),
                AddressLine1 = _registrationPanelThree.GetAddressLineOne(),
                AddressLine2 = _registrationPanelThree.GetAddressLineTwo(),
                City = _registrationPanelThree.GetCity(),
                Region = _registrationPanelThree.GetRegion(),
                PostCode = _registrationPanelThree.GetPostCode(),
                Country = _registrationPanelThree.GetCountry(),
                Phone = _registrationPanelThree.GetPhone(),
                Fax = _registrationPanelThree.GetFax()
            };

            // Only password[0] is used.
            string[] password = LLT.PasswordGenerator(1, 12);

            // Metadata stored on the user record. Each entry repeats a field that is also in USR
            // and is marked Visible.
            List<CryptlexUserRequestMetadata> cryptlexUserRequestMetadata = new List<CryptlexUserRequestMetadata>()
            {
                new CryptlexUserRequestMetadata
                {
                    Key = "www",
                    Value = _registrationPanelTwo.GetWWW(),
                    Visible = true
                },
                new CryptlexUserRequestMetadata
                {
                    Key = "position",
                    Value = _registrationPanelTwo.GetPosition(),
                    Visible = true
                },
                new CryptlexUserRequestMetadata
                {
                    Key = "department",
                    Value = _registrationPanelTwo.GetDepartment(),
                    Visible = true
                },
                new CryptlexUserRequestMetadata
                {
                    Key = "addressLine_1",
                    Value = _registrationPanelThree.GetAddressLineOne(),
                    Visible = true
                },
                new CryptlexUserRequestMetadata
                {
                    Key = "addressLine_2",
                    Value = _registrationPanelThree.GetAddressLineTwo(),
                    Visible = true
                },
                new CryptlexUserRequestMetadata
                {
                    Key = "city",
                    Value = _registrationPanelThree.GetCity(),
                    Visible = true
                },
                new CryptlexUserRequestMetadata
                {
                    Key = "region",
                    Value = _registrationPanelThree.GetRegion(),
                    Visible = true
                },
                new CryptlexUserRequestMetadata
                {
                    Key = "post_code",
                    Value = _registrationPanelThree.GetPostCode(),
                    Visible = true
                },
                new CryptlexUserRequestMetadata
                {
                    Key = "country",
                    Value = _registrationPanelThree.GetCountry(),
                    Visible = true
                },
                new CryptlexUserRequestMetadata
                {
                    Key = "phone",
                    Value = _registrationPanelThree.GetPhone(),
                    Visible = true
                },
                new CryptlexUserRequestMetadata
                {
                    Key = "fax",
                    Value = _registrationPanelThree.GetFax(),
                    Visible = true
                }
            };

            // Passed to ActivateTrialLicense. Unlike the user metadata, it also carries the
            // product name and version and the email, name, surname and company fields.
            // ProductData is dereferenced here, outside any try, so a null product throws before
            // the server is contacted.
            List<Metadata> metaData = new List<Metadata>()
            {
                new Metadata
                {
                    Key = "productName",
                    Value = ProductData.ProductName
                },
                new Metadata
                {
                    Key = "productVersionName",
                    Value = ProductData.ProductVersionName
                },
                new Metadata
                {
                    Key = "email",
                    Value = _registrationPanelOne.GetEmail()
                },
                new Metadata
                {
                    Key = "name",
                    Value = _registrationPanelTwo.GetName()
                },
                new Metadata
                {
                    Key = "surname",
                    Value = _registrationPanelTwo.GetSurname()
                },
                new Metadata
                {
                    Key = "company",
                    Value = _registrationPanelTwo.GetCompany()
                },
                new Metadata
                {
                    Key = "www",
                    Value = _registrationPanelTwo.GetWWW()
                },
                new Metadata
                {
                    Key = "position",
                    Value = _registrationPanelTwo.GetPosition()
                },
                new Metadata
                {
                    Key = "department",
                    Value = _registrationPanelTwo.GetDepartment()
                },
                new Metadata
                {
                    Key = "addressLine_1",
                    Value = _registrationPanelThree.GetAddressLineOne()
                },
                new Metadata
                {
                    Key = "addressLine_2",
                    Value = _registrationPanelThree.GetAddressLineTwo()
                },
                new Metadata
                {
                    Key = "city",
                    Value = _registrationPanelThree.GetCity()
                },
                new Metadata
                {
                    Key = "region",
                    Value = _registrationPanelThree.GetRegion()
                },
                new Metadata
                {
                    Key = "post_code",
                    Value = _registrationPanelThree.GetPostCode()
                },
                new Metadata
                {
                    Key = "country",
                    Value = _registrationPanelThree.GetCountry()
                },
                new Metadata
                {
                    Key = "phone",
                    Value = _registrationPanelThree.GetPhone()
                },
                new Metadata
                {
                    Key = "fax",
                    Value = _registrationPanelThree.GetFax()
                }
            };

            // The names, email and company go into the record's own fields rather than its
            // metadata, with role "user" and customer portal access off.
            CryptlexUserRequestData _cryptlexUserRequestData = new CryptlexUserRequestData()
            {
                FirstName = _registrationPanelTwo.GetName(),
                LastName = _registrationPanelTwo.GetSurname(),
                Email = _registrationPanelOne.GetEmail(),
                Company = _registrationPanelTwo.GetCompany(),
                Password = password[0],
                AllowCustomerPortalAccess = false,
                Role = "user",
                Metadata = cryptlexUserRequestMetadata
            };

            //send to licence server -> cryptlex service
            try
            {
                LicensingWebApi licensingLibrary = new LicensingWebApi();
                string debugSerializeData001 = JsonConvert.SerializeObject(_cryptlexUserRequestData);
                // RegisterUser returns object, and the cast below decides the outcome. Anything
                // that is not a CryptlexUserResponseData, or a null result (through .Id), lands in
                // the inner catch.
                object cryptlexWebResponse = licensingLibrary.RegisterUser(_cryptlexUserRequestData);
                try
                {
                    string debugSerializeData002 = JsonConvert.SerializeObject(cryptlexWebResponse);
                    CryptlexUserResponseData _cryptlexUserResponseData = (CryptlexUserResponseData)cryptlexWebResponse;
                    // An empty Id skips saving the response, but the method still goes on to save
                    // the registration and start the trial.
                    if (_cryptlexUserResponseData.Id != String.Empty)
                    {
                        string debugSerializeData003 = JsonConvert.SerializeObject(_cryptlexUserResponseData);
                        LLT.EncryptJsonObjectToFile(_cryptlexUserResponseData, "user_resp.encr");
                    }
                }
                catch
                {
                    // Reported as the user already existing. The method returns with the form open
                    // and nothing saved, skipping the final close.
                    if (MessageBox.Show(Languages.LicenseRegistrationForm_UserExistError_DBox_Content, Languages.LicenseRegistrationForm_UserExistError_DBox_Header, MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                    {
                        return;
                    }
                }
            }
            catch
            {
                // Covers failures of the request itself, such as building the client or calling
                // RegisterUser. Unlike the inner catch, it closes the form.
                if (MessageBox.Show(Languages.LicenseRegistrationForm_UserRegistrationError_DBox_Content, Languages.LicenseRegistrationForm_UserRegistrationError_DBox_Header, MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                {
                    _isClosing = true;
                    Close();
                    return;
                }
            }
            //save registration data
            try
            {
                // The registration data is saved twice: encrypted to user_reg.encr and as JSON in
                // the current-user registry value. Both happen before the trial check, so they
                // remain even if activation fails.
                LLT.EncryptJsonObjectToFile(USR, "user_reg.encr");
                LLT.SetRegistryKeyValueByName(LLT.CurrentUserFolderRegKey, LLT.RegistrationDataKeyValueName, JsonConvert.SerializeObject(USR));

                //start trial install
                LicensingTools licensingTools = new LicensingTools();
                // A positive expiry date means a trial is already present, so no new activation is
                // attempted.
                var trialExpiryDate = LexActivator.GetTrialExpiryDate();
                if (trialExpiryDate > 0)
                {
                    if (MessageBox.Show(Languages.LicenseRegistrationForm_TrialAlreadyInstalledInfo_DBox_Content, Languages.LicenseRegistrationForm_TrialAlreadyInstalledInfo_DBox_Header, MessageBoxButtons.OK, MessageBoxIcon.Information) == DialogResult.OK)
                    {
                        _isClosing = true;
                        Close();
                    }
                }
                else
                {
                    // Only LA_OK and LA_TRIAL_EXPIRED get a message. Any other status code falls
                    // through silently to the close at the end.
                    int trialResult = licensingTools.ActivateTrialLicense(ProductData, metaData);
                    switch (trialResult)
                    {
                        case LexStatusCodes.LA_OK:
                            if (MessageBox.Show(Languages.LicenseRegistrationForm_TrialInstalledInfo_DBox_Content, Languages.LicenseRegistrationForm_TrialInstalledInfo_DBox_Header, MessageBoxButtons.OK, MessageBoxIcon.Information) == DialogResult.OK)
                            {
                                _isClosing = true;
                                Close();
                            }
                            break;

                        case LexStatusCodes.LA_TRIAL_EXPIRED:
                            if (MessageBox.Show(Languages.LicenseRegistrationForm_TrialExpiredInfo_DBox_Content, Languages.LicenseRegistrationForm_TrialExpiredInfo_DBox_Header, MessageBoxButtons.OK, MessageBoxIcon.Warning) == DialogResult.OK)
                            {
                                _isClosing = true;
                                Close();
                            }
                            break;
                    }
                }
            }
            catch (LexActivatorException laEx)
            {
                // The library's message is put in front of the localized text.
                if (MessageBox.Show(laEx.Message + Languages.LicenseRegistrationForm_TrialInstallationError_DBox_Content, Languages.LicenseRegistrationForm_TrialInstallationError_DBox_Header, MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                {
                    _isClosing = true;
                    Close();
                }
            }
            // Every path that reaches this line closes the form, whether or not a message box
            // above already did.
            _isClosing = true;
            Close();
        }

        /// <summary>
        /// Esc also lands here, because the form's CancelButton is this button.
        /// </summary>
        private void CancelBtn_Click(object sender, EventArgs e)
        {
            _isClosing = true;
            Close();
        }

        /// <summary>
        /// Cancels every close attempt, from the title bar or from Close(), unless _isClosing was
        /// set first. If the form is shown with ShowDialog, each of the four buttons carries
        /// DialogResult.Cancel and would end the dialog when clicked; this guard keeps Next and
        /// Previous from closing it. The nag list is refreshed on every attempt, cancelled or not.
        /// </summary>
        private void LicenseRegistrationForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!_isClosing)
                e.Cancel = true;
            if (NagListForm != null)
            {
                NagListForm.RefreshList();
            }
        }

        /// <summary>
        /// Disposes the designer components; base.Dispose disposes the page controls that were
        /// added to formFlowPnl along with the rest of the control tree.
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
        /// Designer layout. Text, sizes and images come from the form's resources through
        /// ApplyResources. The page controls are not created here; the constructors add them to
        /// formFlowPnl afterwards.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LicenseRegistrationForm));
            this.mainFlowLayoutPnl = new FlowLayoutPanel();
            this.pictureBox1 = new PictureBox();
            this.formFlowPnl = new FlowLayoutPanel();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.CancelBtn_LicenseRegistrationForm = new Button();
            this.flowLayoutPanel3 = new FlowLayoutPanel();
            this.SendDataBtn_LicenseRegistrationForm = new Button();
            this.NextStepBtn_LicenseRegistrationForm = new Button();
            this.PreviousStepBtn_LicenseRegistrationForm = new Button();
            this.mainFlowLayoutPnl.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainFlowLayoutPnl
            // 
            resources.ApplyResources(this.mainFlowLayoutPnl, "mainFlowLayoutPnl");
            this.mainFlowLayoutPnl.Controls.Add(this.pictureBox1);
            this.mainFlowLayoutPnl.Controls.Add(this.formFlowPnl);
            this.mainFlowLayoutPnl.Controls.Add(this.flowLayoutPanel1);
            this.mainFlowLayoutPnl.Name = "mainFlowLayoutPnl";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // formFlowPnl
            // 
            resources.ApplyResources(this.formFlowPnl, "formFlowPnl");
            this.formFlowPnl.Name = "formFlowPnl";
            // 
            // flowLayoutPanel1
            // 
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel2);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.CancelBtn_LicenseRegistrationForm);
            resources.ApplyResources(this.flowLayoutPanel2, "flowLayoutPanel2");
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            // 
            // CancelBtn_LicenseRegistrationForm
            // 
            this.CancelBtn_LicenseRegistrationForm.BackColor = Color.FromArgb(11, 158, 217);
            this.CancelBtn_LicenseRegistrationForm.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(this.CancelBtn_LicenseRegistrationForm, "CancelBtn_LicenseRegistrationForm");
            this.CancelBtn_LicenseRegistrationForm.ForeColor = SystemColors.Control;
            this.CancelBtn_LicenseRegistrationForm.Name = "CancelBtn_LicenseRegistrationForm";
            this.CancelBtn_LicenseRegistrationForm.UseVisualStyleBackColor = false;
            this.CancelBtn_LicenseRegistrationForm.Click += new EventHandler(this.CancelBtn_Click);
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.SendDataBtn_LicenseRegistrationForm);
            this.flowLayoutPanel3.Controls.Add(this.NextStepBtn_LicenseRegistrationForm);
            this.flowLayoutPanel3.Controls.Add(this.PreviousStepBtn_LicenseRegistrationForm);
            resources.ApplyResources(this.flowLayoutPanel3, "flowLayoutPanel3");
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            // 
            // SendDataBtn_LicenseRegistrationForm
            // 
            this.SendDataBtn_LicenseRegistrationForm.BackColor = Color.FromArgb(11, 158, 217);
            this.SendDataBtn_LicenseRegistrationForm.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(this.SendDataBtn_LicenseRegistrationForm, "SendDataBtn_LicenseRegistrationForm");
            this.SendDataBtn_LicenseRegistrationForm.ForeColor = SystemColors.Control;
            this.SendDataBtn_LicenseRegistrationForm.Name = "SendDataBtn_LicenseRegistrationForm";
            this.SendDataBtn_LicenseRegistrationForm.UseVisualStyleBackColor = false;
            this.SendDataBtn_LicenseRegistrationForm.Click += new EventHandler(this.SendData_Click);
            // 
            // NextStepBtn_LicenseRegistrationForm
            // 
            this.NextStepBtn_LicenseRegistrationForm.BackColor = Color.FromArgb(11, 158, 217);
            this.NextStepBtn_LicenseRegistrationForm.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(this.NextStepBtn_LicenseRegistrationForm, "NextStepBtn_LicenseRegistrationForm");
            this.NextStepBtn_LicenseRegistrationForm.ForeColor = SystemColors.Control;
            this.NextStepBtn_LicenseRegistrationForm.Name = "NextStepBtn_LicenseRegistrationForm";
            this.NextStepBtn_LicenseRegistrationForm.UseVisualStyleBackColor = false;
            this.NextStepBtn_LicenseRegistrationForm.Click += new EventHandler(this.NextStep_Click);
            // 
            // PreviousStepBtn_LicenseRegistrationForm
            // 
            this.PreviousStepBtn_LicenseRegistrationForm.BackColor = Color.FromArgb(11, 158, 217);
            this.PreviousStepBtn_LicenseRegistrationForm.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(this.PreviousStepBtn_LicenseRegistrationForm, "PreviousStepBtn_LicenseRegistrationForm");
            this.PreviousStepBtn_LicenseRegistrationForm.ForeColor = SystemColors.Control;
            this.PreviousStepBtn_LicenseRegistrationForm.Name = "PreviousStepBtn_LicenseRegistrationForm";
            this.PreviousStepBtn_LicenseRegistrationForm.UseVisualStyleBackColor = false;
            this.PreviousStepBtn_LicenseRegistrationForm.Click += new EventHandler(this.PrevStep_Click);
            // 
            // LicenseRegistrationForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.CancelBtn_LicenseRegistrationForm;
            this.Controls.Add(this.mainFlowLayoutPnl);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LicenseRegistrationForm";
            this.FormClosing += new FormClosingEventHandler(this.LicenseRegistrationForm_FormClosing);
            this.mainFlowLayoutPnl.ResumeLayout(false);
            this.mainFlowLayoutPnl.PerformLayout();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
