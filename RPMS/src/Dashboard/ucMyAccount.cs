/*
 * Fills the account panel from UserHelper.loggedUser: the full name, the role name in the bold
 * header label, a greeting picked by local hour, and one bullet line per privilege. None of this
 * is read until OnLoad runs.
 */
using RPMS.Helpers;
using System;
using System.Text;
using System.Windows.Forms;

namespace RPMS.Views.Dashboard
{
    public partial class ucMyAccount : UserControl
    {
        public ucMyAccount()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Call only after a user is logged in. Clearing ActiveControl at the end leaves no control
        /// on the panel focused.
        /// </summary>
        internal void OnLoad()
        {
            lblUserName.Text = UserHelper.loggedUser.FullName;
            lblPrivileges.Text = UserHelper.loggedUser.RoleName;

            LoadGreetings();
            LoadUserPrivileges();
            this.ActiveControl = null;
        }

        private void LoadGreetings()
        {
            string str = "";
            // Local hours 0–11 give "Good Morning", 12–17 give "Good Afternoon" and 18–23 give
            // "Good Evening". For example, hour 17 still counts as afternoon.
            int currentHour = DateTime.Now.Hour;
            if (currentHour < 12)
            {
                str = "Good Morning";
            }
            else if (currentHour < 18)
            {
                str = "Good Afternoon";
            }
            else
            {
                str = "Good Evening";
            }

            lblGreetings.Text = str + "!";
        }

        private void LoadUserPrivileges()
        {
            StringBuilder builder = new StringBuilder();

            foreach (var privilege in UserHelper.loggedUser.UserPriviledges)
            {
                builder.AppendLine($"- {privilege}");
            }

            // An empty privilege list appends nothing, so the "- No Privileges" placeholder is
            // shown instead.
            rchTxtBxPrivileges.Text = builder.Length < 1 ? "- No Privileges" : builder.ToString();
        }
    }
}
