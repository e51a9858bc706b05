/*
 * Builds an assessment roll for one barangay, either taxable or exempt properties, and shows it in
 * a ReportViewer that the constructor creates. Clicking the run button copies the selected
 * barangay, the taxability choice and Helper.grYear into fields and a tuple, then starts the
 * background worker. The worker queries the matching properties and, for each one, its land
 * record, its assessments and its previous assessment, filling a typed data table while reporting
 * progress. On completion, back on the UI thread, the table and header parameters are bound to an
 * RDLC file and the viewer is refreshed.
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
    public partial class frmAssessmentRoll : Form
    {
        private readonly ReportViewer reportViewer;
        /// <summary>
        /// These three fields hold the choices captured at run time and are read again in
        /// RunWorkerCompleted. LoadReport only writes them while the worker is idle, so the report
        /// header always matches the data being built.
        /// </summary>
        private short brgyId;
        private bool reportTaxable;
        private string reportBrgyName = string.Empty;

        public frmAssessmentRoll()
        {
            InitializeComponent();
            Helper.LoadFormIcon(this);
            reportViewer = new ReportViewer
            {
                Dock = DockStyle.Fill,
            };
            // The viewer is docked inside panel1, which fills the space below the top panel, the
            // status strip and the progress bar.
            panel1.Controls.Add(reportViewer);
            // Clears the placeholder text the designer puts in the status label.
            lblStatus.Text = string.Empty;
        }
        private void LoadBarangays()
        {
            HelperLoadRecords.BarangayCombobox(Factory.BarangayRepository().GetRecords(), cmbxBarangay, "name", "id");
        }
        private void frmAssessmentRoll_Load(object sender, EventArgs e)
        {
            try
            {
                LoadBarangays();
                radTaxable.Checked = true;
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
                LoadReport();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }
        private void LoadReport()
        {
            // A click while a run is still in progress does nothing.
            if (!backgroundWorker1.IsBusy)
            {
                progressBar1.Value = 0;
                lblStatus.Text = "Fetching database...";
                // If no barangay is selected, SelectedValue is null and Convert.ToInt16 yields 0.
                brgyId = Convert.ToInt16(cmbxBarangay.SelectedValue);
                reportTaxable = radTaxable.Checked;
                reportBrgyName = cmbxBarangay.Text;
                var year = Helper.grYear;
                // The tuple is boxed into e.Argument. Its element types must be exactly short,
                // bool and short so that the unboxing cast in DoWork succeeds.
                backgroundWorker1.RunWorkerAsync((brgyId, reportTaxable, year));
            }
        }
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Unboxing needs an exact type match. Any other tuple shape throws
                // InvalidCastException, which the catch below reports.
                var arguments = (ValueTuple<short, bool, short>)e.Argument;
                var data = new ReportsDataSet.AssessmentRollDataTable();
                var records = Factory.RealPropertiesRepository()
                    .GetViewAssessmentRollRecords(arguments.Item1, arguments.Item2, arguments.Item3);
                int total = records.Rows.Count;
                int count = 0;

                foreach (DataRow row in records.Rows)
                {
                    var realPropertyId = Convert.ToInt32(row["real_properties_id"]);
                    var land_records = Factory.LandPropertiesRepository().GetViewRecordByRealPropertiesId(realPropertyId);
                    var property_assessments = Factory.RealPropertiesRepository().GetViewPropertyAssessments(realPropertyId);
                    // The property's total assessed value is the sum over all its assessment rows.
                    // It is 0 when there are none.
                    var assessed_value = property_assessments.AsEnumerable().Sum(row => Convert.ToDecimal(row["assessed_value"]));
                    // The classification comes from the assessment with the highest assessed
                    // value. For rows of 50,000 and 120,000, the total is 170,000 and the 120,000
                    // row supplies the code. When there are no rows the result is null and the
                    // code stays empty.
                    var actual_use = property_assessments.AsEnumerable().OrderByDescending(row => Convert.ToDecimal(row["assessed_value"])).FirstOrDefault();
                    var previous_record = Factory.PreviousAssessmentRepository().GetRecordByRealPropertiesID(realPropertyId);

                    // The lot number is used, with the block number as fallback when lot_no is
                    // null. The value is null when the property has no land record.
                    string? lot_no = land_records.Count > 0 ? land_records["lot_no"] ?? land_records["block_no"] : null;
                    var actual_use_code = string.Empty;
                    if (actual_use != null)
                    {
                        // The code "AIM" is reported as "AA". All other codes pass through
                        // unchanged.
                        actual_use_code = actual_use["actual_use_code"].ToString() == "AIM" ? "AA" : actual_use["actual_use_code"].ToString();
                    }
                    var newRow = data.NewRow();
                    newRow["arp_no"] = row["complete_arp_no"];
                    newRow["td_no"] = row["complete_arp_no"];
                    newRow["pin"] = row["pin"];
                    newRow["lot_block_no"] = lot_no;
                    newRow["property_owner"] = row["owner_name"];
                    newRow["property_owner_address"] = row["owner_address"];
                    newRow["property_kind"] = row["property_kind"];
                    newRow["classification"] = actual_use_code;
                    newRow["assessed_value"] = assessed_value;
                    // This column is an empty string when the property has no previous assessment.
                    newRow["previous_arp_no"] = previous_record.Count > 0 ? previous_record["arp_no"] : string.Empty;
                    newRow["effectivity"] = row["effectivity_year"];
                    newRow["remarks"] = string.Empty;
                    data.Rows.Add(newRow);
                    count += 1;

                    // count has already been incremented here, so the last row reports total out
                    // of total.
                    Helper.ProgressCounter(backgroundWorker1, total, count, $"Fetching {row["complete_arp_no"]}...");
                }

                e.Result = data;
            }
            catch (Exception ex)
            {
                // After an exception, e.Result stays null and RunWorkerCompleted returns without
                // rendering anything.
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
                // A missing result leaves the status label showing the last progress text.
                if (e.Result is not System.Data.DataTable data)
                {
                    return;
                }
                // With no rows, no progress was ever reported, so the bar is moved straight to
                // 100. The report still renders with its header and no data.
                if (data.Rows.Count < 1)
                {
                    progressBar1.Value = 100;
                }
                LocalReport local = reportViewer.LocalReport;
                string taxability = reportTaxable ? "Taxable" : " Exempt";
                var record = Factory.BarangayRepository().GetRecordByID(brgyId);
                // The barangay code is an empty string when the id does not match a record.
                var brgyIndex = record.Count > 0 ? record["code"] : string.Empty;
                var parameter = new[]
                {
                    new ReportParameter("paramTaxability", taxability),                     // taxable
                    new ReportParameter("paramGRYear", Helper.grYear.ToString()),
                    new ReportParameter("paramProvince", ServerHelper.selectedServer.ProvinceName),
                    new ReportParameter("paramMunicipality", ServerHelper.selectedServer.MunicipalityName),
                    new ReportParameter("paramBarangay", reportBrgyName),
                    new ReportParameter("paramSection", string.Empty),
                    new ReportParameter("paramProvinceIndex", ServerHelper.selectedServer.ProvinceCode),
                    new ReportParameter("paramMunicipalityIndex", ServerHelper.selectedServer.MunicipalityCode),
                    new ReportParameter("paramBarangayIndex", brgyIndex),
                    new ReportParameter("paramSectionIndex", string.Empty),
                    new ReportParameter("paramDatePrepared", DateTime.Now.ToShortDateString()),
                };
                // The report definition is loaded from the RDLC folder under the executable's
                // directory.
                local.ReportPath = Application.StartupPath + "\\RDLC\\assessment-roll.rdlc";
                // Clearing first stops data sources from piling up over repeated runs. The name
                // "AssessmentRoll" must match the dataset name in the RDLC.
                local.DataSources.Clear();
                local.DataSources.Add(new ReportDataSource("AssessmentRoll", data));
                lblStatus.Text = "Done";
                // Parameters are set after ReportPath because they are checked against the loaded
                // report definition.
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
