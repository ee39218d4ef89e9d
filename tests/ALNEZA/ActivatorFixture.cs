using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Stubs;
using Xunit;

namespace Tests.ALNEZA
{
    [CollectionDefinition("ALNEZA forms", DisableParallelization = true)]
    public class FormsCollection
    {
    }

    /// <summary>
    /// The activator's surroundings for one test: the licensing web API and SMS verification
    /// stand-ins with two product versions, and the activator's settings pointing at them.
    /// </summary>
    public abstract class ActivatorFixture : IDisposable
    {
        protected const string BimModule = "FDSK_BIM|bd5609b3-4aa6-497e-b6c3-f4d2a7e53f37";
        protected const string VentpackModule = "FDSK_VNP|3f9d905c-6f1f-47b2-8da9-a7893e016b93";

        protected readonly LicensingApiStub Api = new LicensingApiStub();
        protected readonly TwilioVerifyStub Verify = new TwilioVerifyStub();

        protected ActivatorFixture()
        {
            Api.AddProductVersion("40e66ad3-14f6-4652-9eb3-b145a3dc6ff3", "YOUR_FDBIM_PRODUCT_ID", "FENRAREN BIM 2024", ("VersionStr", true, "2024"));
            Api.AddProductVersion("36c59e70-0ee9-4631-a2e3-2533a7d68995", "YOUR_FDVENT_PRODUCT_ID", "Ventpack 2024", ("VersionStr", true, "2024"));
            Environment.SetEnvironmentVariable("FENRAREN_LICENSING_API_URI", Api.ApiUri.AbsoluteUri);
            Environment.SetEnvironmentVariable("FENRAREN_TWILIO_VERIFY_URI", Verify.BaseAddress.AbsoluteUri);
        }

        public void Dispose()
        {
            Api.Dispose();
            Verify.Dispose();
        }

        protected static T Find<T>(Control root, string name) where T : Control => (T)root.Controls.Find(name, true).Single();

        /// <summary>
        /// Runs the action and answers every modal dialog it opens with the given result; returns
        /// each dialog as its title and the texts it shows.
        /// </summary>
        protected static List<string> AnswerDialogs(Action action, DialogResult answer = DialogResult.OK) =>
            Drive(action, dialog => dialog.DialogResult = answer);

        /// <summary>
        /// Runs the action and hands each modal dialog that comes to the top to the next step, the
        /// last step taking all later ones; returns each as its title and the texts it shows.
        /// </summary>
        protected static List<string> Drive(Action action, params Action<Form>[] steps)
        {
            var seen = new List<string>();
            Form top = null;
            using (var timer = new Timer { Interval = 20 })
            {
                timer.Tick += (s, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                    if (dialog == null || dialog == top)
                        return;
                    top = dialog;
                    var message = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(dialog);
                    seen.Add(dialog.Text + ": " + (message ?? string.Join(" | ", dialog.Controls.Cast<Control>().SelectMany(Texts))));
                    // A step may open a nested dialog, so it runs from the dialog's own loop, not this tick.
                    dialog.BeginInvoke(steps[Math.Min(seen.Count, steps.Length) - 1], dialog);
                };
                timer.Start();
                action();
            }
            return seen;
        }

        protected static IEnumerable<string> Texts(Control control) =>
            new[] { control.Text }
                .Concat((control as ToolStrip)?.Items.Cast<ToolStripItem>().Select(i => i.Text) ?? Enumerable.Empty<string>())
                .Concat(control.Controls.Cast<Control>().SelectMany(Texts))
                .Where(t => !string.IsNullOrEmpty(t));
    }
}
