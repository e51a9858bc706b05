using RPMS.Views.SignIn;
using System;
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
            Application.Run(new frmSignIn());
        }
    }
}
