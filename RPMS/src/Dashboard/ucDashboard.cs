using RPMS.Data;
using RPMS.Helpers;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace RPMS.Views.Dashboard
{
    /// <summary>
    /// Dashboard page: the summary cards, the figures per barangay and the figures per actual use,
    /// all for the year in Helper.grYear.
    /// </summary>
    public partial class ucDashboard : UserControl
    {
        public ucDashboard()
        {
            InitializeComponent();
            Helper.DatagridDefaultStyle(dgBarangays, false);
        }

        /// <summary>
        /// Not the Control.OnLoad override; DashboardForm calls it when the page is first shown.
        /// The two grids load on background workers, so the page stays usable while they fill.
        /// </summary>
        internal void OnLoad()
        {
            ucRptCards1.OnLoad();
            InitiateBarangayData();
            ucActualUseDashboard1.OnLoad();
        }

        /// <summary>
        /// Asks both background loads to stop; called when the main window closes.
        /// </summary>
        internal void TerminateProcessess()
        {
            if (backgroundWorker1.IsBusy)
            {
                backgroundWorker1.CancelAsync();
            }
            ucActualUseDashboard1.TerminateProgress();
        }

        private void InitiateBarangayData()
        {
            // A call made while a load is running is ignored rather than queued.
            if (!backgroundWorker1.IsBusy)
            {
                progressBar1.Value = 0;
                backgroundWorker1.RunWorkerAsync(ServerHelper.selectedServer.MunicipalityName);
            }
        }

        private DataTable DtBarangayDash()
        {
            return new DataTable()
            {
                Columns = { { "id", typeof(int)},{ "code", typeof(string)},
                {"name", typeof(string)},{ "rpu_no", typeof(int)},
                    {"assessed_value", typeof(decimal)},{"total_market_value", typeof(decimal)},
                    {"land_area", typeof(decimal)} }
            };
        }

        /// <summary>
        /// Runs on a worker thread and touches no controls. The table goes back through e.Result
        /// and is bound in RunWorkerCompleted on the UI thread.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            DataTable dtBarangay = DtBarangayDash();
            DataTable records = Factory.BarangayRepository().GetRecordsPerMunicipalityName(e.Argument.ToString());
            int records_number = records.Rows.Count;
            int counter = 0;
            foreach (DataRow row in records.Rows)
            {
                if (backgroundWorker1.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                int id = Convert.ToInt32(row["id"]);

                // Land area is the appraised area of every active land property of the barangay.
                decimal land_area = 0;
                foreach (DataRow land in Factory.LandPropertiesRepository().GetViewRecordsPerBarangay((short)id, Helper.grYear).Rows)
                {
                    land_area += Factory.LandAppraisalRepository().SumLandAreaPerLandPropertiesId(Convert.ToInt32(land["land_properties_id"]));
                }

                DataRow insertRow = dtBarangay.NewRow();
                insertRow["id"] = id;
                insertRow["code"] = row["code"];
                insertRow["name"] = row["name"];
                insertRow["rpu_no"] = Factory.RealPropertiesRepository().CountPerBarangay(id, Helper.grYear);
                insertRow["assessed_value"] = Factory.RealPropertiesRepository().SumAssessedValuePerBarangay(id, Helper.grYear);
                insertRow["total_market_value"] = Factory.RealPropertiesRepository().SumMarketValuePerBarangay(id);
                insertRow["land_area"] = land_area;
                dtBarangay.Rows.Add(insertRow);
                counter++;
                Helper.ProgressCounter(backgroundWorker1, records_number, counter, "");
            }
            e.Result = dtBarangay;
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Reading e.Result after a cancelled or failed run throws, so these checks come first.
            if (e.Cancelled) return;
            if (e.Error != null)
            {
                Helper.MessageBoxError(e.Error.Message);
                return;
            }
            if (e.Result is not DataTable results) return;
            HelperLoadRecords.DatagridViewDashboardBarangays(dgBarangays, results);
            dgBarangays.CurrentCell = dgBarangays.FirstDisplayedCell;
        }
    }
}
