using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace RPMS.Tests
{
    /// <summary>
    /// Drives forms the way a person does: clicks Save, and closes and reads the message box the form
    /// raises, so a modal box does not block the run. Relies on Mono's own message box form.
    /// </summary>
    internal static class FormDriver
    {
        /// <summary>
        /// Runs the action while a timer closes every message box that opens; returns the first one's
        /// text, or null when none opened. An answer given is the button the box returns, e.g. Yes.
        /// The timer keeps running: a box closed before Mono has shown it stays open, and is closed
        /// again on the next tick.
        /// </summary>
        internal static string CloseMessageBox(Action action, DialogResult answer = DialogResult.None)
        {
            string text = null;
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (open.GetType().Name == "MessageBoxForm" && open.Visible)
                    {
                        text ??= open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(open) as string ?? open.Text;
                        open.DialogResult = answer;
                        open.Close();
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return text;
        }

        /// <summary>
        /// Shows the form, clicks Save (the handler named, where a form names it otherwise) and
        /// returns the text of the message box it raised.
        /// </summary>
        internal static string Save(Form form, string handler = "btnSave_Click")
        {
            form.Show();
            return Click(form, handler);
        }

        /// <summary>
        /// Invokes a form's or control's own handler and returns the text of a message box it raised
        /// (answered as given, e.g. Yes to a confirmation).
        /// </summary>
        internal static string Click(object target, string handler, DialogResult answer = DialogResult.None)
        {
            return CloseMessageBox(() => target.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(target, new object[] { target, EventArgs.Empty }), answer);
        }

        /// <summary>
        /// Shows a form, failing on any message box its Load raises.
        /// </summary>
        internal static void Open(Form form)
        {
            string message = CloseMessageBox(form.Show);
            Assert.True(message == null, form.Name + ": " + message);
        }

        /// <summary>
        /// A form's or control's private field, e.g. a designer control.
        /// </summary>
        internal static T Field<T>(object target, string name) =>
            (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);

        /// <summary>
        /// A name or code of the test's own, so runs don't collide with seeded or earlier rows.
        /// </summary>
        internal static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 6);

        /// <summary>
        /// The field control a host form keeps in a private field.
        /// </summary>
        internal static T Uc<T>(Form form) =>
            (T)form.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).First(f => f.FieldType == typeof(T)).GetValue(form);
    }
}
