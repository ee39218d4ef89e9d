/*
 * A wizard step that collects a postal address, phone and fax, with input masks driven by the
 * chosen country. The constructor fills the country list from
 * LicensingLibraryTools.CountryCodesMapping and preselects "Poland" when it is found. Choosing a
 * country sets the dial-code labels and masks, and the post-code mask in turn changes the
 * post-code length check. Address line one, city and post code are checked on every keystroke and
 * on leaving the box, and ValidateRequiredField repeats those checks for the caller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
namespace FENRAREN_ACTIVATOR.src
{
	public class RegistrationPanelThree : UserControl
	{
		private IContainer components;

		private TextBox AddressLineOneTbox;

		private Label requiredLbl_PanelThree;

		private Label address1Lbl_PanelThree;

		private Label infoLbl_PanelThree;

		private Label address2Lbl_PanelThree;

		private TextBox AddressLineTwoTbox;

		private Label cityLbl_PanelThree;

		private TextBox CityTbox;

		private TextBox RegionTbox;

		private Label regionLbl_PanelThree;

		private Label postCodeLbl_PanelThree;

		private Label countryLbl_PanelThree;

		private Label faxLbl_PanelThree;

		private Label phoneLbl_PanelThree;

		private Label stepLbl_PanelThree;

		private ErrorProvider ErrorErrProv;

		private MaskedTextBox PostCodeTbox;

		private MaskedTextBox PhoneTbox;

		private MaskedTextBox FaxTbox;

		private ComboBox CountryCbox;

		private Label PhoneDirNumLbl;

		private Label FaxDirNumLbl;

		public RegistrationPanelThree()
		{
			InitializeComponent();
			foreach (KeyValuePair<string, string> countryInfo in new LicensingLibraryTools().CountryCodesMapping)
			{
				CountryCbox.Items.Add(countryInfo.Key);
			}
			// Assigning SelectedIndex raises SelectedValueChanged, which sets the dial codes and
			// masks for the default country. If "Poland" is missing, FindString returns -1,
			// nothing is selected and the handler is not triggered.
			if (CountryCbox.SelectedIndex == -1)
			{
				CountryCbox.SelectedIndex = CountryCbox.FindString("Poland");
			}
		}

		public string GetAddressLineOne()
		{
			return AddressLineOneTbox.Text;
		}

		public string GetAddressLineTwo()
		{
			// An empty box is replaced by one space, written back into the control, so callers
			// never get an empty string; GetRegion and GetFax follow the same rule.
			if (string.IsNullOrEmpty(AddressLineTwoTbox.Text))
			{
				AddressLineTwoTbox.Text = " ";
			}
			return AddressLineTwoTbox.Text;
		}

		public string GetCity()
		{
			return CityTbox.Text;
		}

		public string GetRegion()
		{
			if (string.IsNullOrEmpty(RegionTbox.Text))
			{
				RegionTbox.Text = " ";
			}
			return RegionTbox.Text;
		}

		public string GetPostCode()
		{
			return PostCodeTbox.Text;
		}

		public string GetCountry()
		{
			// Throws NullReferenceException when no country is selected.
			return CountryCbox.SelectedItem.ToString();
		}

		public string GetPhone()
		{
			// Leading zeros are stripped from the typed number before the dial-code label is
			// prefixed, e.g. "+48" and "0123" give "+48123".
			return PhoneDirNumLbl.Text + PhoneTbox.Text.TrimStart('0');
		}

		public string GetFax()
		{
			if (string.IsNullOrEmpty(FaxTbox.Text))
			{
				FaxTbox.Text = " ";
			}
			// The prefix comes from PhoneDirNumLbl and is joined with a space, so an empty fax
			// yields "+48" followed by two spaces.
			return PhoneDirNumLbl.Text + " " + FaxTbox.Text;
		}

		private void StringTextboxField_Validating(object sender, CancelEventArgs e)
		{
			ValidateStringData((Control)sender);
		}

		private void StringTextboxField_TextChanged(object sender, EventArgs e)
		{
			ValidateStringData((Control)sender);
		}

		private void PostCodeTbox_Validating(object sender, CancelEventArgs e)
		{
			ValidatePostCodeData((Control)sender);
		}

		private void PostCodeTbox_TextChanged(object sender, EventArgs e)
		{
			ValidatePostCodeData((Control)sender);
		}

		private bool ValidateStringData(Control sender)
		{
			bool flag = true;
			try
			{
				// Rejects empty or too-short text and text made only of digits: "AB" and "123"
				// fail, while "A1b" passes. The error icon is set or cleared to match.
				if (sender.Text == "" || sender.Text == " " || sender.Text.Length < 3 || sender.Text.All(char.IsDigit))
				{
					ErrorErrProv.SetError(sender, Languages.RegistrationPanelThree_StringNameValidationError_Caption);
					flag = false;
				}
				else
				{
					ErrorErrProv.SetError(sender, "");
				}
			}
			catch
			{
				ErrorErrProv.SetError(sender, Languages.RegistrationPanelThree_StringNameValidationError_Caption);
				flag = false;
			}
			return flag;
		}

		private bool ValidatePostCodeData(Control sender)
		{
			bool flag = true;
			try
			{
				// At least five characters are needed with a mask, four without; the text read here
				// may include the mask's literal characters.
				if (sender.Text == "" || sender.Text == " " || sender.Text.Length < (PostCodeTbox.Mask.Length == 0 ? 4 : 5))
				{
					ErrorErrProv.SetError(sender, Languages.RegistrationPanelThree_PostCodeValidationError_Caption);
					flag = false;
				}
				else
				{
					ErrorErrProv.SetError(sender, "");
				}
			}
			catch
			{
				ErrorErrProv.SetError(sender, Languages.RegistrationPanelThree_PostCodeValidationError_Caption);
				flag = false;
			}
			return flag;
		}

		private void CountryCbox_SelectedValueChanged(object sender, EventArgs e)
		{
			LicensingLibraryTools licensingLibraryTools = new LicensingLibraryTools();
			try
			{
				string key = CountryCbox.SelectedItem.ToString();
				// A country missing from the mapping leaves dirCode null, so the labels and masks
				// keep their previous values.
				string dirCode = licensingLibraryTools.CountryCodesMapping.ContainsKey(key) ? licensingLibraryTools.CountryCodesMapping[key] : null;
				if (dirCode != null)
				{
					PhoneDirNumLbl.Text = "+" + dirCode;
					FaxDirNumLbl.Text = "+" + dirCode;
					// Code 48 gets grouped nine-digit phone masks and a "00-000" post code; every
					// other code gets eleven digits and a free-text post code.
					if (dirCode == "48")
					{
						PhoneTbox.Mask = "000 00 00 00";
						FaxTbox.Mask = "000 00 00 00";
						PostCodeTbox.Mask = "00-000";
					}
					else
					{
						PhoneTbox.Mask = "00000000000";
						FaxTbox.Mask = "00000000000";
						PostCodeTbox.Mask = "";
					}
				}
			}
			catch
			{
				// Reached when reading the selection throws, as with a null SelectedItem. It
				// restores the +48 prefixes and phone masks but leaves the post-code mask
				// unchanged.
				PhoneDirNumLbl.Text = "+48";
				FaxDirNumLbl.Text = "+48";
				PhoneTbox.Mask = "000 00 00 00";
				FaxTbox.Mask = "000 00 00 00";
			}
		}

		public bool ValidateRequiredField()
		{
			// && stops at the first failing field, so the fields after it keep whatever error icon
			// they already had.
			return ValidateStringData(AddressLineOneTbox) && ValidateStringData(CityTbox) && ValidatePostCodeData(PostCodeTbox);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FENRAREN_ACTIVATOR.src.RegistrationPanelThree));
			AddressLineOneTbox = new TextBox();
			requiredLbl_PanelThree = new Label();
			address1Lbl_PanelThree = new Label();
			infoLbl_PanelThree = new Label();
			address2Lbl_PanelThree = new Label();
			AddressLineTwoTbox = new TextBox();
			cityLbl_PanelThree = new Label();
			CityTbox = new TextBox();
			RegionTbox = new TextBox();
			regionLbl_PanelThree = new Label();
			postCodeLbl_PanelThree = new Label();
			countryLbl_PanelThree = new Label();
			faxLbl_PanelThree = new Label();
			phoneLbl_PanelThree = new Label();
			stepLbl_PanelThree = new Label();
			ErrorErrProv = new ErrorProvider(components);
			PostCodeTbox = new MaskedTextBox();
			PhoneTbox = new MaskedTextBox();
			CountryCbox = new ComboBox();
			FaxTbox = new MaskedTextBox();
			PhoneDirNumLbl = new Label();
			FaxDirNumLbl = new Label();
			((System.ComponentModel.ISupportInitialize)ErrorErrProv).BeginInit();
			SuspendLayout();
			resources.ApplyResources(AddressLineOneTbox, "AddressLineOneTbox");
			ErrorErrProv.SetIconPadding(AddressLineOneTbox, (int)resources.GetObject("AddressLineOneTbox.IconPadding"));
			AddressLineOneTbox.Name = "AddressLineOneTbox";
			AddressLineOneTbox.TextChanged += StringTextboxField_TextChanged;
			AddressLineOneTbox.Validating += StringTextboxField_Validating;
			resources.ApplyResources(requiredLbl_PanelThree, "requiredLbl_PanelThree");
			requiredLbl_PanelThree.Name = "requiredLbl_PanelThree";
			resources.ApplyResources(address1Lbl_PanelThree, "address1Lbl_PanelThree");
			address1Lbl_PanelThree.Name = "address1Lbl_PanelThree";
			resources.ApplyResources(infoLbl_PanelThree, "infoLbl_PanelThree");
			infoLbl_PanelThree.Name = "infoLbl_PanelThree";
			resources.ApplyResources(address2Lbl_PanelThree, "address2Lbl_PanelThree");
			address2Lbl_PanelThree.Name = "address2Lbl_PanelThree";
			resources.ApplyResources(AddressLineTwoTbox, "AddressLineTwoTbox");
			ErrorErrProv.SetIconPadding(AddressLineTwoTbox, (int)resources.GetObject("AddressLineTwoTbox.IconPadding"));
			AddressLineTwoTbox.Name = "AddressLineTwoTbox";
			resources.ApplyResources(cityLbl_PanelThree, "cityLbl_PanelThree");
			cityLbl_PanelThree.Name = "cityLbl_PanelThree";
			resources.ApplyResources(CityTbox, "CityTbox");
			ErrorErrProv.SetIconPadding(CityTbox, (int)resources.GetObject("CityTbox.IconPadding"));
			CityTbox.Name = "CityTbox";
			CityTbox.TextChanged += StringTextboxField_TextChanged;
			CityTbox.Validating += StringTextboxField_Validating;
			resources.ApplyResources(RegionTbox, "RegionTbox");
			RegionTbox.Name = "RegionTbox";
			resources.ApplyResources(regionLbl_PanelThree, "regionLbl_PanelThree");
			regionLbl_PanelThree.Name = "regionLbl_PanelThree";
			resources.ApplyResources(postCodeLbl_PanelThree, "postCodeLbl_PanelThree");
			postCodeLbl_PanelThree.Name = "postCodeLbl_PanelThree";
			resources.ApplyResources(countryLbl_PanelThree, "countryLbl_PanelThree");
			countryLbl_PanelThree.Name = "countryLbl_PanelThree";
			resources.ApplyResources(faxLbl_PanelThree, "faxLbl_PanelThree");
			faxLbl_PanelThree.Name = "faxLbl_PanelThree";
			resources.ApplyResources(phoneLbl_PanelThree, "phoneLbl_PanelThree");
			phoneLbl_PanelThree.Name = "phoneLbl_PanelThree";
			resources.ApplyResources(stepLbl_PanelThree, "stepLbl_PanelThree");
			stepLbl_PanelThree.Name = "stepLbl_PanelThree";
			ErrorErrProv.ContainerControl = this;
			resources.ApplyResources(PostCodeTbox, "PostCodeTbox");
			ErrorErrProv.SetIconPadding(PostCodeTbox, (int)resources.GetObject("PostCodeTbox.IconPadding"));
			PostCodeTbox.Name = "PostCodeTbox";
			PostCodeTbox.TextChanged += PostCodeTbox_TextChanged;
			PostCodeTbox.Validating += PostCodeTbox_Validating;
			resources.ApplyResources(PhoneTbox, "PhoneTbox");
			ErrorErrProv.SetIconPadding(PhoneTbox, (int)resources.GetObject("PhoneTbox.IconPadding"));
			PhoneTbox.Name = "PhoneTbox";
			CountryCbox.AutoCompleteMode = AutoCompleteMode.Suggest;
			resources.ApplyResources(CountryCbox, "CountryCbox");
			CountryCbox.FormattingEnabled = true;
			ErrorErrProv.SetIconPadding(CountryCbox, (int)resources.GetObject("CountryCbox.IconPadding"));
			CountryCbox.Name = "CountryCbox";
			CountryCbox.SelectedValueChanged += CountryCbox_SelectedValueChanged;
			resources.ApplyResources(FaxTbox, "FaxTbox");
			FaxTbox.Name = "FaxTbox";
			resources.ApplyResources(PhoneDirNumLbl, "PhoneDirNumLbl");
			PhoneDirNumLbl.Name = "PhoneDirNumLbl";
			resources.ApplyResources(FaxDirNumLbl, "FaxDirNumLbl");
			FaxDirNumLbl.Name = "FaxDirNumLbl";
			resources.ApplyResources(this, "$this");
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(FaxDirNumLbl);
			Controls.Add(PhoneDirNumLbl);
			Controls.Add(CountryCbox);
			Controls.Add(FaxTbox);
			Controls.Add(PhoneTbox);
			Controls.Add(PostCodeTbox);
			Controls.Add(stepLbl_PanelThree);
			Controls.Add(faxLbl_PanelThree);
			Controls.Add(phoneLbl_PanelThree);
			Controls.Add(countryLbl_PanelThree);
			Controls.Add(postCodeLbl_PanelThree);
			Controls.Add(RegionTbox);
			Controls.Add(regionLbl_PanelThree);
			Controls.Add(CityTbox);
			Controls.Add(cityLbl_PanelThree);
			Controls.Add(AddressLineTwoTbox);
			Controls.Add(address2Lbl_PanelThree);
			Controls.Add(AddressLineOneTbox);
			Controls.Add(requiredLbl_PanelThree);
			Controls.Add(address1Lbl_PanelThree);
			Controls.Add(infoLbl_PanelThree);
			Name = "RegistrationPanelThree";
			((System.ComponentModel.ISupportInitialize)ErrorErrProv).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
