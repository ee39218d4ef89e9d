using System.Windows.Forms;

namespace FENRAREN_ACTIVATOR.src.controller.Helpers
{
    /// <summary>Holds a control's layout and painting while many children are added to it.</summary>
    public static class LicensingDrawingTools
    {
        public static void SuspendDrawing(Control control) => control.SuspendLayout();

        public static void ResumeDrawing(Control control)
        {
            control.ResumeLayout(true);
            control.Refresh();
        }
    }
}
