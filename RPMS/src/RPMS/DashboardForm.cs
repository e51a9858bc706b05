using Microsoft.Reporting.WinForms;
using MySql.Data.MySqlClient;
using RPMS.Properties;
using RPMS.Views.Dashboard;
using RPMS.Views.SignIn;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace RPMS
{
    public partial class DashboardForm : Form
    {
        private frmSignIn loginForm;
        RPMS.Views.Dashboard.ucMyAccount ucMyAccount;
        RPMS.Views.Dashboard.ucTransactions ucTransactions;
        ucManage ucManage;
        ucReports ucReports;

        ucDashboard ucDashboard;

        public DashboardForm(frmSignIn loginForm)
        {
            Helper.LoadFormIcon(this);
            InitializeComponent();

            this.loginForm = loginForm;
            Helper.RemoveTabcontrolTabs(tbCtrlMain);
            // These assignments must follow InitializeComponent, because the designer fields are
            // null until it runs.
            ucMyAccount = ucMyAccount1;
            ucTransactions = ucTransactions1;
            ucDashboard = ucDashboard1;
            ucManage = ucManage1;
            ucReports = ucReports1;
        }
        /// <summary>
        /// This method get the selected tab page then call their corresponding user controls onload methods.
        /// Ex. 'Transactions' tabpage is select in the tabcontrol (tbCtlMain), 'ucTransactions' user control will also call its own onload method
        /// </summary>
        /// <param name="tabControl">The tab control whose selected page is loaded.</param>
        /// <param name="excludedTabPages">List of tabpages that the user dont need to refresh every time the tabs have be changed .
        /// </param>
        /// <remarks>
        /// Pages excluded won't refresh when the selected tab changes. Ex. 'Dashboard' tabpage have data that the user doesnt need to refresh every
        /// time the he change tabs, leave the excuded tabpage parameter empty or null for all page to refresh on the changing of tabs.
        /// </remarks>
        /// <returns>
        /// This method doesnt return anything.
        /// </returns>
        /// <example>
        /// Calling a method that passes null excludedtabpagess
        /// <code>LoadTabPagesContents(tbCtrlMain,null);</code>
        /// </example>
        private void LoadTabPagesContents(TabControl tabControl, List<string> excludedTabPages = null)
        {
            // SelectedTab is null when the control has no pages. The exception then reaches the
            // caller's catch.
            string selectedTabPageName = tabControl.SelectedTab.Name;
            // Cases match the designer's Name values, so renaming a tab page silently drops it to
            // the default case and nothing loads.
            switch (selectedTabPageName)
            {
                case "tbPgDashboard":
                    // This is the only case that checks the exclusion list. The other pages reload
                    // every time they are selected.
                    if (excludedTabPages == null || !excludedTabPages.Contains(selectedTabPageName))
                    {
                        ucDashboard.OnLoad();
                    }
                    break;
                case "tbPgTransactions":
                    ucTransactions.OnLoad();
                    break;
                case "tbPgMng":
                    ucManage.OnLoad();
                    break;
                case "tbPgReports":
                    ucReports.OnLoad();
                    break;
                case "tbPgMyAcc":
                    ucMyAccount.OnLoad();
                    break;
                default:
                    //Nothing to do.
                    break;
            }
        }
        private void DashboardForm_Load(object sender, EventArgs e)
        {
            try
            {
                // No exclusion list is passed here, so the dashboard gets its first load even
                // though later tab changes skip it.
                LoadTabPagesContents(tbCtrlMain);

                // If selectedServer is not set this throws, and the version label keeps its
                // designer text because the next line never runs.
                tlStrpLblServer.Text = RPMS.Helpers.ServerHelper.selectedServer.MunicipalityName;
                tlStrpLblVersion.Text = "Version: " + Helper.version;
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        #region EVENT HANDLERS PER USER CONTROL

        private void DashboardForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Sign-in is shown before the dashboard processes stop, so a failure in
                // TerminateProcessess still leaves sign-in visible.
                loginForm.Show();
                ucDashboard.TerminateProcessess();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }

        }
        private void tbCtrlMain_SelectedIndexChanged(object sender, EventArgs e)
        {

            try
            {
                // Only the dashboard page honours this list, so moving back to it keeps its data.
                // It is otherwise loaded only once, in DashboardForm_Load.
                List<string> excludedTabPages = new List<string> { "tbPgDashboard" };
                LoadTabPagesContents(tbCtrlMain, excludedTabPages);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }
        
        private void radBtnDashboard_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                tbCtrlMain.SelectedTab = tbPgDashboard;
            }
            catch(Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void radBtnTransactions_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                tbCtrlMain.SelectedTab = tbPgTransactions;
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void radBtnManage_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                tbCtrlMain.SelectedTab = tbPgMng;
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void radBtnReports_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                tbCtrlMain.SelectedTab = tbPgReports;
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void radBtnMyAcc_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                tbCtrlMain.SelectedTab = tbPgMyAcc;
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void btnLogout_Click(object sender, EventArgs e)
        {
            try
            {
                if (Helper.MessageBoxConfirm("Logout Now?"))
                {
                    // Close raises FormClosed, which also shows sign-in and stops the dashboard
                    // processes.
                    this.Close();
                    loginForm.Show();

                }
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void tlStrpWhatsNew_Click(object sender, EventArgs e)
        {
            try
            {
                // UseShellExecute must be true on .NET 8 so the link opens through the shell in
                // the default handler; otherwise Process.Start treats it as an executable path and
                // throws.
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo
                {
                    FileName = Helper.updateReleaseLnk,
                    UseShellExecute = true
                });
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }
        #endregion
    }
}
