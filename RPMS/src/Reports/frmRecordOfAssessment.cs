/*
 * Lets the user pick a barangay and an actual-use classification, builds a record-of-assessment
 * table on a background worker, and shows it in a ReportViewer. Load fills both combo boxes; the
 * Run Report click calls LoadReport, which stores the selection in fields and passes it as a tuple
 * to the worker. DoWork keeps one row per ARP number matching both choices, totals market and
 * assessed values per real property, and adds one output row each while reporting progress.
 * RunWorkerCompleted binds that table and the header parameters to the RDLC file and re-enables
 * the button.
 */
using Microsoft.Reporting.WinForms;
using RPMS.Data;
using RPMS.Domain.Models;
using RPMS.Helpers;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace RPMS.Views.Reports
{
    public partial class frmRecordOfAssessment : Form
    {
        /// <summary>
        /// Created in code and hosted in panel1, where it fills the space beside the selection
        /// controls.
        /// </summary>
        private readonly ReportViewer reportViewer;
        /// <summary>
        /// The selection as it was when the run started, read later by RunWorkerCompleted for the
        /// report header, so changing a combo box during a run does not change that header.
        /// </summary>
        private short reportBarangayId;
        private string reportBarangayName = string.Empty;
        private string reportClassificationName = string.Empty;

        public frmRecordOfAssessment()
        {
            // Must run first, since panel1 and lblStatus exist only after it.
            InitializeComponent();
            Helper.LoadFormIcon(this);
            reportViewer = new ReportViewer
            {
                Dock = DockStyle.Fill
            };
            panel1.Controls.Add(reportViewer);
            // Clears the sample text set in the designer.
            lblStatus.Text = string.Empty;
        }

        /// <summary>
        /// Binds barangays to cmbBarangay, showing the name column and using id as the value.
        /// </summary>
        private void LoadBarangays()
        {
            var barangayModel = Factory.BarangayRepository().GetRecords();
            HelperLoadRecords.BarangayCombobox(barangayModel, cmbBarangay, "name", "id");
        }

        /// <summary>
        /// The id becomes the selected value that LoadReport converts to sbyte, so ids must fit in
        /// -128 to 127.
        /// </summary>
        private void LoadClassifications()
        {
            var rvyModel = Factory.ActualUseRepository().GetRecords();
            HelperLoadRecords.ActualUseCodesCombobox(rvyModel, cmbActualUse, "actual_use", "id");
        }

        /// <summary>
        /// A repository failure shows a message and leaves the form open with empty lists.
        /// </summary>
        private void frmRecordOfAssessment_Load(object sender, EventArgs e)
        {
            try
            {
                LoadBarangays();
                LoadClassifications();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void LoadReport()
        {
            // A click while a run is in progress does nothing.
            if (!backgroundWorker1.IsBusy)
            {
                // Reset progress bar
                progressBar1.Value = 0;

                // Get selected values
                short selectedBarangayId = Convert.ToInt16(cmbBarangay.SelectedValue);
                // A null SelectedValue converts to 0, so with nothing selected the filter looks
                // for id 0.
                sbyte selectedClassificationId = Convert.ToSByte(cmbActualUse.SelectedValue);
                // This display text is later compared with actual_use_name in DoWork, so the two
                // must match exactly.
                string selectedClassificationName = (cmbActualUse).Text;
                reportBarangayId = selectedBarangayId;
                reportBarangayName = cmbBarangay.Text;
                reportClassificationName = selectedClassificationName;

                // Disable the button to prevent repeated clicks
                ToogleRunButton(false);

                // Run the background worker asynchronously with parameters
                backgroundWorker1.RunWorkerAsync((Item1: selectedBarangayId, Item2: selectedClassificationId, Item3: selectedClassificationName));
            }
        }

        /// <summary>
        /// True restores the idle label and enables the button; false shows the busy label and
        /// disables it.
        /// </summary>
        private void ToogleRunButton(bool isGenerated)
        {
            btnRunReport.Text = isGenerated ? "Run Report" : "Generating Report...";
            btnRunReport.Enabled = isGenerated;
        }

        /// <summary>
        /// Runs off the UI thread; if anything throws, e.Result stays null and RunWorkerCompleted
        /// returns before touching the viewer.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The cast needs exactly the (short, sbyte, string) tuple that LoadReport sends.
                var parameters = ((short, sbyte, string))e.Argument; // Retrieve the parameter(s) passed to this method

                ReportsDataSet.RecordOfAssessmentDataTable dataSet = new ReportsDataSet.RecordOfAssessmentDataTable();

                // Filter rows by the selected barangay and actual use, grouped by ARP number
                DataTable preDataSet = Factory.ReportRepository().GetPropertyAssessmentRecords(Helper.grYear);
                // GroupBy followed by taking the first row keeps one row per ARP number, in the
                // order each ARP first appears.
                var filteredRows = preDataSet.AsEnumerable()
                    .Where(row => row.Field<short>("barangays_id") == parameters.Item1 && row.Field<sbyte>("actual_use_codes_id") == parameters.Item2)
                    .GroupBy(row => row.Field<string>("complete_arp_no")) // Group by ARP number
                    .Select(group => group.First()); // Keep one row per ARP number

                // This counts distinct ARP numbers and serves as the progress total.
                // The query is deferred, so it runs again in the foreach below.
                var groupedRows = filteredRows.Count();
                int rowCount = 0;

                foreach (var row in filteredRows)
                {
                    // Rows for this property are taken from the whole unfiltered table, so rows of
                    // other uses or barangays for the same property count in its totals.
                    var realPropertiesId = Convert.ToInt32(row["real_properties_id"]);

                    var rowsInGroup = preDataSet.AsEnumerable()
                        .Where(row => row.Field<int>("real_properties_id") == realPropertiesId)
                        .ToList();

                    // Sums over every row of the property; rows with market values 100000 and
                    // 50000 give 150000.
                    decimal tcMarketValue = rowsInGroup
                        .Where(row => row.Field<int>("real_properties_id") == realPropertiesId)
                        .Sum(row => Convert.ToDecimal(row["market_value"]));

                    decimal tcAssessedValue = rowsInGroup
                        .Where(row => row.Field<int>("real_properties_id") == realPropertiesId)
                        .Sum(row => Convert.ToDecimal(row["assessed_value"]));

                    // The row with the largest assessed value decides the property's use: rows
                    // assessed 40000 residential and 10000 commercial make it residential, so it
                    // is skipped on a commercial report even though one row matched.
                    var cur = rowsInGroup.AsEnumerable().OrderByDescending(row => Convert.ToDecimal(row["assessed_value"])).FirstOrDefault();
                    if (cur["actual_use_name"].ToString() !=  parameters.Item3)
                    {
                        // A skipped property lowers the total instead of raising the done count,
                        // so the bar can still reach the end: 10 ARPs with 2 skipped end at 8 of
                        // 8.
                        groupedRows--;
                        Helper.ProgressCounter(backgroundWorker1, groupedRows, rowCount, "Fetching");
                        continue;
                    }

                    // Used only for the land area lookup below.
                    var lbMachPropertiesId = Convert.ToInt32(row["land_bldg_mach_properties_id"]);

                    var isTaxable = Convert.ToBoolean(row["is_taxable"]);
                    var propertyKind = row["property_kind"].ToString();

                    // Only a land row has a land area, summed by its land property id.
                    decimal taTotalLandArea = propertyKind == "L" ? Factory.LandAppraisalRepository().SumLandAreaPerLandPropertiesId(lbMachPropertiesId) : 0;

                    DataRow newRow = dataSet.NewRow();
                    // Stored as a culture-dependent short date string, not a DateTime.
                    newRow["date"] = Convert.ToDateTime(row["date_of_entry"]).ToShortDateString();
                    newRow["arp_no"] = row["complete_arp_no"];
                    newRow["owner_name"] = row["owner_name"];
                    newRow["pin"] = row["pin"];
                    newRow["location"] = row["street"];
                    newRow["year_taxes_begin"] = row["effectivity_year"];

                    // Only one set of columns is filled, either taxable or exempt. A property kind
                    // other than L, B or M records every column as 0.
                    if (isTaxable)
                    {
                        newRow["taxable_land_area"] = taTotalLandArea;
                        newRow["taxable_land_mv"] = propertyKind == "L" ? tcMarketValue : 0;
                        newRow["taxable_bldg_mv"] = propertyKind == "B" ? tcMarketValue : 0;
                        newRow["taxable_mach_mv"] = propertyKind == "M" ? tcMarketValue : 0;
                        newRow["taxable_land_av"] = propertyKind == "L" ? tcAssessedValue : 0;
                        newRow["taxable_bldg_av"] = propertyKind == "B" ? tcAssessedValue : 0;
                        newRow["taxable_mach_av"] = propertyKind == "M" ? tcAssessedValue : 0;
                    }
                    else
                    {
                        newRow["exempt_land_area"] = taTotalLandArea;
                        newRow["exempt_land_mv"] = propertyKind == "L" ? tcMarketValue : 0;
                        newRow["exempt_bldg_mv"] = propertyKind == "B" ? tcMarketValue : 0;
                        newRow["exempt_mach_mv"] = propertyKind == "M" ? tcMarketValue : 0;
                        newRow["exempt_land_av"] = propertyKind == "L" ? tcAssessedValue : 0;
                        newRow["exempt_bldg_av"] = propertyKind == "B" ? tcAssessedValue : 0;
                        newRow["exempt_mach_av"] = propertyKind == "M" ? tcAssessedValue : 0;
                    }

                    newRow["trans_code"] = row["transaction_code"];

                    // The counter moves only for rows actually added.
                    dataSet.Rows.Add(newRow);
                    rowCount++;
                    Helper.ProgressCounter(backgroundWorker1, groupedRows, rowCount, "Fetching");
                }
                // The typed table derives from DataTable, so the cast in RunWorkerCompleted
                // succeeds.
                e.Result = dataSet;
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        // Handles progress updates
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // ProgressBar.Value throws outside 0 to 100, so the percentage must stay in that
            // range.
            progressBar1.Value = e.ProgressPercentage;  // Update progress bar
            lblStatus.Text = $"{e.ProgressPercentage}% Loading | {e.UserState}";
        }

        // Handles completion of background task
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                var result = e.Result as DataTable;
                // Null after a failed DoWork; the finally block still re-enables the button.
                if (result == null) return;

                if (result.Rows.Count < 1)
                {
                    // With no rows the report still renders, just empty.
                    progressBar1.Value = 100; // Set progress bar to completed if no rows
                }

                // Pass the returned DataTable to the ReportViewer
                LocalReport report = reportViewer.LocalReport;

                var barangay = Factory.BarangayRepository().GetRecordByID(reportBarangayId);
                // An empty lookup leaves the barangay index blank rather than failing.
                var barangayCode = barangay.Count > 0 ? barangay["code"] : string.Empty;

                // These names must match parameters declared in the RDLC file, or SetParameters
                // throws.
                var parameters = new ReportParameter[]
                {
                    new ReportParameter("paramClassification", reportClassificationName),
                    new ReportParameter("paramProvince", ServerHelper.selectedServer.ProvinceName),
                    new ReportParameter("paramMunicipality", ServerHelper.selectedServer.MunicipalityName),
                    new ReportParameter("paramBarangay", reportBarangayName),

                    new ReportParameter("paramProvinceIndex", ServerHelper.selectedServer.ProvinceCode),
                    new ReportParameter("paramMunicipalityIndex", ServerHelper.selectedServer.MunicipalityCode),
                    new ReportParameter("paramBarangayIndex", barangayCode),
                    new ReportParameter("paramSectionIndex", string.Empty),
                };

                // Resolved from the application's startup folder, so the RDLC folder must ship
                // beside the executable.
                report.ReportPath = Application.StartupPath + @"\RDLC\record-of-assessment.rdlc";
                // Clearing first stops repeated runs from stacking data sources.
                report.DataSources.Clear();
                // The source name must match the dataset name used in the RDLC file.
                report.DataSources.Add(new ReportDataSource("RecordOfAssessment", result));
                // Called after ReportPath is set, since the parameters are checked against that
                // report definition.
                report.SetParameters(parameters);

                lblStatus.Text = "Done";

                // Print layout with page-width zoom shows pages as they will print.
                reportViewer.SetDisplayMode(DisplayMode.PrintLayout);
                reportViewer.ZoomMode = ZoomMode.PageWidth;

                reportViewer.RefreshReport();
                ToogleRunButton(true);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
            finally
            {
                ToogleRunButton(true);
            }
        }

        /// <summary>
        /// Wrapping LoadReport makes a conversion failure on the selected values show as a message
        /// instead of an unhandled exception.
        /// </summary>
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
    }
}
