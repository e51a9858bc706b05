/*
 * Shows the dashboard's list of report buttons. OnLoad enables each button only when
 * PrivilegesHelper reports the matching privilege. Each click handler opens its report form
 * modally and catches any exception thrown while the form is created or shown. It then shows only
 * that exception's message in an error box, so the dashboard stays open.
 */
using RPMS.Helpers;
using RPMS.Views.Reports;
using System;
using System.Windows.Forms;

namespace RPMS.Views.Dashboard
{
    public partial class ucReports : UserControl
    {
        public ucReports()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each of the seven buttons is checked against its own privilege. A button whose privilege
        /// is missing stays visible but disabled, so its Click handler cannot fire.
        /// </summary>
        private void AuthUserPrivileges()
        {
            btnAssmntRll.Enabled = PrivilegesHelper.HasPrivilege(Privileges.RprtAssmntRoll);
            btnMrrpa.Enabled = PrivilegesHelper.HasPrivilege(Privileges.RprtMrrpa);
            btnQrrpa.Enabled = PrivilegesHelper.HasPrivilege(Privileges.RprtQrrpa);
            btnRcrdAssmnt.Enabled = PrivilegesHelper.HasPrivilege(Privileges.RprtRcrdAssmnt);
            btnTxMpCtrlRll.Enabled = PrivilegesHelper.HasPrivilege(Privileges.RprtTaxMapCtrlRoll);
            btnNtcAssmnt.Enabled = PrivilegesHelper.HasPrivilege(Privileges.RprtNoticeAssmnt);
            btnOwnrRcrdCrd.Enabled = PrivilegesHelper.HasPrivilege(Privileges.RprtOwnershipRcrdCard);
        }

        /// <summary>
        /// The designer leaves every button enabled, so the privilege checks take effect only once
        /// this method runs.
        /// </summary>
        internal void OnLoad()
        {
            AuthUserPrivileges();
            this.ActiveControl = null;
        }

        private void btnOwnrRcrdCrd_Click(object sender, EventArgs e)
        {
            try
            {
                // The Notice of Assessment button opens this same owner-search form; only the
                // title string passed in differs.
                new frmOwnershipRecordCardSearchOwner("Ownership Record Card").ShowDialog();

            }
            catch (Exception ex)
            {

                Helper.MessageBoxError(ex.Message);
            }
        }

        private void btnTxMpCtrlRll_Click(object sender, EventArgs e)
        {
            try
            {
                new frmTaxMapControlRoll().ShowDialog();
            }
            catch (Exception ex)
            {

                Helper.MessageBoxError(ex.Message);
            }
        }

        private void btnAssmntRll_Click(object sender, EventArgs e)
        {
            try
            {
                new frmAssessmentRoll().ShowDialog();
            }
            catch (Exception ex)
            {

                Helper.MessageBoxError(ex.Message);
            }
        }

        private void btnRcrdAssmnt_Click(object sender, EventArgs e)
        {
            try
            {
                new frmRecordOfAssessment().ShowDialog();
            }
            catch (Exception ex)
            {

                Helper.MessageBoxError(ex.Message);
            }
        }

        private void btnNtcAssmnt_Click(object sender, EventArgs e)
        {
            try
            {
                new frmOwnershipRecordCardSearchOwner("Notice Of Assessment").ShowDialog();
            }
            catch (Exception ex)
            {

                Helper.MessageBoxError(ex.Message);
            }
        }

        private void btnMrrpa_Click(object sender, EventArgs e)
        {
            try
            {
                new frmMrrpa().ShowDialog();
            }
            catch (Exception ex)
            {

                Helper.MessageBoxError(ex.Message);
            }
        }

        private void btnQrrpa_Click(object sender, EventArgs e)
        {
            try
            {
                // As in the other handlers, ShowDialog blocks here until the report form closes,
                // and then control returns to the dashboard.
                new frmQrrpa().ShowDialog();
            }
            catch (Exception ex)
            {

                Helper.MessageBoxError(ex.Message);
            }
        }
    }
}
