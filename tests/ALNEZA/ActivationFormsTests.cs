using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FENRAREN_ACTIVATOR.src;
using FENRAREN_ACTIVATOR.src.controller;
using Xunit;

namespace Tests.ALNEZA
{
    [Collection("ALNEZA forms")]
    public class ActivationFormsTests : ActivatorFixture
    {
        private readonly Product _ventpack;

        public ActivationFormsTests()
        {
            _ventpack = new LicensingTools().GetProductList(new[] { VentpackModule }).Single(p => p.IsInstalled);
        }

        private static void Click(Form form, string button) => Find<Button>(form, button).PerformClick();

        /// <summary>The activation choice on screen, the opener of the key and registration forms.</summary>
        private LicenseActivationSelectionForm ShownSelection()
        {
            var selection = new LicenseActivationSelectionForm(_ventpack, null, null, "2024", "FDSK_BIM", "2024", "true");
            selection.Show();
            return selection;
        }

        [Fact]
        public void KeyActivationIsRefusedAndTheFormSaysSo()
        {
            using (var selection = ShownSelection())
            using (var form = new LicenseKeyActivationForm(_ventpack, selection))
            {
                form.Show();
                Assert.False(selection.Visible);
                Find<TextBox>(form, "licenseKeyTextBox").Text = "A1B2C-3D4E5-F6G7H";

                var dialogs = AnswerDialogs(() => Click(form, "licenseActivateBtn_LicenseActivationKeyForm"));

                Assert.Equal(new[] { "License activation: The licence server refused the licence key. | OK" }, dialogs);
                var tools = new LicensingLibraryTools();
                Assert.False(tools.IsRegistryKeyValueNameExist(tools.CurrentLicenseFolderRegKey, _ventpack.ProductId));
            }
        }

        [Fact]
        public void EmptyKeyIsRefusedBeforeActivation()
        {
            using (var selection = ShownSelection())
            using (var form = new LicenseKeyActivationForm(_ventpack, selection))
            {
                form.Show();

                var dialogs = AnswerDialogs(() => Click(form, "licenseActivateBtn_LicenseActivationKeyForm"));

                Assert.Equal(new[] { "License activation: The licence key is empty. | OK" }, dialogs);
            }
        }

        [Fact]
        public void TrialFromTheSelectionFormIsRefusedAndTheFormSaysSo()
        {
            new LicensingLibraryTools().EncryptJsonObjectToFile(new { Id = "registered" }, "user_resp.encr");
            using (var form = new LicenseActivationSelectionForm(_ventpack))
            {
                form.Show();

                var dialogs = AnswerDialogs(() => Click(form, "TrialActivationBtn_ActivationSelForm"));

                Assert.Equal(new[] { "Trial activation error: The licence server allows no trial for this product.\r\nThe trial license could not be activated." }, dialogs);
                Assert.False(form.Visible);
            }
        }

        [Fact]
        public void SignInFromTheProductListShowsNoOnlineLicencesAndTheListIsUsableAgain()
        {
            Api.AddUser("buyer@example.com", "s3cret");
            using (var nagList = new LicenseNagScreenList(new[] { VentpackModule }, "2024", "FDSK_BIM", "2024", "en", IntPtr.Zero))
            {
                nagList.Show();
                var notActivated = Find<Label>(nagList, "licenseStatusLblBckp_NAGScreenPanel");

                var dialogs = Drive(() => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(notActivated, new object[] { EventArgs.Empty }),
                    selection => Click(selection, "LoginActivationBtn_ActivationSelForm"),
                    login =>
                    {
                        Find<TextBox>(login, "emailTbx_LicenseUserLoginForm").Text = "buyer@example.com";
                        Find<TextBox>(login, "passwordTbx_LicenseUserLoginForm").Text = "s3cret";
                        Click(login, "loginBtn_LicenseUserLoginForm");
                    },
                    later => later.Close());

                Assert.Equal(3, dialogs.Count);
                Assert.StartsWith("FENRAREN LICENSE MANAGER :: Online licenses: ", dialogs[2]);
                Assert.Contains("Warning : You don't have any license fit for this module!", dialogs[2]);
                Assert.True(nagList.Enabled);
            }
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            Api.AddUser("buyer@example.com", "s3cret");
            using (var selection = ShownSelection())
            using (var login = new LicenseUserLoginForm(selection, _ventpack, null, "2024", "FDSK_BIM", "2024"))
            {
                login.Show();
                Find<TextBox>(login, "emailTbx_LicenseUserLoginForm").Text = "buyer@example.com";
                Find<TextBox>(login, "passwordTbx_LicenseUserLoginForm").Text = "guess";

                var dialogs = AnswerDialogs(() => Click(login, "loginBtn_LicenseUserLoginForm"));

                Assert.Empty(dialogs);
                Assert.Equal("The e-mail address or the password is wrong.", Find<Label>(login, "statusLbl_LicenseUserLoginForm").Text);
            }
        }

        /// <summary>Fills the three panels of the registration and moves on to the SMS code.</summary>
        private static void FillRegistration(LicenseRegistrationForm form, string email, string country = "Poland", string postCode = "00950", string phone = "601234567")
        {
            form.Show();
            Find<TextBox>(form, "EmailTbox").Text = email;
            Click(form, "NextStepBtn_LicenseRegistrationForm");
            Find<TextBox>(form, "NameTbox").Text = "Ada";
            Find<TextBox>(form, "SurnameTbox").Text = "Lovelace";
            Find<TextBox>(form, "CompanyTbox").Text = "Engines Ltd";
            Click(form, "NextStepBtn_LicenseRegistrationForm");
            Find<ComboBox>(form, "CountryCbox").SelectedItem = country;
            Find<TextBox>(form, "AddressLineOneTbox").Text = "Marszalkowska 1";
            Find<TextBox>(form, "CityTbox").Text = "Warsaw";
            Find<MaskedTextBox>(form, "PostCodeTbox").Text = postCode;
            Find<MaskedTextBox>(form, "PhoneTbox").Text = phone;
            Click(form, "NextStepBtn_LicenseRegistrationForm");
        }

        [Fact]
        public void RegistrationWithTheSmsCodeRegistersTheUserAndAsksForTheTrial()
        {
            using (var selection = ShownSelection())
            using (var form = new LicenseRegistrationForm(selection, _ventpack, null, "2024", "2024", "true"))
            {
                FillRegistration(form, "ada@example.com");
                Find<MaskedTextBox>(form, "ConfirmationCodeTB").Text = Verify.CodeSentTo("+48601234567");

                var dialogs = AnswerDialogs(() => Click(form, "SendDataBtn_LicenseRegistrationForm"));

                Assert.Equal(new[]
                {
                    "Phone confirmation: Your phone number is confirmed.",
                    "Trial activation error: The licence server allows no trial for this product.\r\nYou are registered, but the trial license could not be activated.",
                }, dialogs);
                Assert.True(Api.HasUser("ada@example.com"));
                Assert.True(new LicensingLibraryTools().IsFileExistInUserDataDir("user_resp.encr"));
                Assert.Contains("ada@example.com", new LicensingLibraryTools().GetUserRegistrationDataFromRegistry());
                Assert.False(form.Visible);
            }
        }

        [Fact]
        public void APostCodeWithLettersOutsidePolandIsKept()
        {
            using (var selection = ShownSelection())
            using (var form = new LicenseRegistrationForm(selection, _ventpack, null, "2024", "2024", "true"))
            {
                FillRegistration(form, "ian@example.com", "United Kingdom", "SW1A 2AA", "7911123456");

                Assert.NotNull(Verify.CodeSentTo("+447911123456"));
                Assert.Equal("SW1A 2AA", Find<MaskedTextBox>(form, "PostCodeTbox").Text);
            }
        }

        [Fact]
        public void WrongSmsCodeStopsTheRegistration()
        {
            using (var selection = ShownSelection())
            using (var form = new LicenseRegistrationForm(selection, _ventpack, null, "2024", "2024", "true"))
            {
                FillRegistration(form, "eve@example.com");
                string code = Verify.CodeSentTo("+48601234567");
                Find<MaskedTextBox>(form, "ConfirmationCodeTB").Text = code == "111111" ? "222222" : "111111";

                var dialogs = AnswerDialogs(() => Click(form, "SendDataBtn_LicenseRegistrationForm"));

                Assert.Equal(new[] { "Phone confirmation: The confirmation code is wrong. Try again." }, dialogs);
                Assert.False(Api.HasUser("eve@example.com"));
                Assert.True(form.Visible);
            }
        }

        [Fact]
        public void StatusShowsTheLicenceAndItsDetailsAndDeactivationChangesNothingActivated()
        {
            License license = new LicensingTools().GetProductLicenseData(_ventpack, null);
            using (var form = new LicenseProductLicenseStatusForm(license, null, "2024", "FDSK_BIM", "2024", ""))
            {
                form.Show();

                var productName = Find<Label>(form, "productNameLbl_LicenseStatusForm");
                var fullInfo = Find<Button>(form, "licenseFullInfoBtn_LicenseStatusForm");
                Assert.Equal("Ventpack", productName.Text);
                Assert.Equal("N/A", Find<Label>(form, "licenseIdInfoLbl_LicenseStatusForm").Text);
                Assert.False(Find<Button>(form, "licDeactivationBt_LicenseStatusForm").Enabled);

                var details = Assert.Single(AnswerDialogs(() => fullInfo.PerformClick()));
                Assert.Contains("Product name :: Ventpack", details);
                Assert.Contains("License key :: N/A", details);

                var deactivate = typeof(LicenseProductLicenseStatusForm).GetMethod("LicDeactivationBt_Click", BindingFlags.NonPublic | BindingFlags.Instance);
                var question = AnswerDialogs(() => deactivate.Invoke(form, new object[] { form, EventArgs.Empty }), DialogResult.Yes);

                Assert.Equal(new[] { "License deactivation: Are you sure to deactivate license?" }, question);
                Assert.Equal("N/A", productName.Text);
                Assert.False(fullInfo.Enabled);
                Assert.False(form.Visible);
            }
        }
    }
}
