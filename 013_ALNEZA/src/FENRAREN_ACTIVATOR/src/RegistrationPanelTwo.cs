/*
 * A wizard step that collects name, surname and company, plus an optional web address, position
 * and department. Name, surname and company are checked by ValidateStringData on each keystroke
 * and on leaving the box, which shows or clears an error icon. ValidateRequiredField runs the same
 * check over all three for the caller. The optional getters write a single space into an empty box
 * before returning it.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
namespace FENRAREN_ACTIVATOR.src
{
	public class RegistrationPanelTwo : UserControl
	{
		private IContainer components;

		private TextBox DepartmentTbox;

		private Label departmentLbl_PanelTwo;

		private TextBox PositionTbox;

		private Label positionLbl_PanelTwo;

		private TextBox WwwTbox;

		private Label wwwLbl_PanelTwo;

		private TextBox CompanyTbox;

		private Label companyLbl_PanelTwo;

		private TextBox SurnameTbox;

		private Label surnameLbl_PanelTwo;

		private TextBox NameTbox;

		private Label requiredLbl_PanelTwo;

		private Label nameLbl_PanelTwo;

		private Label infoLbl_PanelTwo;

		private Label stepLbl_PanelTwo;

		private ErrorProvider ErrorErrProv;

		public RegistrationPanelTwo()
		{
			InitializeComponent();
		}

		public string GetName()
		{
			return NameTbox.Text;
		}

		public string GetSurname()
		{
			return SurnameTbox.Text;
		}

		public string GetCompany()
		{
			return CompanyTbox.Text;
		}

		public string GetWWW()
		{
			// Because the space is written back into the box, later reads also see " " rather than
			// an empty string.
			if (string.IsNullOrEmpty(WwwTbox.Text))
			{
				WwwTbox.Text = " ";
			}
			return WwwTbox.Text;
		}

		public string GetPosition()
		{
			if (string.IsNullOrEmpty(PositionTbox.Text))
			{
				PositionTbox.Text = " ";
			}
			return PositionTbox.Text;
		}

		public string GetDepartment()
		{
			if (string.IsNullOrEmpty(DepartmentTbox.Text))
			{
				DepartmentTbox.Text = " ";
			}
			return DepartmentTbox.Text;
		}

		private void StringTextboxField_Validating(object sender, CancelEventArgs e)
		{
			ValidateStringData((Control)sender);
		}

		public bool ValidateStringData(Control sender)
		{
			bool flag = true;
			try
			{
				// Same rule as the address fields: at least three characters and not all digits,
				// so "Al" and "1234" fail.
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

		private void StringTextboxField_TextChanged(object sender, EventArgs e)
		{
			ValidateStringData((Control)sender);
		}

		public bool ValidateRequiredField()
		{
			// Stops at the first invalid field; company is checked last.
			return ValidateStringData(NameTbox) && ValidateStringData(SurnameTbox) && ValidateStringData(CompanyTbox);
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
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FENRAREN_ACTIVATOR.src.RegistrationPanelTwo));
			DepartmentTbox = new TextBox();
			departmentLbl_PanelTwo = new Label();
			PositionTbox = new TextBox();
			positionLbl_PanelTwo = new Label();
			WwwTbox = new TextBox();
			wwwLbl_PanelTwo = new Label();
			CompanyTbox = new TextBox();
			companyLbl_PanelTwo = new Label();
			SurnameTbox = new TextBox();
			surnameLbl_PanelTwo = new Label();
			NameTbox = new TextBox();
			requiredLbl_PanelTwo = new Label();
			nameLbl_PanelTwo = new Label();
			infoLbl_PanelTwo = new Label();
			stepLbl_PanelTwo = new Label();
			ErrorErrProv = new ErrorProvider(components);
			((System.ComponentModel.ISupportInitialize)ErrorErrProv).BeginInit();
			SuspendLayout();
			resources.ApplyResources(DepartmentTbox, "DepartmentTbox");
			ErrorErrProv.SetIconPadding(DepartmentTbox, (int)resources.GetObject("DepartmentTbox.IconPadding"));
			DepartmentTbox.Name = "DepartmentTbox";
			resources.ApplyResources(departmentLbl_PanelTwo, "departmentLbl_PanelTwo");
			departmentLbl_PanelTwo.Name = "departmentLbl_PanelTwo";
			resources.ApplyResources(PositionTbox, "PositionTbox");
			ErrorErrProv.SetIconPadding(PositionTbox, (int)resources.GetObject("PositionTbox.IconPadding"));
			PositionTbox.Name = "PositionTbox";
			resources.ApplyResources(positionLbl_PanelTwo, "positionLbl_PanelTwo");
			positionLbl_PanelTwo.Name = "positionLbl_PanelTwo";
			resources.ApplyResources(WwwTbox, "WwwTbox");
			ErrorErrProv.SetIconPadding(WwwTbox, (int)resources.GetObject("WwwTbox.IconPadding"));
			WwwTbox.Name = "WwwTbox";
			resources.ApplyResources(wwwLbl_PanelTwo, "wwwLbl_PanelTwo");
			wwwLbl_PanelTwo.Name = "wwwLbl_PanelTwo";
			resources.ApplyResources(CompanyTbox, "CompanyTbox");
			ErrorErrProv.SetIconPadding(CompanyTbox, (int)resources.GetObject("CompanyTbox.IconPadding"));
			CompanyTbox.Name = "CompanyTbox";
			CompanyTbox.TextChanged += StringTextboxField_TextChanged;
			CompanyTbox.Validating += StringTextboxField_Validating;
			resources.ApplyResources(companyLbl_PanelTwo, "companyLbl_PanelTwo");
			companyLbl_PanelTwo.Name = "companyLbl_PanelTwo";
			resources.ApplyResources(SurnameTbox, "SurnameTbox");
			ErrorErrProv.SetIconPadding(SurnameTbox, (int)resources.GetObject("SurnameTbox.IconPadding"));
			SurnameTbox.Name = "SurnameTbox";
			SurnameTbox.TextChanged += StringTextboxField_TextChanged;
			SurnameTbox.Validating += StringTextboxField_Validating;
			resources.ApplyResources(surnameLbl_PanelTwo, "surnameLbl_PanelTwo");
			surnameLbl_PanelTwo.Name = "surnameLbl_PanelTwo";
			resources.ApplyResources(NameTbox, "NameTbox");
			ErrorErrProv.SetIconPadding(NameTbox, (int)resources.GetObject("NameTbox.IconPadding"));
			NameTbox.Name = "NameTbox";
			NameTbox.TextChanged += StringTextboxField_TextChanged;
			NameTbox.Validating += StringTextboxField_Validating;
			resources.ApplyResources(requiredLbl_PanelTwo, "requiredLbl_PanelTwo");
			requiredLbl_PanelTwo.Name = "requiredLbl_PanelTwo";
			resources.ApplyResources(nameLbl_PanelTwo, "nameLbl_PanelTwo");
			nameLbl_PanelTwo.Name = "nameLbl_PanelTwo";
			resources.ApplyResources(infoLbl_PanelTwo, "infoLbl_PanelTwo");
			infoLbl_PanelTwo.Name = "infoLbl_PanelTwo";
			resources.ApplyResources(stepLbl_PanelTwo, "stepLbl_PanelTwo");
			stepLbl_PanelTwo.Name = "stepLbl_PanelTwo";
			ErrorErrProv.ContainerControl = this;
			resources.ApplyResources(this, "$this");
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(stepLbl_PanelTwo);
			Controls.Add(DepartmentTbox);
			Controls.Add(departmentLbl_PanelTwo);
			Controls.Add(PositionTbox);
			Controls.Add(positionLbl_PanelTwo);
			Controls.Add(WwwTbox);
			Controls.Add(wwwLbl_PanelTwo);
			Controls.Add(CompanyTbox);
			Controls.Add(companyLbl_PanelTwo);
			Controls.Add(SurnameTbox);
			Controls.Add(surnameLbl_PanelTwo);
			Controls.Add(NameTbox);
			Controls.Add(requiredLbl_PanelTwo);
			Controls.Add(nameLbl_PanelTwo);
			Controls.Add(infoLbl_PanelTwo);
			Name = "RegistrationPanelTwo";
			((System.ComponentModel.ISupportInitialize)ErrorErrProv).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
