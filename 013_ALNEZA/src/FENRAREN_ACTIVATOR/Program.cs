using System;
using System.Windows.Forms;
using FENRAREN_ACTIVATOR.src;

namespace FENRAREN_ACTIVATOR
{
    internal static class Program
    {
        /// <summary>
        /// Started by the host application with: the installed modules ("MODULE|versionGuid", separated
        /// by ';'), module version, environment, environment version, language, the owner window's
        /// handle and, optionally, "true" to confirm the phone number at registration.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            string Arg(int index) => index < args.Length ? args[index] : string.Empty;
            long.TryParse(Arg(5), out long ownerWindow);
            Application.EnableVisualStyles();
            Application.Run(new LicenseNagScreenList(Arg(0).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries),
                Arg(1), Arg(2), Arg(3), Arg(4), new IntPtr(ownerWindow), Arg(6)));
        }
    }
}
