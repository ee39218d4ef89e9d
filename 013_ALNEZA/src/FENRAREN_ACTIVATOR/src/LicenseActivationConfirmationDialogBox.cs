using System.Drawing;
using System.Windows.Forms;

namespace FENRAREN_ACTIVATOR.src
{
    /// <summary>Tells the user what the licensing library answered to an activation.</summary>
    public class LicenseActivationConfirmationDialogBox : Form
    {
        public LicenseActivationConfirmationDialogBox(string message)
        {
            var okBtn = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(new Label { Name = "messageLbl_ConfirmationDialogBox", Text = message, Dock = DockStyle.Fill, Padding = new Padding(12), TextAlign = ContentAlignment.MiddleLeft });
            Controls.Add(okBtn);
            AcceptButton = okBtn;
            ClientSize = new Size(380, 130);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = Languages.LicenseActivationConfirmationDialogBox_Header;
        }
    }
}
