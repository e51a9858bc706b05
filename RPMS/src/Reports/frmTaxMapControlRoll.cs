/*
 * Builds the tax map control roll of one barangay on a BackgroundWorker and shows it in an RDLC
 * report viewer. Load fills the barangay list, and the Run Report click stores the chosen id and
 * name in fields and starts the worker with the id and Helper.grYear. DoWork merges the taxable
 * and exempt assessment roll rows and orders them by PIN. For each property it queries the
 * assessments, and for land the area, to build one output row while reporting progress.
 * RunWorkerCompleted then binds that table and the header parameters, including the barangay code
 * looked up by the stored id, to the report.
 */
using Microsoft.Reporting.WinForms;
using RPMS.Helpers;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RPMS.Data;

namespace RPMS.Views.Reports
{
    /// <summary>
    /// The tax map control roll: every recorded property of a barangay in the revision year,
    /// taxable and exempt alike, listed in PIN order.
    /// </summary>
    public partial class frmTaxMapControlRoll : Form
    {
        /// <summary>
        /// Built in code and docked into panel1 by the constructor; reused across runs, so each run
        /// replaces its data source and parameters.
        /// </summary>
        private readonly ReportViewer reportViewer;
        private short brgyId;
        /// <summary>
        /// Captured at click time together with brgyId, so the header names the barangay that was
        /// run even if the combo changes while the worker runs.
        /// </summary>
        private string reportBrgyName = string.Empty;

        public frmTaxMapControlRoll()
        {
            InitializeComponent();
            Helper.LoadFormIcon(this);
            reportViewer = new ReportViewer
            {
                Dock = DockStyle.Fill,
            };
            panel1.Controls.Add(reportViewer);
            // Clears the designer's placeholder status text until a run starts.
            lblStatus.Text = string.Empty;
        }
        private void frmTaxMapControlRoll_Load(object sender, EventArgs e)
        {
            try
            {
                HelperLoadRecords.BarangayCombobox(Factory.BarangayRepository().GetRecords(), cmbxBarangay, "name", "id");
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }
        private void btnRunReport_Click(object sender, EventArgs e)
        {
            try
            {
                // RunWorkerAsync throws while the worker is busy, so clicks during a run are
                // ignored.
                if (!backgroundWorker1.IsBusy)
                {
                    progressBar1.Value = 0;
                    lblStatus.Text = "Fetching database...";
                    // With nothing selected, SelectedValue is null and Convert.ToInt16 gives 0.
                    brgyId = Convert.ToInt16(cmbxBarangay.SelectedValue);
                    reportBrgyName = cmbxBarangay.Text;
                    // DoWork unboxes this argument as exactly ValueTuple<short, short>, so both
                    // items must stay short or the cast throws.
                    backgroundWorker1.RunWorkerAsync((brgyId, Helper.grYear));
                }
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                var arguments = (ValueTuple<short, short>)e.Argument;
                var data = new DataTable("TaxMapControlRoll");
                data.Columns.Add("pin");
                data.Columns.Add("arp_no");
                data.Columns.Add("lot_block_no");
                data.Columns.Add("property_owner");
                data.Columns.Add("property_kind");
                data.Columns.Add("classification");
                data.Columns.Add("area", typeof(decimal));
                data.Columns.Add("assessed_value", typeof(decimal));

                // The assessment roll's records, taxable and exempt, merged and put in PIN order.
                var records = Factory.RealPropertiesRepository().GetViewAssessmentRollRecords(arguments.Item1, true, arguments.Item2).AsEnumerable()
                    .Concat(Factory.RealPropertiesRepository().GetViewAssessmentRollRecords(arguments.Item1, false, arguments.Item2).AsEnumerable())
                    .OrderBy(row => row["pin"].ToString(), StringComparer.Ordinal)
                    .ToList();
                // Counts the rows done so far, fed with records.Count to the progress report.
                int count = 0;

                foreach (DataRow row in records)
                {
                    var realPropertyId = Convert.ToInt32(row["real_properties_id"]);
                    // One query per property, plus one more per land, so run time grows with the
                    // number of properties.
                    var property_assessments = Factory.RealPropertiesRepository().GetViewPropertyAssessments(realPropertyId);
                    // The classification comes from the assessment with the highest assessed
                    // value: with assessments of 1,000 and 5,000, the 5,000 one's actual_use_code
                    // is used. With no assessments this is null.
                    var actual_use = property_assessments.AsEnumerable().OrderByDescending(r => Convert.ToDecimal(r["assessed_value"])).FirstOrDefault();
                    var lot_no = row["lot_no"].ToString();

                    var newRow = data.NewRow();
                    newRow["pin"] = row["pin"];
                    newRow["arp_no"] = row["complete_arp_no"];
                    // A blank or whitespace lot number, including DBNull, which ToString turns
                    // into an empty string, falls back to the block number.
                    newRow["lot_block_no"] = string.IsNullOrWhiteSpace(lot_no) ? row["block_no"] : lot_no;
                    newRow["property_owner"] = row["owner_name"];
                    newRow["property_kind"] = row["property_kind"];
                    newRow["classification"] = actual_use?["actual_use_code"];
                    // Only land has an area; buildings and machinery leave it empty.
                    if (row["property_kind"].ToString() == "L")
                    {
                        newRow["area"] = Factory.LandAppraisalRepository().SumLandAreaPerLandPropertiesId(Convert.ToInt32(row["land_properties_id"]));
                    }
                    // The roll's value is the sum over all assessments, 1,000 + 5,000 = 6,000 in
                    // the example above, and 0 when there are none.
                    newRow["assessed_value"] = property_assessments.AsEnumerable().Sum(r => Convert.ToDecimal(r["assessed_value"]));
                    data.Rows.Add(newRow);
                    count += 1;

                    Helper.ProgressCounter(backgroundWorker1, records.Count, count, $"Fetching {row["complete_arp_no"]}...");
                }

                // Set only on success; after an exception the result stays null and the completed
                // handler returns without rendering.
                e.Result = data;
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
            lblStatus.Text = $"Loading {e.ProgressPercentage}% | {e.UserState}";
        }
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Result is not DataTable data)
                {
                    return;
                }
                // An empty table reports no progress, so the bar is filled here and the report
                // still renders with no rows.
                if (data.Rows.Count < 1)
                {
                    progressBar1.Value = 100;
                }
                LocalReport local = reportViewer.LocalReport;
                var record = Factory.BarangayRepository().GetRecordByID(brgyId);
                // The barangay code fills the index parameter; it is empty when no record is found
                // for the id.
                var brgyIndex = record.Count > 0 ? record["code"] : string.Empty;
                var parameter = new[]
                {
                    new ReportParameter("paramGRYear", Helper.grYear.ToString()),
                    new ReportParameter("paramProvince", ServerHelper.selectedServer.ProvinceName),
                    new ReportParameter("paramMunicipality", ServerHelper.selectedServer.MunicipalityName),
                    new ReportParameter("paramBarangay", reportBrgyName),
                    new ReportParameter("paramProvinceIndex", ServerHelper.selectedServer.ProvinceCode),
                    new ReportParameter("paramMunicipalityIndex", ServerHelper.selectedServer.MunicipalityCode),
                    new ReportParameter("paramBarangayIndex", brgyIndex),
                    new ReportParameter("paramDatePrepared", DateTime.Now.ToShortDateString()),
                };
                local.ReportPath = Application.StartupPath + "\\RDLC\\tax-map-control-roll.rdlc";
                // Cleared first so a rerun does not keep the previous run's table.
                local.DataSources.Clear();
                // The name must match the data set name in the RDLC definition.
                local.DataSources.Add(new ReportDataSource("TaxMapControlRoll", data));
                lblStatus.Text = "Done";
                // Parameters are set after ReportPath because they are checked against the
                // parameters that report defines.
                local.SetParameters(parameter);
                reportViewer.SetDisplayMode(DisplayMode.PrintLayout);
                reportViewer.ZoomMode = ZoomMode.PageWidth;
                reportViewer.RefreshReport();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }
    }
}
