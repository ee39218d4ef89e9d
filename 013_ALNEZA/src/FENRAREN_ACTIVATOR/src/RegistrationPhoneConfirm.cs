/*
 * Runs the phone-confirmation step of a license registration. The owning form reads the typed code
 * through GetConfirmationCode and checks it with ValidateRequiredField, which marks the box
 * through the error provider. After StartTimer, a one-second timer counts down from ten minutes
 * and shows the time left. When the time runs out, it shows an error dialog and closes the parent
 * form.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace FENRAREN_ACTIVATOR.src
{
    public partial class RegistrationPhoneConfirm : UserControl
    {
        // reference to parent
        private LicenseRegistrationForm _parent;

        /// <summary>
        /// Seconds left to enter the code. Each tick lowers it by one, and nothing here resets it,
        /// so restarting the timer continues from the current value.
        /// </summary>
        private int _count = 600; // 600s

        public RegistrationPhoneConfirm(LicenseRegistrationForm parent)
        {
            InitializeComponent();
            _parent = parent;
        }

        public string GetConfirmationCode()
        {
            // Drops the mask's dashes and the surrounding spaces, so "12-345" becomes "12345".
            return ConfirmationCodeTB.Text.Replace("-", "").Trim();
        }

        public bool ValidateCode(Control sender)
        {
            var valid = true;

            try
            {
                if (sender.Text == "" || sender.Text == " " || sender.Text.Length < 5
                    || sender.Text.All(char.IsDigit))
                {
                    ErrorErrProv.SetError(sender,Languages.RegistrationPhoneConfirm_CodeValidationError_Caption);
                    valid = false;
                }
                else
                {
                    ErrorErrProv.SetError(sender, "");
                }
            }
            catch
            {
                // Any exception while reading the text counts as an invalid code and is flagged
                // the same way as a failed check.
                ErrorErrProv.SetError(sender, Languages.RegistrationPhoneConfirm_CodeValidationError_Caption);
                valid = false;
            }

            return valid;
        }

        public bool ValidateRequiredField()
        {
            var valid = true;
            valid &= ValidateCode(this.ConfirmationCodeTB);

            return valid;
        }

        private void TimerTmr_Tick(object sender, EventArgs e)
        {
            _count--;
            // The timer is stopped first and re-enabled only while time remains, so at zero it
            // stays off and the dialog appears once. For example, 65 seconds left shows "1:05
            // min.".
            TimerTmr.Stop();

            if (_count != 0 && _count > 0)
            {
                timerLbl_PanelConfirm.Text = (_count / 60) + ":" + ((_count % 60) >= 10 ? (_count % 60).ToString() : "0" + (_count % 60)) + " min.";
                timerLbl_PanelConfirm.Refresh();
                TimerTmr.Enabled = true;
            }
            else if (MessageBox.Show(Languages.RegistrationPhoneConfirm_PhoneNumberConfirmationError_DBox_Content,Languages.RegistrationPhoneConfirm_PhoneNumberConfirmationError_DBox_Header,MessageBoxButtons.OK,MessageBoxIcon.Error)==DialogResult.OK)
            {
                _parent.Close();
            }

            timerLbl_PanelConfirm.Refresh();
        }

        public void StartTimer()
        {
            TimerTmr.Enabled = true;
        }
        public void StopTimer()
        {
            this.TimerTmr.Stop();
            this.TimerTmr.Enabled = false;
        }
    }
}
