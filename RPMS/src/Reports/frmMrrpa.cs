/*
 * Builds a monthly real property assessment summary for the chosen month and year and shows it in
 * a report viewer. A button click starts a background worker, which reads the filter controls and
 * turns land, building and machinery records into one row per barangay and property kind. It
 * reports progress to the status label and progress bar as it goes. When the worker finishes, the
 * result table is bound to a local report with header and signatory parameters. The filter panel
 * stays disabled for the whole run, which keeps the month and year read at the end the same as
 * those used by the worker.
 */
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using Microsoft.Reporting.WinForms;
using RPMS.Data;
using RPMS.Domain.Models;
using RPMS.Helpers;

namespace RPMS.Views.Reports
{
    public partial class frmMrrpa : Form
    {
        /// <summary>
        /// Created fresh in LoadReport at the start of each run and stopped in the completion
        /// handler to show elapsed seconds.
        /// </summary>
        private Stopwatch Stopwatch;
        /// <summary>
        /// Created in code rather than by the designer. It lives inside panel1 for the form's
        /// lifetime and is reused by every run.
        /// </summary>
        private readonly ReportViewer reportViewer;

        public frmMrrpa()
        {
            InitializeComponent();
            Helper.LoadFormIcon(this);

            // Docked to fill panel1, so it takes all the space left beside the filter panel and
            // under the status label and progress bar.
            reportViewer = new ReportViewer();
            reportViewer.Dock = DockStyle.Fill;
            panel1.Controls.Add(reportViewer);

            // Clears the designer placeholder text so nothing shows until the first run reports
            // progress.
            lblStatus.Text = string.Empty;
            // The year box allows 0 up to 99999999, so it starts on the current year rather than
            // on 0.
            nudYear.Value = DateTime.Now.Year;
        }

        /// <summary>
        /// Maps the checked radio button to its month number. If no button is checked,
        /// FirstOrDefault returns a default pair, so the month comes back as 0. January is checked
        /// by default.
        /// </summary>
        private (int Year, int Month) GetMonthYear()
        {
            var year = (int)nudYear.Value;

            int month = new Dictionary<RadioButton, int>
        {
            { radJan, 1 },
            { radFeb, 2 },
            { radMarch, 3 },
            { radAprl, 4 },
            { radMay, 5 },
            { radJune, 6 },
            { radJuly, 7 },
            { radAug, 8 },
            { radSept, 9 },
            { radOct, 10 },
            { radNov, 11 },
            { radDec, 12 }
        }.FirstOrDefault(kvp => kvp.Key.Checked).Value;


            return (year, month);
        }

        /// <summary>
        /// Returns the last day of the month before the given one. For month 3 of 2024 it gives
        /// 2024-02-29. For month 1 of 2024 the month drops to 0, wraps to 12 and the year drops to
        /// 2023, giving 2023-12-31.
        /// </summary>
        private DateTime GetEndPrecedingMonth(int month, int year)
        {
            month -= 1;

            if (month < 1)
            {
                month = 12;
                year--;
            }

            return new DateTime(year, month, DateTime.DaysInMonth(year, month));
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
            // A click while a run is in progress is ignored, so at most one worker run exists at a
            // time.
            if (!backgroundWorker1.IsBusy)
            {
                progressBar1.Value = 0;
                // RunWorkerCompleted is raised through the UI thread, so it cannot run until this
                // handler returns. That means the stopwatch created below always exists when the
                // completion handler stops it.
                backgroundWorker1.RunWorkerAsync();
                EnableDisableControlsExemptButton(false);
                lblStatus.Text = string.Empty;
                Stopwatch = new Stopwatch();
                Stopwatch.Start();
            }
        }

        /// <summary>
        /// Sets Enabled on every direct child of the filter panel: the run button, the year box,
        /// both labels and the month panel. Disabling the month panel also disables its radio
        /// buttons.
        /// </summary>
        private void EnableDisableControlsExemptButton(bool isEnable)
        {
            foreach (Control control in panelFilter.Controls)
            {
                control.Enabled = isEnable;
            }
        }

        /// <summary>
        /// Actual-use names are compared with an exact, case-sensitive match, so a database value
        /// must match one of these strings exactly to count.
        /// </summary>
        private String[] TaxableActualUseList()
        {
            string[] list = { "Residential", "Agricultural", "Commercial", "Industrial", "Mineral", "Timber", "Hospital", "Scientific", "Cultural", "Others" };

            return list;
        }

        /// <summary>
        /// Checked only for properties whose is_taxable flag is false. A property therefore lands
        /// in either the taxable columns or the exempt columns, never both.
        /// </summary>
        private string[] TaxExemptActualUseList()
        {
            string[] list = { "Government", "Religious", "Charitable", "Educational", "Mineral" };

            return list;
        }

        /// <summary>
        /// Works in two passes. First, each property's assessment rows are collapsed into one
        /// scratch row of flags and totals in dt. Those rows are then summed per barangay and kind,
        /// and four rows per barangay are written to mrrpaDataTable. The method returns the final
        /// rows sorted by barangay name.
        /// </summary>
        private DataTable PropertyDataProcessor(BackgroundWorker? backgroundWorker, int month, int year)
        {
            var itemsCount = 1;
            var indexCounter = 0;
            // Clone copies only the typed table's schema. Both the scratch table dt and the final
            // table start empty with the same columns.
            var mrrpaDataTable = new ReportsDataSet.dtMrrpaDataTable().Clone();

            var barangayDataRows = Factory.BarangayRepository()
           .GetRecords().AsEnumerable().ToList();

            // Each query returns one row per assessment line, and several lines can share a
            // property id. Grouping by that id below turns them into one entry per property.
            DataTable landDT = Factory.MrrpaRepository().GetLandPropertyAssessmentRecord(month, year, Helper.grYear);
            DataTable buildingDT = Factory.MrrpaRepository().GetBuildingPropertyAssessmentRecord(month, year, Helper.grYear);
            DataTable machineryDT = Factory.MrrpaRepository().GetMachineryPropertyAssessmentRecord(month, year, Helper.grYear);

            var landDr = landDT.AsEnumerable().GroupBy(row => row.Field<int>("land_properties_id"));
            var buildingDr = buildingDT.AsEnumerable().GroupBy(row => row.Field<int>("building_properties_id"));
            var macineryDr = machineryDT.AsEnumerable().GroupBy(row => row.Field<int>("machinery_properties_id"));

            var propertyKindGroups = new[]
            {
                (dr: landDr, kind: "Land"),
                (dr: buildingDr, kind: "Building"),
                (dr: macineryDr, kind: "Machinery")
            };

            var dt = mrrpaDataTable.Clone();

            indexCounter++;
            // At this point the total is 1. It grows by the barangay count later, so with 4
            // barangays the later steps report against a total of 5, starting at index 2.
            Helper.ProgressCounter(backgroundWorker, itemsCount, indexCounter, $"Downloading data sources...");

            foreach (var (rowGroupList, prptyKind) in propertyKindGroups)
            {
                foreach (var rowGroup in rowGroupList)
                {
                    // Market and assessed values are summed across all lines of the property. For
                    // example, lines with assessed values 1000 and 3000 give a total of 4000.
                    decimal rowGroupMv = rowGroup.Sum(row => row.Field<decimal>("market_value"));
                    decimal rowGroupAv = rowGroup.Sum(row => row.Field<decimal>("assessed_value"));

                    // The line with the highest assessed value supplies the property's actual use,
                    // barangay, entry date and flags. In the example above, the 3000 line decides
                    // the classification.
                    DataRow dataRow = rowGroup
                        .OrderByDescending(row => row.Field<decimal>("assessed_value"))
                        .FirstOrDefault()!;

                    var actualUse = dataRow["actual_use_name"].ToString();
                    var barangayName = dataRow["barangays_name"].ToString();
                    var dateOfEntry = Convert.ToDateTime(dataRow["date_of_entry"]);

                    // The cutoff is midnight at the start of the chosen month. For March 2024
                    // it is 2024-03-01 00:00, so an entry at any time on Feb 29 counts in
                    // the preceding columns.
                    bool isPreceeding = dateOfEntry < GetEndPrecedingMonth(month, year).AddDays(1);
                    // Despite its name, this is true only when the entry date falls in the chosen
                    // month of the chosen year.
                    bool inAssessementYear = (dateOfEntry.Month == month && dateOfEntry.Year == year);
                    bool isCancelled = Convert.ToBoolean(dataRow["is_cancelled"]);
                    bool isTaxable = Convert.ToBoolean(dataRow["is_taxable"]);
                    bool isTaxableActualUseList = TaxableActualUseList().Contains(actualUse);
                    bool isTaxExemptActualUseList = TaxExemptActualUseList().Contains(actualUse);

                    var realPropertyId = Convert.ToInt32(dataRow["real_properties_id"]);

                    // A cancelled property is dropped entirely unless it was entered in the chosen
                    // month, so older cancellations never reach any column.
                    if (inAssessementYear == false && isCancelled == true) continue;

                    {
                        // If neither the taxable nor the exempt condition holds, this row is never
                        // added, and the property appears nowhere in the report.
                        var newRow = dt.NewRow();

                        newRow["barangay_name"] = barangayName;
                        newRow["prpty_kind"] = prptyKind;

                        if (isTaxable && isTaxableActualUseList)
                        {
                            // Each property fills four column groups. Preceding means active and
                            // entered before the month. During means active and entered in the
                            // month. Cancelled means cancelled and entered in the month. End means
                            // active regardless of date, so it holds both preceding and during
                            // amounts.
                            newRow["preceding_txbl_rpu"] = (!isCancelled && isPreceeding) ? 1 : 0;
                            newRow["preceding_txbl_mv"] = (!isCancelled && isPreceeding) ? rowGroupMv : 0;
                            newRow["preceding_txbl_av"] = (!isCancelled && isPreceeding) ? rowGroupAv : 0;

                            newRow["during_txbl_rpu"] = (!isCancelled && inAssessementYear) ? 1 : 0;
                            newRow["during_txbl_mv"] = (!isCancelled && inAssessementYear) ? rowGroupMv : 0;
                            newRow["during_txbl_av"] = (!isCancelled && inAssessementYear) ? rowGroupAv : 0;

                            newRow["cancelled_txbl_rpu"] = (inAssessementYear && isCancelled) ? 1 : 0;
                            newRow["cancelled_txbl_mv"] = (inAssessementYear && isCancelled) ? rowGroupMv : 0;
                            newRow["cancelled_txbl_av"] = (inAssessementYear && isCancelled) ? rowGroupAv : 0;

                            newRow["end_txbl_rpu"] = (!isCancelled) ? 1 : 0;
                            newRow["end_txbl_mv"] = (!isCancelled) ? rowGroupMv : 0;
                            newRow["end_txbl_av"] = (!isCancelled) ? rowGroupAv : 0;

                            dt.Rows.Add(newRow);
                        }

                        if (isTaxable == false && isTaxExemptActualUseList)
                        {
                            newRow["preceding_exmpt_rpu"] = (!isCancelled && isPreceeding) ? 1 : 0;
                            newRow["preceding_exmpt_mv"] = (!isCancelled && isPreceeding) ? rowGroupMv : 0;
                            newRow["preceding_exmpt_av"] = (!isCancelled && isPreceeding) ? rowGroupAv : 0;

                            newRow["during_exmpt_rpu"] = (!isCancelled && inAssessementYear) ? 1 : 0;
                            newRow["during_exmpt_mv"] = (!isCancelled && inAssessementYear) ? rowGroupMv : 0;
                            newRow["during_exmpt_av"] = (!isCancelled && inAssessementYear) ? rowGroupAv : 0;

                            newRow["cancelled_exmpt_rpu"] = (inAssessementYear && isCancelled) ? 1 : 0;
                            newRow["cancelled_exmpt_mv"] = (inAssessementYear && isCancelled) ? rowGroupMv : 0;
                            newRow["cancelled_exmpt_av"] = (inAssessementYear && isCancelled) ? rowGroupAv : 0;

                            newRow["end_exmpt_rpu"] = (!isCancelled) ? 1 : 0;
                            newRow["end_exmpt_mv"] = (!isCancelled) ? rowGroupMv : 0;
                            newRow["end_exmpt_av"] = (!isCancelled) ? rowGroupAv : 0;

                            dt.Rows.Add(newRow);
                        }
                    }
                }
            }

            // This is a deferred query. Each Where lookup in the barangay loop below re-runs the
            // grouping and sums over dt.
            var group = dt.AsEnumerable()
                                .GroupBy(row => new
                                {
                                    BarangayName = row.Field<string>("barangay_name"),
                                    PropertyKind = row.Field<string>("prpty_kind")
                                })
                                .Select(row => new
                                {
                                    BarangayName = row.First().Field<string>("barangay_name"),
                                    Kind = row.First().Field<string>("prpty_kind"),
                                    PrecedingTxblRpu = row.Sum(c => c.Field<int>("preceding_txbl_rpu")),
                                    PrecedingTxblMv = row.Sum(e => e.Field<decimal>("preceding_txbl_mv")),
                                    PrecedingTxblAv = row.Sum(g => g.Field<decimal>("preceding_txbl_av")),
                                    DuringTxblRpu = row.Sum(m => m.Field<int>("during_txbl_rpu")),
                                    DuringTxblMv = row.Sum(n => n.Field<decimal>("during_txbl_mv")),
                                    DuringTxblAv = row.Sum(p => p.Field<decimal>("during_txbl_av")),
                                    CncldTxblRpu = row.Sum(r => r.Field<int>("cancelled_txbl_rpu")),
                                    CncldTxblMv = row.Sum(s => s.Field<decimal>("cancelled_txbl_mv")),
                                    CncldTxblAv = row.Sum(x => x.Field<decimal>("cancelled_txbl_av")),
                                    endTxblRpu = row.Sum(q => q.Field<int>("end_txbl_rpu")),
                                    endTxblMv = row.Sum(by => by.Field<decimal>("end_txbl_mv")),
                                    endTxblAv = row.Sum(cb => cb.Field<decimal>("end_txbl_av")),
                                    PrecedingExmptlRpu = row.Sum(q => q.Field<int>("preceding_exmpt_rpu")),
                                    PrecedingExmptAv = row.Sum(ep => ep.Field<decimal>("preceding_exmpt_av")),
                                    PrecedingExmptMv = row.Sum(ed => ed.Field<decimal>("preceding_exmpt_mv")),
                                    DuringExmptRpu = row.Sum(y => y.Field<int>("during_exmpt_rpu")),
                                    DuringExmptMv = row.Sum(x => x.Field<decimal>("during_exmpt_mv")),
                                    DuringExmptAv = row.Sum(ef => ef.Field<decimal>("during_exmpt_av")),
                                    CncldExmptRpu = row.Sum(eb => eb.Field<int>("cancelled_exmpt_rpu")),
                                    CncldExmptMv = row.Sum(rb => rb.Field<decimal>("cancelled_exmpt_mv")),
                                    CncldExmptAv = row.Sum(uc => uc.Field<decimal>("cancelled_exmpt_av")),
                                    endExmptRpu = row.Sum(us => us.Field<int>("end_exmpt_rpu")),
                                    endExmptMv = row.Sum(ut => ut.Field<decimal>("end_exmpt_mv")),
                                    endExmptAv = row.Sum(uu => uu.Field<decimal>("end_exmpt_av"))
                                })
                        .OrderBy(row => row.BarangayName);

            // Adds one progress step per barangay, so the percentage advances once for each
            // barangay processed.
            itemsCount += barangayDataRows.Count();

            foreach (DataRow dataRow in barangayDataRows)
            {
                // Every barangay gets one row per kind, even when it has no data. Such rows carry
                // only the barangay name and the kind.
                string[] kinds = { "Land", "Building", "Machinery", "Others" };

                for (int i = 0; i < kinds.Length; i++)
                {
                    string kind = kinds[i];

                    var newRow = mrrpaDataTable.NewRow();

                    // Matching is by exact barangay name text, comparing the barangay table's name
                    // with the barangays_name value from the assessment queries. Kinds are
                    // compared before upper-casing.
                    var result = group.Where(row => row.BarangayName == dataRow["name"].ToString() && row.Kind == kind).FirstOrDefault();

                    newRow["barangay_name"] = dataRow["name"];
                    newRow["prpty_kind"] = kind.ToUpper();

                    if (result != null)
                    {
                        newRow["preceding_txbl_rpu"] = result.PrecedingTxblRpu;
                        newRow["preceding_txbl_mv"] = result.PrecedingTxblMv;
                        newRow["preceding_txbl_av"] = result.PrecedingTxblAv;

                        newRow["during_txbl_rpu"] = result.DuringTxblRpu;
                        newRow["during_txbl_mv"] = result.DuringTxblMv;
                        newRow["during_txbl_av"] = result.DuringTxblAv;

                        newRow["cancelled_txbl_rpu"] = result.CncldTxblRpu;
                        newRow["cancelled_txbl_mv"] = result.CncldTxblMv;
                        newRow["cancelled_txbl_av"] = result.CncldTxblAv;

                        newRow["end_txbl_rpu"] = result.endTxblRpu;
                        newRow["end_txbl_mv"] = result.endTxblMv;
                        newRow["end_txbl_av"] = result.endTxblAv;

                        newRow["preceding_exmpt_rpu"] = result.PrecedingExmptlRpu;
                        newRow["preceding_exmpt_mv"] = result.PrecedingExmptMv;
                        newRow["preceding_exmpt_av"] = result.PrecedingExmptAv;

                        newRow["during_exmpt_rpu"] = result.DuringExmptRpu;
                        newRow["during_exmpt_mv"] = result.DuringExmptMv;
                        newRow["during_exmpt_av"] = result.DuringExmptAv;

                        newRow["cancelled_exmpt_rpu"] = result.CncldExmptRpu;
                        newRow["cancelled_exmpt_mv"] = result.CncldExmptMv;
                        newRow["cancelled_exmpt_av"] = result.CncldExmptAv;

                        newRow["end_exmpt_rpu"] = result.endExmptRpu;
                        newRow["end_exmpt_mv"] = result.endExmptMv;
                        newRow["end_exmpt_av"] = result.endExmptAv;
                    }


                    mrrpaDataTable.Rows.Add(newRow);
                }



                indexCounter++;
                Helper.ProgressCounter(backgroundWorker, itemsCount, indexCounter, $"Processing {dataRow["name"]}...");
            }

            // OrderBy is stable, so each barangay keeps its Land, Building, Machinery, Others
            // order. CopyToDataTable throws when there are no rows, for example when the barangay
            // table is empty. That exception ends up in DoWork's catch.
            return mrrpaDataTable.AsEnumerable().OrderBy(row => row.Field<string>("barangay_name")).Select(row => row).CopyToDataTable();
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Reads the filter controls from the worker thread. This works in practice because
                // they are disabled and cannot change during the run.
                int month = GetMonthYear().Month;
                int year = GetMonthYear().Year;
                e.Result = PropertyDataProcessor(backgroundWorker1, month, year);
            }
            catch (Exception ex)
            {
                // Any failure is shown here and leaves e.Result unset. The completion handler then
                // sees no table and only re-enables the filters.
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The progress bar accepts only 0 to 100, so the reported percentage must stay in that
            // range.
            progressBar1.Value = e.ProgressPercentage;
            lblStatus.Text = $"{e.UserState} ({e.ProgressPercentage}%)";
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // DoWork catches every exception, so e.Error stays null and reading Result does
                // not rethrow. A failed run simply shows up as a null result here.
                if (e.Result is not DataTable dt)
                {
                    EnableDisableControlsExemptButton(true);
                    return;
                }

                if (dt.Rows.Count < 1)
                {
                    progressBar1.Value = 100;
                }

                // Same month and year the worker used, since the controls were disabled for the
                // run. A month of 0 would make this constructor throw.
                var dateSelected = new DateTime(GetMonthYear().Year, GetMonthYear().Month, 1);

                // The document name is a lookup key, so it must match the stored name character
                // for character.
                var signatory = Helper.GetSignatoryByDocumentName("Monthly Report on Real Property Asessment (MRRPA)", "Certified Correct");

                // Parameter names must match those declared in the report file, or SetParameters
                // throws.
                var parameters = new[] {
                new ReportParameter("paramLGU", ServerHelper.selectedServer.MunicipalityName.ToUpper()),
                new ReportParameter("paramYear", dateSelected.Year.ToString()),
                new ReportParameter("paramMonth", dateSelected.ToString("MMMM").ToUpper()),
                new ReportParameter("paramGeneratedBy", UserHelper.loggedUser.FullName),
                new ReportParameter("paramGeneratedDate", DateTime.Now.ToShortDateString()),
                new ReportParameter("paramAssessor", signatory.Signatory),
                new ReportParameter("paramDesignation", signatory.Designation),
            };

                // "dtMrrpa" must match the dataset name inside the report file for the rows to
                // bind.
                ReportDataSource DataSource = new ReportDataSource("dtMrrpa", dt);

                reportViewer.LocalReport.ReportPath = Application.StartupPath + @"\RDLC\mrrpa.rdlc";
                // Clearing first keeps data sources from earlier runs from piling up on the reused
                // viewer.
                reportViewer.LocalReport.DataSources.Clear();
                reportViewer.LocalReport.DataSources.Add(DataSource);
                reportViewer.LocalReport.SetParameters(parameters);
                reportViewer.ZoomMode = ZoomMode.Percent;

                reportViewer.RefreshReport();
                EnableDisableControlsExemptButton(true);
                Stopwatch.Stop();
                // N2 rounds to two decimals, so 3.456 seconds shows as 3.46.
                lblStatus.Text = "Done... (Elapsed Time: " + Stopwatch.Elapsed.TotalSeconds.ToString("N2") + " seconds)";

            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        /// <summary>
        /// Hooked to the form's Load event. All setup happens in the constructor instead.
        /// </summary>
        private void frmMonthlyReport_Load(object sender, EventArgs e)
        {

        }
    }
}
