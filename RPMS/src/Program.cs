using RPMS.Views.SignIn;
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace RPMS
{
    internal static class Program
    {
        /// <summary>
        /// The sign-in form is the start form; it opens the dashboard and stays hidden behind it.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The forms were laid out in Segoe UI 9pt (AutoScaleDimensions 7x15). Mono's default font is 8.25pt, so
            // AutoScaleMode.Font shrinks 23px buttons to 21px, too short for Mono to draw their text. Mono has no
            // public setter for the default font (Application.SetDefaultFont came in .NET 6), so its theme's is set.
            var theme = typeof(Control).Assembly.GetType("System.Windows.Forms.ThemeEngine")?.GetProperty("Current", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)?.GetValue(null);
            typeof(Control).Assembly.GetType("System.Windows.Forms.Theme")?.GetField("default_font", BindingFlags.Instance | BindingFlags.NonPublic)?.SetValue(theme, new Font("Segoe UI", 9F));
            // Mono validates every field of a form on WM_CLOSE (title bar X), so an Add dialog cleared after a save
            // could not be closed. .NET validates no field when a dialog is closed, so it is closed as Cancel does.
            Application.AddMessageFilter(new DialogCloseFilter());
            Application.Run(new frmSignIn());
        }

        private class DialogCloseFilter : IMessageFilter
        {
            public bool PreFilterMessage(ref Message m)
            {
                if (m.Msg != 0x10 || Control.FromHandle(m.HWnd) is not Form { Modal: true } form || form != Form.ActiveForm)
                    return false;

                form.DialogResult = DialogResult.Cancel;
                return true;
            }
        }
    }
}
