/*
 * Dashboard page that opens the transaction windows, each as a modal dialog. Land, building,
 * machinery and consolidation open their own entry forms directly. Subdivision, reassessment,
 * transfer and reclassification all open the same property search form, which gets this control as
 * its first argument and a mode string that tells the four apart. Every handler wraps its launch
 * in a try/catch that turns an exception into an error message box, so a window that fails to open
 * leaves the page usable. The handlers share no state and need no call order beyond
 * InitializeComponent running in the constructor.
 */
using RPMS.Shared;
using RPMS.Views.Transactions.Consolidation;
using RPMS.Views.Transactions.RealProperties.Building;
using RPMS.Views.Transactions.RealProperties.Land;
using RPMS.Views.Transactions.RealProperties.Machinery;
using System;
using System.Windows.Forms;

namespace RPMS.Views.Dashboard
{
    /// <summary>
    /// Transactions page: one button per transaction. No privilege gates these buttons.
    /// </summary>
    public partial class ucTransactions : UserControl
    {
        public ucTransactions()
        {
            InitializeComponent();
        }

        internal void OnLoad()
        {
            // Setting ActiveControl to null takes focus off every child control, so no button
            // starts out focused when the page is shown.
            this.ActiveControl = null;
        }

        /// <summary>
        /// Each handler opens its form modally. Subdivision, reassessment, transfer and
        /// reclassification start from the property search, which opens the transaction form for
        /// the record picked.
        /// </summary>
        private void btnLand_Click(object sender, EventArgs e)
        {
            try
            {
                // ShowDialog blocks this handler until the land form closes, and any exception
                // raised while the form is built or shown goes to the catch below.
                new frmLand().ShowDialog();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void btnBuilding_Click(object sender, EventArgs e)
        {
            try
            {
                new frmBuilding().ShowDialog();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void btnMachinery_Click(object sender, EventArgs e)
        {
            try
            {
                new frmMachinery().ShowDialog();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void btnConsolidation_Click(object sender, EventArgs e)
        {
            try
            {
                new frmConsolidation().ShowDialog();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void btnSubdivision_Click(object sender, EventArgs e)
        {
            try
            {
                // The mode string is passed exactly as written, so its spelling is what the search
                // form receives to choose the transaction. The three handlers below differ from
                // this one only in this literal.
                new frmSearchProperties(this, "Subdivision").ShowDialog();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void btnReassessment_Click(object sender, EventArgs e)
        {
            try
            {
                new frmSearchProperties(this, "Reassessment").ShowDialog();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void btnTransfer_Click(object sender, EventArgs e)
        {
            try
            {
                new frmSearchProperties(this, "Transfer").ShowDialog();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void btnReclassification_Click(object sender, EventArgs e)
        {
            try
            {
                new frmSearchProperties(this, "Reclassification").ShowDialog();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }
    }
}
