/*
 * Builds a quarterly report on real property assessment in a WinForms form. The user picks a
 * quarter and a year, and a BackgroundWorker downloads land, building and machinery assessment
 * records up to that quarter's last day, once for taxable and once for exempt property.
 * PropertyDataProcessor collapses each property's rows into one result row, totals those rows per
 * actual use, and writes the totals into a fixed list of classification rows. GetBarangayCount
 * meanwhile collects barangay names into a field shared by both passes. RunWorkerCompleted then
 * binds the two tables and the header parameters to an RDLC ReportViewer, so the barangay set must
 * be cleared before each run and read only after both passes finish.
 */
using Microsoft.Reporting.WinForms;
using RPMS.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace RPMS.Views.Reports
{
    public partial class frmQrrpa : Form
    {
        #region Constructor
        /// <summary>
        /// Created in code rather than in the designer. It is docked inside panel1, below the thin
        /// progress bar in panelCnvas, and is reused for every run by swapping its data sources.
        /// </summary>
        private readonly ReportViewer reportViewer;
        /// <summary>
        /// Restarted on every Run Report click and stopped in RunWorkerCompleted, so the elapsed
        /// time shown covers downloading, processing and binding.
        /// </summary>
        private Stopwatch Stopwatch;
        /// <summary>
        /// Barangay names gathered by GetBarangayCount across both the taxable and the exempt pass.
        /// Being a set, a name seen in both passes is counted once; its Count becomes
        /// paramNumberOfBarangays.
        /// </summary>
        private readonly HashSet<string> totalBarangaysIncluded = new();
        /// <summary>
        /// Levy rate of 1% applied to total assessed value for both the basic and the SEF
        /// collectible in PropertyDataProcessor.
        /// </summary>
        const decimal levyRate = (decimal)0.01;
        public frmQrrpa()
        {
            // InitializeComponent must run first, because the ReportViewer is added to panel1,
            // which the designer creates.
            InitializeComponent();
            Helper.LoadFormIcon(this);

            this.reportViewer = new ReportViewer();
            this.reportViewer.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(this.reportViewer);
        }
        #endregion

        #region Events
        /// <summary>
        /// Defaults the year selector to the current year and blanks the progress label, whose
        /// designer text is a placeholder.
        /// </summary>
        private void frmQuarterlyReport_Load(object sender, EventArgs e)
        {
            try
            {
                nudYear.Value = DateTime.Now.Year;
                lblProgress.Text = string.Empty;
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }
        #endregion Events
        #region Methods
        /// <summary>
        /// Gets the last day of the specified quarter.
        /// </summary>
        /// <param name="year">The year to retrieve the quarter from.</param>
        /// <param name="quarter">The quarter number (1 to 4).</param>
        /// <returns>A DateTime representing the last day of the specified quarter.</returns>
        private DateTime? GetLastDayOfQuarter(int year, int quarter)
        {
            // Quarter ends are fixed calendar dates, so no leap-year handling is needed. For
            // example, year 2024 with quarter 2 gives June 30, 2024. Any quarter outside 1 to 4
            // yields null.
            switch (quarter)
            {
                case 1:
                    return new DateTime(year, 3, 31);
                case 2:
                    return new DateTime(year, 6, 30);
                case 3:
                    return new DateTime(year, 9, 30);
                case 4:
                    return new DateTime(year, 12, 31);
                default:
                    return null;
            }
        }
        /// <summary>
        /// Retrieves the selected quarter number based on the checked radio button.
        /// </summary>
        /// <returns>Returns the radio selected quarter number.</returns>
        private int? GetSelectedQuarter()
        {
            // Checks the radios in order and returns the first one checked. rad1stQuarter starts
            // checked in the designer, so a value from 1 to 4 is normally returned, and callers
            // dereference it with .Value.
            if (rad1stQuarter.Checked) return 1;
            if (rad2ndQuarter.Checked) return 2;
            if (rad3rdQuarter.Checked) return 3;
            if (rad4thQuarter.Checked) return 4;
            return null;
        }

        /// <summary>
        /// Enables or disables all controls that are contained in the filter panel.
        /// </summary>
        /// <param name="isEnable">
        /// If true, all controls are enabled; otherwise, they are disabled.
        /// </param>
        private void EnableDisableControlsExemptButton(bool isEnable)
        {
            // Only direct children of panelFilter are toggled. btnRunReport is one of them, so it
            // is disabled as well, and the quarter radios follow the enabled state of their
            // FlowLayoutPanel parent.
            foreach (Control control in panelFilter.Controls)
            {
                control.Enabled = isEnable;
            }
        }

        /// <summary>
        /// Generates a list of classifications of land for taxation.
        /// </summary>
        /// <returns>An array of tuples containing text (item1), description (item2), and a boolean flag (item3).</returns>
        private (string iterator, string actualUse, bool isSpecial)[] TaxableClassifications()
        {
            // Entries with an empty iterator are main classes. The lettered entries are flagged
            // isSpecial. The order here becomes the row order of the taxable table, because
            // PropertyDataProcessor builds its output rows from this list.
            return new (string, string, bool)[]
            {
                (string.Empty, "Residential", false),
                (string.Empty, "Agricultural", false),
                (string.Empty, "Commercial", false),
                (string.Empty, "Industrial", false),
                (string.Empty, "Mineral", false),
                (string.Empty, "Timber", false),
                ("a", "Hospital", true),
                ("b", "Scientific", true),
                ("c", "Cultural", true),
                ("d", "Others", true)
            };
        }

        /// <summary>
        /// Generates a list of classifications of land for tax exemption.
        /// </summary>
        /// <returns>An array of tuples containing text (item1), description (item2), and a boolean flag (item3)</returns>
        private (string iterator, string actualUse, bool isSpecial)[] TaxExemptClassifications()
        {
            // The output rows for the exempt table are built from these names. An actual use that
            // is not listed here gets no row in that table.
            return new (string, string, bool)[]
            {
                (string.Empty, "Government", false),
                (string.Empty, "Religious", false),
                (string.Empty, "Charitable", false),
                (string.Empty, "Educational", false),
                (string.Empty, "Mineral", false)
            };
        }

        /// <summary>
        ///   Adds a record to the result table with the specified details.
        /// </summary>
        /// <param name="resultTable">The data table to which the record will be added.</param>
        /// <param name="actualUse">The actual land use name.</param>
        /// <param name="barangayName">The name of the barangay.</param>
        /// <param name="otherImpl">The total market value and assessement value of other improvements.</param>
        /// <param name="landValues">Optional tuple containing land area, market value, and assessed value.</param>
        /// <param name="buildingValues">Optional tuple containing building market value and assessed value.</param>
        /// <param name="machineryValues">Optional tuple containing machinery market value and assessed value.</param>
        private void AddToResultTable(DataTable resultTable, string actualUse, string barangayName, (decimal eValue, decimal iValue) otherImpl, (decimal landArea, decimal landMv, decimal landAv, (int carp, int lit, int other))? landValues = null, (decimal bldgMv, decimal bldgAv)? buildingValues = null, (decimal matryMv, decimal matryAv)? machineryValues = null)
        {
            // Each call adds one row standing for one property unit, so rpu_count is always 1 here
            // and becomes a count only when rows are summed per actual use. Columns for the
            // property kinds not passed in are left at the table's defaults.
            var newRow = resultTable.NewRow();
            newRow["actual_use_name"] = actualUse;
            newRow["rpu_count"] = 1;
            newRow["other_imp_mv"] = otherImpl.eValue;
            newRow["other_imp_av"] = otherImpl.iValue;
            newRow["barangay_name"] = barangayName;

            if (landValues.HasValue)
            {
                // The fourth tuple element holds 0/1 flags for the CARP, litigation and
                // other-restriction counts, computed per land property.
                newRow["land_area"] = landValues.Value.landArea;
                newRow["land_mv"] = landValues.Value.landMv;
                newRow["land_av"] = landValues.Value.landAv;
                newRow["no_under_carp"] = landValues.Value.Item4.carp;
                newRow["no_under_litigation"] = landValues.Value.Item4.lit;
                newRow["no_other_restr"] = landValues.Value.Item4.other;
            }

            if (buildingValues.HasValue)
            {
                newRow["bldg_mv"] = buildingValues.Value.bldgMv;
                newRow["bldg_av"] = buildingValues.Value.bldgAv;
            }
            if (machineryValues.HasValue)
            {
                newRow["machineries_mv"] = machineryValues.Value.matryMv;
                newRow["machineries_av"] = machineryValues.Value.matryAv;
            }

            resultTable.Rows.Add(newRow);
        }

        /// <summary>
        /// Processes land property, building property, and machinery property data to create a consolidated data table for reporting.
        /// </summary>
        /// <param name="dtSources">A tuple containing data tables for land property, building property, and machinery property.</param>
        /// <param name="dtLandAppraisal">The data table containing appraisal data for land.</param>
        /// <returns>A data table containing processed property assessment records.</returns>
        private DataTable PropertyDataProcessor(int totalProgressCount, int progressCount, (DataTable landDt, DataTable blgDt, DataTable mchDt) dtSources, DataTable dtLandAppraisal, (string iterator, string actualUse, bool isSpecial)[] classificationList)
        {
            // dtResult holds one row per property for this pass and gets an extra barangay_name
            // column that the typed table lacks. dtDummy is the table actually returned, built
            // from classificationList.
            var dtResult = new ReportsDataSet.dtQrrpaDataTable().Clone();
            dtResult.Columns.Add("barangay_name");
            var dtDummy = new ReportsDataSet.dtQrrpaDataTable().Clone();


            // Group records by land_properties_id
            var landGroupedByLandProperties = dtSources.landDt.AsEnumerable().GroupBy(row => row.Field<int>("land_properties_id"));
            // Building and machinery rows are grouped by their own property ids in the same way as
            // land, so each group below becomes exactly one result row.
            var bldgGroupByBuildingProperties = dtSources.blgDt.AsEnumerable().GroupBy(row => row.Field<int>("building_properties_id"));
            var mchyGroupByMachineryProperties = dtSources.mchDt.AsEnumerable().GroupBy(row => row.Field<int>("machinery_properties_id"));

            // progressCount is a value parameter, so these increments do not carry back to the
            // caller. The second call for exempt data reports the same step numbers again.
            progressCount++;
            Helper.ProgressCounter(backgroundWorker1, totalProgressCount, progressCount, "Processing Land Data..");
            foreach (var group in landGroupedByLandProperties)
            {
                // Land area comes from the separate appraisal table, summing every appraisal row
                // whose land_properties_id matches this group's key. A property with no appraisal
                // rows gets an area of 0.
                var landArea = dtLandAppraisal.AsEnumerable().Where(row => row.Field<int>("land_properties_id") == group.Key).Sum(row => row.Field<decimal>("area"));
                // Each flag is 1 if any row of the property carries that restriction, however many
                // rows do. A property can therefore count under more than one restriction.
                var isUnderCarpCount = group.Count(row => row.Field<string>("restriction") == "Under CARP") > 0 ? 1 : 0;
                var isUnderLitigationCount = group.Count(row => row.Field<string>("restriction") == "Under Litigation") > 0 ? 1 : 0;
                var isOtherRestrictionsCount = group.Count(row => row.Field<string>("restriction") == "Others") > 0 ? 1 : 0;

                // Rows whose actual use is "Agricultural (Imprvts)" are moved out of the land
                // totals and into the other-improvements columns. The sums below take every
                // remaining row as land value.
                var agriculturalBldgQualityComputedMktVal = group.Where(row => row.Field<string>("actual_use_name") == "Agricultural (Imprvts)").Sum(row => row.Field<decimal>("market_value"));
                var agriculturalBldgQualityComputedAssVal = group.Where(row => row.Field<string>("actual_use_name") == "Agricultural (Imprvts)").Sum(row => row.Field<decimal>("assessed_value"));

                var landMarketValue = group.Where(row => row.Field<string>("actual_use_name") != "Agricultural (Imprvts)").Sum(row => row.Field<decimal>("market_value"));
                var landAssessedValue = group.Where(row => row.Field<string>("actual_use_name") != "Agricultural (Imprvts)").Sum(row => row.Field<decimal>("assessed_value"));

                var otherImpValues = (agriculturalBldgQualityComputedMktVal, agriculturalBldgQualityComputedAssVal);
                var landValue = (landArea, landMarketValue, landAssessedValue, (underCarpCount: isUnderCarpCount, underLitigationCount: isUnderLitigationCount, otherRestrictionsCount: isOtherRestrictionsCount));

                // The representative row is chosen by assessed value. The row with the largest
                // value decides the actual use and barangay under which the whole property is
                // reported.
                var highestMarketValue = group.Max(row => row.Field<decimal>("assessed_value"));
                var duplicateMarketValues = group.Where(row => row.Field<decimal>("assessed_value") == highestMarketValue).ToList();

                // A single top row is used directly. On a tie, the highest
                // assessment_level_percentage among the tied rows decides. For example, two rows
                // both assessed at 5,000, one at level 0.20 and one at 0.50, report under the 0.50
                // row's actual use. A further tie takes the first such row in group order.
                if (duplicateMarketValues.Count == 1)
                {
                    var mostPriceyRow = duplicateMarketValues.First();
                    string actualUse = mostPriceyRow.Field<string>("actual_use_name");
                    string barangay = mostPriceyRow.Field<string>("barangays_name");

                    AddToResultTable(dtResult, actualUse, barangay, otherImpValues, landValues: landValue);
                }
                else
                {
                    var highestAssessmentLevel = duplicateMarketValues.Max(row => row.Field<decimal>("assessment_level_percentage"));
                    var asssessmentLevelMarketValues = duplicateMarketValues.Where(row => row.Field<decimal>("assessment_level_percentage") == highestAssessmentLevel).ToList();
                    var mostPriceyRow = asssessmentLevelMarketValues.First();
                    string actualUse = mostPriceyRow.Field<string>("actual_use_name");
                    string barangay = mostPriceyRow.Field<string>("barangays_name");

                    AddToResultTable(dtResult, actualUse, barangay, otherImpValues, landValues: landValue);

                }
            }

            progressCount++;
            Helper.ProgressCounter(backgroundWorker1, totalProgressCount, progressCount, "Processing Building Data..");
            foreach (var group in bldgGroupByBuildingProperties)
            {

                // The building pass mirrors the land pass, without area or restriction flags.
                // Non-improvement rows feed bldg_mv/bldg_av and "Agricultural (Imprvts)" rows feed
                // the other-improvement columns.
                var bldgMarketVal = group.Where(row => row.Field<string>("actual_use_name") != "Agricultural (Imprvts)").Sum(row => row.Field<decimal>("market_value"));
                var bldgAssessedVal = group.Where(row => row.Field<string>("actual_use_name") != "Agricultural (Imprvts)").Sum(row => row.Field<decimal>("assessed_value"));

                var agriculturalBldgQualityComputedMktVal = group.Where(row => row.Field<string>("actual_use_name") == "Agricultural (Imprvts)").Sum(row => row.Field<decimal>("market_value"));
                var agriculturalBldgQualityComputedAssVal = group.Where(row => row.Field<string>("actual_use_name") == "Agricultural (Imprvts)").Sum(row => row.Field<decimal>("assessed_value"));

                var otherImpValues = (agriculturalBldgQualityComputedMktVal, agriculturalBldgQualityComputedAssVal);

                // Uses the same representative-row rule as land: highest assessed value, then
                // highest assessment level, then the first in group order.
                var highestMarketValue = group.Max(row => row.Field<decimal>("assessed_value"));
                var duplicateMarketValues = group.Where(row => row.Field<decimal>("assessed_value") == highestMarketValue).ToList();
                var bldgValues = (bldgMarketVal, bldgAssessedVal);

                if (duplicateMarketValues.Count == 1)
                {
                    var mostPriceyRow = duplicateMarketValues.First();
                    string actualUse = mostPriceyRow.Field<string>("actual_use_name");
                    string barangay = mostPriceyRow.Field<string>("barangays_name");

                    AddToResultTable(dtResult, actualUse, barangay, otherImpValues, buildingValues: bldgValues);
                }
                else
                {
                    var highestAssessmentLevel = duplicateMarketValues.Max(row => row.Field<decimal>("assessment_level_percentage"));
                    var asssessmentLevelMarketValues = duplicateMarketValues.Where(row => row.Field<decimal>("assessment_level_percentage") == highestAssessmentLevel).ToList();
                    var mostPriceyRow = asssessmentLevelMarketValues.First();
                    string actualUse = mostPriceyRow.Field<string>("actual_use_name");
                    string barangay = mostPriceyRow.Field<string>("barangays_name");

                    AddToResultTable(dtResult, actualUse, barangay, otherImpValues, buildingValues: bldgValues);
                }
            }

            progressCount++;
            Helper.ProgressCounter(backgroundWorker1, totalProgressCount, progressCount, "Processing Machinery Data...");
            foreach (var group in mchyGroupByMachineryProperties)
            {

                // The machinery pass follows the same split and representative-row rule, with the
                // totals going to the machineries columns.
                var matryMarketVal = group.Where(row => row.Field<string>("actual_use_name") != "Agricultural (Imprvts)").Sum(row => row.Field<decimal>("market_value"));
                var matryAssessedVal = group.Where(row => row.Field<string>("actual_use_name") != "Agricultural (Imprvts)").Sum(row => row.Field<decimal>("assessed_value"));
                var agriculturalBldgQualityComputedMktVal = group.Where(row => row.Field<string>("actual_use_name") == "Agricultural (Imprvts)").Sum(row => row.Field<decimal>("market_value"));
                var agriculturalBldgQualityComputedAssVal = group.Where(row => row.Field<string>("actual_use_name") == "Agricultural (Imprvts)").Sum(row => row.Field<decimal>("assessed_value"));

                var otherImpValues = (agriculturalBldgQualityComputedMktVal, agriculturalBldgQualityComputedAssVal);

                var highestMarketValue = group.Max(row => row.Field<decimal>("assessed_value"));
                var duplicateMarketValues = group.Where(row => row.Field<decimal>("assessed_value") == highestMarketValue).ToList();
                var mchyValues = (matryMarketVal, matryAssessedVal);

                if (duplicateMarketValues.Count == 1)
                {
                    var mostPriceyRow = duplicateMarketValues.First();
                    string actualUse = mostPriceyRow.Field<string>("actual_use_name");
                    string barangay = mostPriceyRow.Field<string>("barangays_name");

                    AddToResultTable(dtResult, actualUse, barangay, otherImpValues, machineryValues: mchyValues);
                }
                else
                {
                    var highestAssessmentLevel = duplicateMarketValues.Max(row => row.Field<decimal>("assessment_level_percentage"));
                    var asssessmentLevelMarketValues = duplicateMarketValues.Where(row => row.Field<decimal>("assessment_level_percentage") == highestAssessmentLevel).ToList();
                    var mostPriceyRow = asssessmentLevelMarketValues.First();
                    string actualUse = mostPriceyRow.Field<string>("actual_use_name");
                    string barangay = mostPriceyRow.Field<string>("barangays_name");

                    AddToResultTable(dtResult, actualUse, barangay, otherImpValues, machineryValues: mchyValues);
                }
            }

            // Must run after all three property loops, so that the barangays of land, building and
            // machinery rows are all in dtResult.
            progressCount++;
            Helper.ProgressCounter(backgroundWorker1, totalProgressCount, progressCount, "Processing included barangay count...");
            // The barangays are added to the form field rather than replacing it, so the taxable
            // and exempt passes add together. A barangay present in both passes counts once.
            GetBarangayCount(dtResult);

            progressCount++;
            Helper.ProgressCounter(backgroundWorker1, totalProgressCount, progressCount, "Binding processed data...");
            // Collapses the per-property rows into one aggregate per actual use. For example,
            // three properties reported as Residential give RpuCount 3, and their land, building,
            // machinery and other-improvement values are each summed.
            var groupByActualUse = dtResult.AsEnumerable().GroupBy(row => row.Field<string>("actual_use_name"))
                .Select(g => new
                {
                    ActualUse = g.Key,
                    RpuCount = g.Sum(row => row.Field<int>("rpu_count")),
                    TotalLandArea = g.Sum(row => row.Field<decimal>("land_area")),
                    LandMv = g.Sum(row => row.Field<decimal>("land_mv")),
                    LandAv = g.Sum(row => row.Field<decimal>("land_av")),
                    BuildingMv = g.Sum(row => row.Field<decimal>("bldg_mv")),
                    BuildingAv = g.Sum(row => row.Field<decimal>("bldg_av")),
                    MachineryMv = g.Sum(row => row.Field<decimal>("machineries_mv")),
                    MachineryAv = g.Sum(row => row.Field<decimal>("machineries_av")),
                    OtherImpMv = g.Sum(row => row.Field<decimal>("other_imp_mv")),
                    OtherImpAv = g.Sum(row => row.Field<decimal>("other_imp_av")),
                    UnderCarpCount = g.Sum(row => row.Field<int>("no_under_carp")),
                    UnderLitigationCount = g.Sum(row => row.Field<int>("no_under_litigation")),
                    OtherRestrictionsCount = g.Sum(row => row.Field<int>("no_other_restr"))

                });

            // Seeds one output row per classification, in list order. Rows with no matching data
            // keep only iterator, actual_use_name and is_special.
            foreach (var classification in classificationList)
            {
                var newRow = dtDummy.NewRow();
                newRow["iterator"] = classification.iterator;
                newRow["actual_use_name"] = classification.actualUse;
                newRow["is_special"] = classification.isSpecial;
                dtDummy.Rows.Add(newRow);
            }

            progressCount++;
            Helper.ProgressCounter(backgroundWorker1, totalProgressCount, progressCount, "Finalizing processed data...");
            foreach (var result in groupByActualUse)
            {
                // Finds the seeded row by name through a DataTable filter expression. Single
                // quotes in the name are doubled so that they stay inside the string literal.
                // Aggregates whose actual use is not in classificationList match nothing and are
                // left out of the returned table.
                var matchingRows = dtDummy.Select($"actual_use_name = '{result.ActualUse?.Replace("'", "''")}'");
                foreach (var row in matchingRows)
                {
                    // Totals add up all four value kinds. For example, land AV 100,000, building
                    // AV 80,000, machinery AV 15,000 and other AV 5,000 give total_av 200,000.
                    var totalMvValue = result.LandMv + result.BuildingMv + result.MachineryMv + result.OtherImpMv;
                    var totalAvValue = result.LandAv + result.BuildingAv + result.MachineryAv + result.OtherImpAv;
                    row["actual_use_name"] = result.ActualUse;
                    row["rpu_count"] = result.RpuCount;
                    row["land_area"] = result.TotalLandArea;
                    row["land_mv"] = result.LandMv;
                    row["land_av"] = result.LandAv;
                    row["other_imp_mv"] = result.OtherImpMv;
                    row["other_imp_av"] = result.OtherImpAv;
                    row["bldg_mv"] = result.BuildingMv;
                    // The building value goes into exactly one of the under/over 175,000 columns,
                    // with 0 in the other. A value of exactly 175,000 matches neither comparison,
                    // so both columns get 0.
                    row["bldg_less_175_mv"] = result.BuildingMv < 175000 ? result.BuildingMv : 0;
                    row["bldg_more_175_mv"] = result.BuildingMv > 175000 ? result.BuildingMv : 0;
                    row["bldg_av"] = result.BuildingAv;
                    row["bldg_less_175_av"] = result.BuildingAv < 175000 ? result.BuildingAv : 0;
                    row["bldg_more_175_av"] = result.BuildingAv > 175000 ? result.BuildingAv : 0;
                    row["machineries_mv"] = result.MachineryMv;
                    row["machineries_av"] = result.MachineryAv;
                    row["total_mv"] = totalMvValue;
                    row["total_av"] = totalAvValue;
                    row["no_under_carp"] = result.UnderCarpCount;
                    row["no_under_litigation"] = result.UnderLitigationCount;
                    row["rate_levy"] = levyRate;
                    row["no_other_restr"] = result.OtherRestrictionsCount;
                    // Basic and SEF both apply levyRate to total AV. With total_av 200,000 each
                    // comes to 2,000 and total_collectible to 4,000.
                    row["basic_collectible"] = totalAvValue * levyRate;
                    row["sef_collectible"] = totalAvValue * levyRate;
                    row["total_collectible"] = (totalAvValue * levyRate) + (totalAvValue * levyRate);
                }
            }

            // dtResult is only intermediate. Its per-property rows are no longer needed once their
            // totals are written into dtDummy, which is what the report binds.
            dtResult.Clear();
            return dtDummy;
        }

        /// <summary>
        /// Keeps only barangays that have at least one row whose actual use appears in either
        /// classification list. Actual uses not named there do not bring a barangay into the count.
        /// </summary>
        private void GetBarangayCount(DataTable dtQrpa)
        {
            string[] taxableClassifications = TaxableClassifications().Select(c => c.actualUse).ToArray();
            string[] taxExemptClassifications = TaxExemptClassifications().Select(c => c.actualUse).ToArray();
            // Mineral appears in both lists, so Distinct drops the repeat. This does not change
            // the Contains test.
            string[] combinedClassifications = taxableClassifications.Concat(taxExemptClassifications).Distinct().ToArray();
            var barangays = dtQrpa.AsEnumerable()
           .GroupBy(bar => bar.Field<string>("barangay_name"))
           .Where(group => @group.Any(row => combinedClassifications.Contains(row.Field<string>("actual_use_name"))));
            // UnionWith adds to the set without clearing it, so the caller is responsible for
            // resetting it per run.
            totalBarangaysIncluded.UnionWith(barangays.Select(group => group.Key));
        }
        #endregion Methods

        #region Process
        private void btnRunReport_Click(object sender, EventArgs e)
        {
            // The progress bar is reset even when a run is in progress, and IsBusy then stops a
            // second run from starting over the first.
            progressBar1.Value = 0;
            if (backgroundWorker1.IsBusy != true)
            {
                // Resets the shared barangay set before the worker starts, so counts from an
                // earlier run do not carry over.
                totalBarangaysIncluded.Clear();
                Stopwatch = new Stopwatch();
                Stopwatch.Start();
                int selectedYear = (int)nudYear.Value;
                string selectedMunicipality = RPMS.Helpers.ServerHelper.selectedServer.MunicipalityName;
                string selectedProvince = RPMS.Helpers.ServerHelper.selectedServer.ProvinceName;
                // The LGU header joins the selected server's municipality and province with a
                // comma. For example, municipality "A" and province "B" give "A, B".
                string cleanLgu = selectedMunicipality + ", " + selectedProvince;
                string cleanPeriodCovered = Helper.AddOrdinalSuffix(GetSelectedQuarter().Value) + " Quarter" + ", " + selectedYear;
                // The header values are computed on the UI thread and passed to the worker as
                // e.Argument, then unpacked there as a (year, period, LGU) tuple.
                var qrrpaParameters = (selectedYear, cleanPeriodCovered, cleanLgu);

                // Disables the filter panel for the whole run. Every exit path of
                // RunWorkerCompleted that resets the form re-enables it.
                EnableDisableControlsExemptButton(false);
                backgroundWorker1.RunWorkerAsync(qrrpaParameters);
            }
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Seven steps are counted: one for downloading and six inside
                // PropertyDataProcessor, which starts from the count passed in.
                int totalProgressCount = 7;
                int progressCount = 0;
                int year = (int)nudYear.Value;
                int quarter = GetSelectedQuarter().Value;
                // Records are fetched as of this date, so the report covers the state on the last
                // day of the chosen quarter.
                var lastDayOfTheQuarter = GetLastDayOfQuarter(year, quarter);

                progressCount++;
                Helper.ProgressCounter(backgroundWorker1, totalProgressCount, progressCount, "Downloading data...");

                // Each of the repository calls below creates its own repository through Factory.
                // The taxable and exempt queries differ only in isTaxable, and all of them share
                // the quarter's last day and Helper.grYear.
                var dtLandTaxable = Factory.QuarterlyReportRepository()
                                    .GetLandPropertyAssessmentRecord(isTaxable: true, lastDayOfTheQuarter.Value, Helper.grYear);

                var dtLandTaxExempt = Factory.QuarterlyReportRepository()
                                    .GetLandPropertyAssessmentRecord(isTaxable: false, lastDayOfTheQuarter.Value, Helper.grYear);

                // The land appraisal table is fetched once and shared by both passes.
                // PropertyDataProcessor filters it per land property to get the area.
                var dtLandAppraisal = Factory.QuarterlyReportRepository().GetLandAreaRecords();


                var dtBuildingTaxable = Factory.QuarterlyReportRepository()
                                     .GetBuildingPropertyAssessmentRecord(isTaxable: true, lastDayOfTheQuarter.Value, Helper.grYear);

                var dtBuildingTaxExempt = Factory.QuarterlyReportRepository()
                                    .GetBuildingPropertyAssessmentRecord(isTaxable: false, lastDayOfTheQuarter.Value, Helper.grYear);


                var dtMachineryTaxable = Factory.QuarterlyReportRepository()
                                            .GetMachineryPropertyAssessmentRecord(isTaxable: true, lastDayOfTheQuarter.Value, Helper.grYear);

                var dtMachineryTaxExempt = Factory.QuarterlyReportRepository()
                                            .GetMachineryPropertyAssessmentRecord(isTaxable: false, lastDayOfTheQuarter.Value, Helper.grYear);


                // The taxable and exempt passes run one after the other. Both add barangays to
                // totalBarangaysIncluded, so the count is only complete after the second call.
                var dtTaxable = PropertyDataProcessor(totalProgressCount, progressCount, (dtLandTaxable, dtBuildingTaxable, dtMachineryTaxable), dtLandAppraisal, TaxableClassifications());


                var dtTaxExempt = PropertyDataProcessor(totalProgressCount, progressCount, (dtLandTaxExempt, dtBuildingTaxExempt, dtMachineryTaxExempt), dtLandAppraisal, TaxExemptClassifications());
                var dtDatasSource = (dtTaxable, dtTaxExempt);

                // Header parameters
                (int Year, string PeriodCovered, string Lgu) qrrpaParameters = ((int, string, string))e.Argument;
                var lguAssessor = Helper.GetSignatoryByDocumentName("Quarterly Report on Real Property Assessment (QRRPA)", "Municipal Assessor");
                Factory.BarangayRepository().CountRecords();

                var parameters = new List<ReportParameter>
                                                    {
                                                        new ReportParameter("paramLgu", qrrpaParameters.Lgu),
                                                        new ReportParameter("paramPeriodCover", qrrpaParameters.PeriodCovered),
                                                        new ReportParameter("paramAssessor", lguAssessor.Item1),
                                                        new ReportParameter("paramDesignation", lguAssessor.Item2),
                                                    };
                // Cancellation is checked once, after all downloading and processing, so a cancel
                // request takes effect only at this point.
                if (backgroundWorker1.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }

                // The result is a tuple of report parameters and the two tables, which
                // RunWorkerCompleted casts back with the same shape. If an exception is caught
                // above, e.Result stays null.
                e.Result = (parameters, dtDatasSource);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Runs on the UI thread, so the label, the bar and the button can be updated directly.
            // UserState carries the step text passed to Helper.ProgressCounter.
            lblProgress.Text = $"{e.UserState} ({e.ProgressPercentage}%)";
            progressBar1.Value = e.ProgressPercentage;
            btnRunReport.Text = "Report Running...";
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // A null result means the worker stopped early. The form is then returned to its
                // idle state without touching the report.
                if (e.Result == null)
                {
                    EnableDisableControlsExemptButton(true);
                    Stopwatch.Stop();
                    lblProgress.Text = string.Empty;
                    btnRunReport.Text = "Run Report";
                    return;
                }
                (List<ReportParameter> param, (DataTable dtTaxable, DataTable dtTaxExempt) dtSource) parameters = (ValueTuple<List<ReportParameter>, (DataTable, DataTable)>)e.Result;
                var report = reportViewer.LocalReport;
                // The RDLC file is loaded from an RDLC folder next to the executable.
                report.ReportPath = Application.StartupPath + @"\RDLC\qrrpa.rdlc";
                // The barangay count is added here, not in the worker, and is read from the set
                // filled during both processing passes.
                parameters.param.Add(new ReportParameter("paramNumberOfBarangays", totalBarangaysIncluded.Count.ToString()));
                report.SetParameters(parameters.param);
                report.DataSources.Clear();
                // The data source names must match the dataset names defined in the RDLC. dtDummy
                // is bound to an empty clone of the typed table.
                report.DataSources.Add(new ReportDataSource("dtTaxable", parameters.dtSource.dtTaxable));
                report.DataSources.Add(new ReportDataSource("dtTaxExempt", parameters.dtSource.dtTaxExempt));
                report.DataSources.Add(new ReportDataSource("dtDummy", new ReportsDataSet.dtQrrpaDataTable().Clone()));
                reportViewer.SetDisplayMode(DisplayMode.Normal);
                reportViewer.ZoomMode = ZoomMode.PageWidth;
                reportViewer.ZoomPercent = 70;
                reportViewer.RefreshReport();

                // Restores the filter controls, stops the timer and shows the elapsed time with
                // two decimals, e.g. "Done... (Elapsed Time: 3.42 seconds)".
                EnableDisableControlsExemptButton(true);
                Stopwatch.Stop();
                lblProgress.Text = "Done... (Elapsed Time: " + Stopwatch.Elapsed.TotalSeconds.ToString("N2") + " seconds)";
                btnRunReport.Text = "Run Report";
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }
        #endregion Process

        private void frmQuarterlyReport_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // CancelAsync only sets CancellationPending, which DoWork checks once near its
                // end. A running download continues until it reaches that check.
                backgroundWorker1.CancelAsync();
                backgroundWorker1.Dispose();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }
    }
}
