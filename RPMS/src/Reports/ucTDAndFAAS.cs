/*
 * Builds two printable reports for one real property, a tax declaration and a FAAS, each shown in
 * its own ReportViewer on its own tab. OnLoad stores the ids and the property kind in fields, then
 * starts two background workers that build the reports at the same time. Each worker uses the kind
 * character to choose a land, building or machinery builder. A builder reads repository data,
 * reshapes it into typed report tables and string parameters, points the LocalReport at an RDLC
 * file under the executable's folder, and reports progress through its worker. The completion
 * handlers then set print layout and refresh the viewers.
 */
namespace RPMS.Views.Reports
{
    using Microsoft.Reporting.WinForms;
    using RPMS.Data;
    using RPMS.Domain.Managers;
    using RPMS.Domain.Models;
    using RPMS.Helpers;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Linq;
    using System.Windows.Forms;
    using static RPMS.Data.Factory;

    public partial class ucTDAndFAAS : UserControl
    {
        /// <summary>
        /// Created in OnLoad rather than by the designer. The FAAS worker fills its LocalReport and
        /// bgwFaas_RunWorkerCompleted renders it.
        /// </summary>
        private ReportViewer reportViewerFAAS;
        /// <summary>
        /// Counterpart for the tax declaration. bgwTaxDec fills it and bgwTaxDec_RunWorkerCompleted
        /// renders it.
        /// </summary>
        private ReportViewer reportViewerTD;

        /// <summary>
        /// Real-properties id passed to OnLoad. It is used to look up previous assessments and is
        /// passed to the building-properties record count in FAASCommonParameters.
        /// </summary>
        int rptId = 0;
        /// <summary>
        /// Id of the land, building or machinery record. The dispatchers pass it to the
        /// kind-specific builders, and GetPropertyAssessedValue reads it directly.
        /// </summary>
        int propertyId = 0;
        /// <summary>
        /// Kind character that both dispatchers and GetPropertyAssessedValue switch on: 'L' for
        /// land, 'B' for building, 'M' for machinery. Any other value makes the dispatchers set up
        /// nothing and makes the assessed value 0.
        /// </summary>
        internal char propertyKind;
        /// <summary>
        /// Text built up with one line per building-details row and sent to the building FAAS as
        /// paramBuildingCore. ReportFaasBuilding empties it before the rows are appended.
        /// </summary>
        string buildingCore;
        /// <summary>
        /// Text built up with one entry per additional-items row and sent as
        /// paramCostAdditionalItems. It is emptied together with buildingCore.
        /// </summary>
        string costAdditionalItems;

        public ucTDAndFAAS()
        {
            // Creates only the designer-declared tabs, panels, progress bars and workers. The
            // report viewers are not made until OnLoad.
            this.InitializeComponent();
        }
        /// <summary>
        /// Entry point for showing a property. It builds the two viewers, saves the ids and the
        /// kind, and then starts both workers.
        /// </summary>
        internal void OnLoad(int realPropertiesId, int propertyId, char propertyKind)
        {
            #region Initialize the ReportViewer and add it to the UserControlReport
            // Fill docking makes the viewer take the whole area of the panel it is placed in.
            this.reportViewerTD = new Microsoft.Reporting.WinForms.ReportViewer
            {
                Dock = DockStyle.Fill
            };
            this.tabPage1.Controls.Add(this.reportViewerTD);
            // panel2 is Fill-docked below the Top-docked tax-declaration progress bar, so the
            // viewer sits under that bar.
            this.panel2.Controls.Add(this.reportViewerTD);

            this.reportViewerFAAS = new Microsoft.Reporting.WinForms.ReportViewer
            {
                Dock = DockStyle.Fill
            };
            // Same layout on the FAAS tab: panelReportContainer fills the space under
            // progressBarFaas.
            this.panelReportContainer.Controls.Add(this.reportViewerFAAS);
            #endregion

            // These fields must be set before LoadTDAndFAAS, because both workers read them from
            // their own threads while building.
            this.rptId = realPropertiesId;
            this.propertyId = propertyId;
            this.propertyKind = propertyKind;

            // Returns right away. The reports are built on worker threads and shown when the
            // workers complete.
            this.LoadTDAndFAAS();
        }
        /// <summary>
        /// Looks up a signatory by id. Callers read the "full_name" and "job_title" keys of the
        /// returned dictionary.
        /// </summary>
        private Dictionary<string, string> SignatoriesDict(sbyte signatoryId)
        {
            return Factory.SignatoriesRepository().GetRecordByID(signatoryId);
        }
        private void LoadTDAndFAAS()
        {
            // Starts the workers only when neither one is running; if either is busy, the call
            // does nothing. RunWorkerAsync raises DoWork on a thread-pool thread, so the FAAS and
            // the tax declaration are built in parallel.
            if (!this.bgwFaas.IsBusy && !this.bgwTaxDec.IsBusy)
            {
                this.bgwFaas.RunWorkerAsync();
                this.bgwTaxDec.RunWorkerAsync();
            }
        }
        /// <summary>
        /// Base64 text lets image bytes travel as a string report parameter. A null array gives a
        /// null parameter value instead of an exception.
        /// </summary>
        private static string ParseConvertToBase64String(byte[] sketch)
        {
            // Convert the binary data to a base64-encoded string
            if (sketch != null)
                return Convert.ToBase64String(sketch);
            else
                return null;
        }
        /// <summary>
        /// Parameters shared by the land, building and machinery FAAS. They are read from the
        /// property view dictionary, and signatory and user ids are resolved through repositories.
        /// </summary>
        private List<ReportParameter> FAASCommonParameters(Dictionary<string, string> data)
        {
            // The signatory ids go through Convert.ToSByte, so each one must be a whole number
            // from -128 to 127. Anything else throws and fails the FAAS worker.
            var appraised = SignatoriesDict(Convert.ToSByte(data["appraised_by"]));
            var recomApproval = SignatoriesDict(Convert.ToSByte(data["recom_approval_by"]));
            var approved = SignatoriesDict(Convert.ToSByte(data["approved_by"]));

            // An is_taxable value of "1" ticks the taxable box and "0" ticks the not-taxable box.
            // Any other number leaves both blank, and non-numeric text makes int.Parse throw.
            var isTaxable = int.Parse(data["is_taxable"]) == 1 ? "✓" : string.Empty;
            var isNotTaxable = int.Parse(data["is_taxable"]) == 0 ? "✓" : string.Empty;

            // The creating user is found by created_by, which also goes through Convert.ToSByte.
            // The user's name parts are combined by Helper.GenerateFullName to fill
            // paramRecordingPerson.
            var user = Factory.UsersRepository().GetRecordByID(Convert.ToSByte(data["created_by"]));

            // The user dictionary must contain the prefix, first_name, mid_initial, last_name and
            // suffix keys.
            var recordingPerson = Helper.GenerateFullName(user["prefix"], user["first_name"], user["mid_initial"], user["last_name"], user["suffix"]);
            var propCount = BuildingPropertiesRepository().CountRecords(rptId);

            // Define report parameters.
            List<ReportParameter> parameters = new()
            {
                new("paramARPNo", data["complete_arp_no"]),
                new("paramTransCode", data["transaction_code"]),
                new("paramPin", data["pin"]),
                new("paramOwner", data["owner_name"]),
                new("paramAddress", data["owner_address"]),
                new("paramTelNo", data["owner_contact"]),
                new("paramOwnerTin", data["owner_tin"]),
                new("paramAdministrator", data["admin_name"]),
                new("paramAdminAddress", data["admin_address"]),
                new("paramAdminTel", data["admin_contact"]),
                new("paramAdminTin", data["admin_tin"]),
                new("paramStreet", data["street"]),
                new("paramMunicipality", data["municipality_name"]),
                new("paramBarangay", data["barangay_name"]),
                new("paramProvince", data["province_name"]),
                new("paramQtr", data["effectivity_quarter"]),
                new("paramYear", data["effectivity_year"]),

                new("paramAppraisedBy", appraised["full_name"]),
                new("paramAppraisedByJobTitle", appraised["job_title"]),
                new("paramAppraisedDate", Convert.ToDateTime(data["appraised_date"]).ToString("MM/dd/yyyy")),

                new("paraRecommendingName", recomApproval["full_name"]),
                new("paramRecommendingApprovalJobTitle", recomApproval["job_title"]),
                new("paraRecommendingDate", Convert.ToDateTime(data["recom_approval_date"]).ToString("MM/dd/yyyy")),

                new("paramApprovedBy", approved["full_name"]),
                new("paramApprovedByJobTitle", approved["job_title"]),
                new("paramApprovedDate", string.IsNullOrEmpty(data["approved_date"]) ? "" : Convert.ToDateTime(data["approved_date"]).ToString("MM/dd/yyyy")),

                new("paramCancelled", data["is_cancelled"]),
                new("paramMemoranda", data["memoranda"]),

                new("paramTaxable", isTaxable),
                new("paramNotTaxable", isNotTaxable),

                new("paramDateOfEntry", Convert.ToDateTime(data["date_of_entry"]).ToString("MM/dd/yyyy")),
                new("paramRecordingPerson", recordingPerson),
            };
            // In the list above, the appraised, recommending and entry dates are converted with no
            // blank check, so they must hold parseable dates. Only approved_date may be empty, and
            // an empty value becomes "". Every date that is shown uses the MM/dd/yyyy pattern.
            return parameters;
        }
        /// <summary>
        /// Runs on the FAAS worker thread. All three builders get the same viewer's LocalReport and
        /// the same worker for progress. For an unknown kind nothing is set up, and the completion
        /// handler still refreshes the viewer.
        /// </summary>
        private void LoadReportFAAS()
        {
            switch (propertyKind)
            {
                case 'L':
                    this.ReportFaasLand(this.reportViewerFAAS.LocalReport, propertyId, rptId, this.bgwFaas);
                    break;
                case 'B':
                    this.ReportFaasBuilding(this.reportViewerFAAS.LocalReport, propertyId, rptId, this.bgwFaas);
                    break;
                case 'M':
                    this.ReportFaasMachinery(this.reportViewerFAAS.LocalReport, propertyId, rptId, this.bgwFaas);
                    break;
            }
        }
        /// <summary>
        /// Fills the land FAAS. Four repository tables are read first so their row counts can size
        /// the progress. Nested builders then turn them into typed report tables in the order the
        /// data sources are added, and all of them advance one shared counter.
        /// </summary>
        private void ReportFaasLand(LocalReport report, int landPropertyId, int realPropertyId, BackgroundWorker backgroundWorker)
        {
            // Title, survey, lot, block and boundary parameters. The sketch bytes are fetched by
            // the id s and sent as base64 text in paramSketch.
            ReportParameter[] LandFaasParameters(int s, Dictionary<string, string> dictionary)
            {
                byte[] sketchData = Factory.LandPropertiesRepository().GetLandSketch(s);

                ReportParameter[] parameters = [
                   new("paramOCT_TCT_CLOADNo", dictionary["title_cert"]),
                             new("paramSurveyNo", dictionary["survey_no"]),
                             new("paramLotNo", dictionary["lot_no"]),
                             new("paramBlock", dictionary["block_no"]),
                             new("paramNorth", dictionary["boundary_north"]),
                             new("paramEast", dictionary["boundary_east"]),
                             new("paramWest", dictionary["boundary_west"]),
                             new("paramSouth", dictionary["boundary_south"]),
                             new("paramSketch", ParseConvertToBase64String(sketchData)),
                ];
                return parameters;
            }
            // Builds the sub-classification text for a land-appraisal row. For example, an
            // Agricultural row with types_of_land "A" and property_class_name "First" gives "A -
            // First Class". Residential, Commercial and Industrial rows give "Barangay - First
            // Class" or "Poblacion - First Class". Missing parts and every other classification
            // give an empty string.
            string ParseSubClassification(DataRow item)
            {
                // Definitions
                var type_of_property = item["classification_name"].ToString();
                var actual_use = item["types_of_land"].ToString();
                // Interpolation turns a DBNull class name into an empty string, and the whitespace
                // checks below then catch it.
                var property_class = $"{item["property_class_name"]}";
                var is_poblacion = item["is_poblacion"].ToString();

                if (type_of_property == "Agricultural")
                {
                    if (string.IsNullOrWhiteSpace(actual_use) || string.IsNullOrWhiteSpace(property_class))
                    {
                        return string.Empty;
                    }
                    return actual_use + " - " + property_class + " Class";
                }
                else if (type_of_property == "Residential" || type_of_property == "Commercial" || type_of_property == "Industrial")
                {
                    if (string.IsNullOrWhiteSpace(property_class))
                        return string.Empty;
                    // is_poblacion is compared as text, so only exactly "0" or "1" is matched. Any
                    // other value falls through to the final empty return.
                    if (is_poblacion == "0")
                        return "Barangay - " + property_class + " Class";
                    else if (is_poblacion == "1")
                        return "Poblacion - " + property_class + " Class";
                }
                return string.Empty;
            }

            // All four tables are loaded before any builder runs so their row counts are known.
            // The nested builders capture these locals.
            System.Data.DataTable dtAdjustmentFactor = Factory.LandAdjustmentFactorRepository().GetRecordsByLandPropertiesID(landPropertyId);
            System.Data.DataTable dtOtherImprovementsFromDB = Factory.LandOtherImprovementsRepository().GetRecordsByLandPropertiesID(landPropertyId);
            System.Data.DataTable dtPropertyAssessment = Factory.LandPropertyAssessmentRepository().GetView_TaxDec_Faas_RecordsBy_LandPropertiesId(landPropertyId);
            System.Data.DataTable dtLandAppraisalFromDB = Factory.LandAppraisalRepository().GetRecordsByLandPropertiesID(landPropertyId);


            int adjustmentFactor = dtAdjustmentFactor.Rows.Count;
            int otherImprovements = dtOtherImprovementsFromDB.Rows.Count;
            int landAppraisal = dtLandAppraisalFromDB.Rows.Count;
            int propertyAssessment = dtPropertyAssessment.Rows.Count;

            // Denominator for every progress percent in this method. For example, 2, 1, 3 and 2
            // rows give 8, so the third row finished reports 3 * 100 / 8 = 37 with integer
            // division.
            int totalProgressCount = adjustmentFactor + otherImprovements + landAppraisal + propertyAssessment;
            int progressCount = 0;

            // Copies the adjustment-factor rows into the MarketValues table. Money values are
            // formatted with N2, and the percentage text comes from ParsePercentageDisplay.
            DataTable DataTableAdjustmentFactorFAAS()
            {
                // Initialize the strongly typed DataTable
                DSRPT.MarketValuesDataTable dataTable = [];

                // Sum of all adjustment percentages for this land. It is shown in place of a row's
                // own value on the first agricultural row and on a corner-influence row.
                decimal totalPercentage = Factory.LandAdjustmentFactorRepository().SumTotalPercentage(landPropertyId);

                // Shared with ParsePercentageDisplay and cleared after each row, so only the first
                // row of the table counts as first.
                bool firstRow = true;
                // For agricultural rows, only the first row shows a value: a totalPercentage of
                // 0.15 gives "15%", and later rows give "". For other rows, "Corner Influence"
                // gives "+15%" from the total. A percentage of 0 gives (1 + 0) * 100 = "100%", and
                // any other value shows itself, for example -0.10 gives "-10%".
                string ParsePercentageDisplay(bool isAgriculturalAdjustmentFactor, decimal totalPercentage, decimal percentage, string adjustmentFactor)
                {
                    if (isAgriculturalAdjustmentFactor)
                    {
                        if (firstRow)
                        {
                            return $"{(totalPercentage * 100):N0}%";
                        }
                    }
                    else
                    {
                        if (adjustmentFactor == "Corner Influence")
                            return $"+{(totalPercentage * 100):N0}%";
                        if (percentage == 0)
                            return $"{((1 + percentage) * 100):N0}%";
                        else
                            return $"{(percentage * 100):N0}%";
                    }
                    return string.Empty;
                }
                // Produces one output row per source row. Fractions become whole-percent text in
                // the display helper, and money values become N2 strings.
                foreach (DataRow row in dtAdjustmentFactor.Rows)
                {
                    var dataRow = dataTable.NewRow();

                    // Base Market Value
                    decimal baseMarketValue = Convert.ToDecimal(row["base_market_value"]);

                    // Adjustment Factor
                    var adjustmentFactor = row["adjustment_factor"].ToString();

                    // Percentage
                    decimal percentage = Convert.ToDecimal(row["percentage"]);

                    // Area
                    decimal area = string.IsNullOrWhiteSpace(row["area"].ToString()) ? 0.0m : Convert.ToDecimal(row["area"]); ;
                    // is_agricultural goes through Convert.ToBoolean, so the column must hold a
                    // value that conversion accepts.
                    string adjustment = ParsePercentageDisplay(Convert.ToBoolean(row["is_agricultural"]), totalPercentage, percentage, adjustmentFactor);

                    // Value Adjustment
                    decimal valueAdjustment = Convert.ToDecimal(row["value_adjustment"]);

                    // Market Value
                    decimal marketValue = Convert.ToDecimal(row["market_value"]);

                    // Format and assign data to the dataRow
                    dataRow["base_market_value"] = baseMarketValue.ToString("N2");
                    // The factor name is copied unchanged. The adjustment text is empty for
                    // agricultural rows after the first.
                    dataRow["adjustment_factor"] = adjustmentFactor;
                    dataRow["adjustment"] = adjustment;
                    dataRow["value_adjustment"] = valueAdjustment.ToString("N2");
                    dataRow["market_value"] = marketValue.ToString("N2");

                    // Progress for this table goes through Helper.ProgressCounter with the shared
                    // counter. firstRow is cleared only after the row has used it.
                    dataTable.Rows.Add(dataRow);

                    Helper.ProgressCounter(backgroundWorker, totalProgressCount, ++progressCount, "Loading adjustment factor...");
                    firstRow = false;
                }
                return dataTable;
            }
            // Copies the other-improvements rows. Each kind is the tree name followed by "(X
            // Class)" when a property class is present, for example "T (First Class)". Without a
            // class it is "T " with a trailing space.
            DataTable DataTablOtherImprovementsFAAS()
            {
                // Create a new DataTable with the specified columns and data types
                DSRPT.OtherImprovementsDataTable dataTable = [];

                foreach (DataRow item in dtOtherImprovementsFromDB.Rows)
                {
                    var nonBaring = Convert.ToBoolean(item["non_baring"]);
                    var pc = item["property_class_name"].ToString();
                    var pic = string.IsNullOrWhiteSpace(pc) ? string.Empty : $"({pc} Class)";

                    // Create a new row for the new DataTable
                    var newRow = dataTable.NewRow();

                    newRow["kind"] = $"{item["tree_name"]} {pic}";
                    newRow["total_number"] = item["total_number"];
                    newRow["unit_value"] = item["unit_value"];
                    // Only the market value is passed through Helper.RoundToTens. The count, the
                    // unit value and the non-bearing flag are copied as they are.
                    newRow["base_market_value"] = Helper.RoundToTens(Convert.ToDecimal(item["market_value"]));
                    newRow["non_baring"] = nonBaring;

                    // Add the new row to the new DataTable
                    dataTable.Rows.Add(newRow);

                    // Uses the same shared counter as the other builders, so the percent continues
                    // from where the previous table stopped.
                    int percent = ++progressCount * 100 / totalProgressCount;
                    backgroundWorker.ReportProgress(percent, "Loading other improvements...");
                }
                return dataTable;
            }
            // Copies the land-appraisal rows and adds the sub-classification text from
            // ParseSubClassification.
            DataTable DataTableLandAppraisal()
            {
                // Create a new DataTable with the specified columns and data types
                DSRPT.LandAppraisalDataTable dataTable = [];
                foreach (DataRow item in dtLandAppraisalFromDB.Rows)
                {
                    // Create a new row for the new DataTable
                    var newRow = dataTable.NewRow();

                    newRow["classification"] = item["classification_name"];
                    newRow["sub_classification"] = ParseSubClassification(item);
                    newRow["area"] = item["area"];
                    newRow["unit_value"] = item["unit_value"];
                    // The source market_value column feeds the base_market_value column of the
                    // report table.
                    newRow["base_market_value"] = item["market_value"];

                    // Add the new row to the new DataTable
                    dataTable.Rows.Add(newRow);

                    int percent = ++progressCount * 100 / totalProgressCount;
                    backgroundWorker.ReportProgress(percent, "Loading land appraisal...");
                }
                return dataTable;
            }
            // Copies the assessment rows and leaves out any row whose market value is below 1.
            DataTable DataTablePropertyAssessmentFAAS()
            {
                // Create a new DataTable with the specified columns and data types
                DSRPT.PropertyAssessmentDataTable dataTable = [];

                foreach (DataRow item in dtPropertyAssessment.Rows)
                {
                    // Create a new row for the new DataTable
                    var newRow = dataTable.NewRow();

                    // A skipped row lowers the denominator by one, so the percent still reaches
                    // 100 on the last row shown. For example, with a total of 8 and one assessment
                    // row skipped, the total becomes 7 and the seventh counted row reports 100.
                    if (Convert.ToDecimal(item["market_value"]) < 1)
                    {
                        totalProgressCount -= 1;
                    }
                    else
                    {
                        newRow["actual_use"] = item["actual_use_name"];
                        newRow["market_value"] = item["market_value"];
                        newRow["assessment_level"] = item["assessment_level_percentage"];
                        // Only the assessed value is formatted as N2 text. The market value and
                        // the assessment level are copied raw.
                        newRow["assessed_value"] = Convert.ToDecimal(item["assessed_value"]).ToString("N2");

                        // Add the new row to the new DataTable
                        dataTable.Rows.Add(newRow);

                        int percent = ++progressCount * 100 / totalProgressCount;
                        backgroundWorker.ReportProgress(percent, "Loading property assessment...");
                    }
                }
                return dataTable;
            }
            // Lists earlier assessments of this real property. Each previous id found through the
            // rptId field is looked up as a grouped land assessment record, and one row is added
            // per previous id.
            DataTable DataTablePrevLandPropertyAssessments()
            {
                var dtPrevAssessments = PreviousAssessmentRepository().GetViewRecordsById(rptId);
                var ds = new DSRPT.dtPrevAssessmentsDataTable();
                // Clone copies only the schema, so dt starts empty with the dtPrevAssessments
                // columns.
                var dt = ds.Clone();

                foreach (DataRow row in dtPrevAssessments.Rows)
                {
                    var prevRealPropertiesId = Convert.ToInt32(row["prev_real_properties_id"]);
                    var rp = LandPropertyAssessmentRepository().GetViewGroupedRecordByRpId(prevRealPropertiesId);
                    // Quarter and year are joined by " - ". For example, quarter 1 and year Y give
                    // "1 - Y".
                    var effectivity = rp["effectivity_quarter"] + " - " + rp["effectivity_year"];

                    var dataRow = dt.NewRow();
                    dataRow["pin"] = rp["pin"];
                    dataRow["complete_arp_no"] = rp["complete_arp_no"];
                    dataRow["total_assessed_value"] = rp["total_assessed_value"];
                    dataRow["owner_name"] = rp["owner_name"];
                    dataRow["effectivity"] = effectivity;
                    // date_of_entry is converted with no blank check, so every previous record
                    // must carry a parseable entry date.
                    dataRow["date_entry"] = Convert.ToDateTime(rp["date_of_entry"]);

                    dt.Rows.Add(dataRow);
                }
                return dt;
            }

            // The land view for the real-properties id feeds both the common parameters and the
            // land parameters.
            var dictLandPropertiesFAAS = LandPropertiesRepository().GetViewRecordByRealPropertiesId(realPropertyId);

            List<ReportParameter> parameters = [];
            parameters.AddRange(this.FAASCommonParameters(dictLandPropertiesFAAS));
            // Passes the propertyId field, which is the same value the dispatcher passed in as
            // landPropertyId.
            parameters.AddRange(LandFaasParameters(propertyId, dictLandPropertiesFAAS));

            // The RDLC file is loaded from an RDLC folder under the executable's directory.
            report.ReportPath = Application.StartupPath + @"\RDLC\faas-land.rdlc";
            // Clearing first replaces any sources left from an earlier load. Each name added below
            // must match a dataset name in the RDLC.
            report.DataSources.Clear();
            // The builders run here in this order, so progress moves through land appraisal, other
            // improvements, adjustment factors and then assessment.
            report.DataSources.Add(new("dtLandAppraisal", DataTableLandAppraisal()));
            report.DataSources.Add(new("dtOtherImprovements", DataTablOtherImprovementsFAAS()));
            report.DataSources.Add(new("dtMarketValue", DataTableAdjustmentFactorFAAS()));
            report.DataSources.Add(new("dtPropertyAssessment", DataTablePropertyAssessmentFAAS()));
            report.DataSources.Add(new("dtPrevAssessments", DataTablePrevLandPropertyAssessments()));

            // Parameters are applied after all data sources have been added.
            report.SetParameters(parameters.ToArray());
        }
        /// <summary>
        /// Fills the building FAAS from the details, additional-items and assessment rows. When a
        /// land is linked, it also adds reference data for that land.
        /// </summary>
        private void ReportFaasBuilding(LocalReport report, int buildingPropertyId, int realPropertyId, BackgroundWorker backgroundWorker)
        {
            // Returns area × unit value × completion, reduced by the depreciation share. For
            // example, area 100, unit value 5,000, completion 0.8 and depreciation 0.1 give 100 ×
            // 5,000 × 0.8 × 0.9 = 360,000. Both the details table and the additional-items table
            // use it.
            decimal ComputeDepreciationValue(DataRow item)
            {
                decimal depreciationFactor = 1 - Convert.ToDecimal(item["depreciation_percentage"]);

                decimal computed = Convert.ToDecimal(item["area"])
                * Convert.ToDecimal(item["unit_value"])
                * Convert.ToDecimal(item["percentage_completion"]);

                return computed * depreciationFactor;
            }
            // Land reference parameters. The area is the land-appraisal area summed by the
            // repository for the referenced land, formatted as N2.
            ReportParameter[] BuildingFaasLandRefParameters(Dictionary<string, string> dictionary)
            {
                decimal totalLandArea = Factory.LandAppraisalRepository().SumLandAreaPerLandPropertiesId(Convert.ToInt32(dictionary["land_properties_id"]));
                return
                [
                    new("paramLandOwnerRef", dictionary["owner_name"]),
                        new("paramOCTRef", dictionary["title_cert"]),
                        new("paramSurveyNoRef", dictionary["survey_no"]),
                        new("paramLotNoRef", dictionary["lot_no"]),
                        new("paramBlockNoRef", dictionary["block_no"]),
                        new("paramARPNoRef", dictionary["complete_arp_no"]),
                        new("paramAreaRef", totalLandArea.ToString("N2")),
                ];
            }
            // Blank input gives an empty string. Any other value must parse as a date and is shown
            // as MM/dd/yyyy.
            string ParseDateTime(string dateTimeValue)
            {
                if (string.IsNullOrWhiteSpace(dateTimeValue))
                {
                    return string.Empty;
                }
                return Convert.ToDateTime(dateTimeValue).ToString("MM/dd/yyyy");
            }

            // These three tables drive the progress total. The structural-materials and
            // previous-assessment tables report no progress.
            DataTable dtAdditionalItemsFromDB = BuildingAdditionalItemsRepository().GetViewRecordsByBuildingPropertiesId(buildingPropertyId);
            DataTable dtBuildingDetailsFromDB = BuildingDetailsRepository().GetViewRecordsByBuildingPropertiesId(buildingPropertyId);
            DataTable dtPropertyAssessment = BuildingPropertyAssessmentRepository().GetViewRecordsByBuildingPropertiesId(buildingPropertyId);

            int additionalItems = dtAdditionalItemsFromDB.Rows.Count;
            int buildingDetails = dtBuildingDetailsFromDB.Rows.Count;
            int propertyAssessment = dtPropertyAssessment.Rows.Count;

            // Denominator shared by the details, additional-items and assessment builders.
            int totalProgressCount = additionalItems + buildingDetails + propertyAssessment;
            int progressCount = 0;

            // Besides filling the table, each row appends the kind, a line break, and then " area
            // X unit value - depreciation value = market value" with N2 numbers to
            // costAdditionalItems.
            DataTable DataTableAdditionalItems()
            {
                // Create a new DataTable with the specified columns and data types
                BuildingDataSet.AdditionalItemsDataTable dataTable = [];
                foreach (DataRow item in dtAdditionalItemsFromDB.Rows)
                {
                    // Create a new row for the new DataTable
                    var newRow = dataTable.NewRow();

                    // The kind label is the structure name and the building type joined by a
                    // hyphen.
                    var kind = $"{item["structure_name"]}-{item["building_type"]}";
                    decimal area = Convert.ToDecimal(item["area"]);
                    // Completion is stored as a fraction and shown as a whole percent. For
                    // example, 0.8 becomes "80%".
                    decimal percentageCompletion = Convert.ToDecimal(item["percentage_completion"]) * 100;
                    decimal unitValue = Convert.ToDecimal(item["unit_value"]);

                    decimal depreciationValue = ComputeDepreciationValue(item);
                    decimal marketValue = Convert.ToDecimal(item["market_value"]);

                    newRow["item_name"] = kind;
                    newRow["classification_code"] = item["classification_code"];
                    newRow["actual_use_code"] = item["actual_use_code"];
                    newRow["age"] = item["age"];
                    newRow["area"] = area;
                    newRow["percentage_completion"] = $"{percentageCompletion:N0}%";
                    newRow["unit_value"] = unitValue;
                    newRow["depreciation_value"] = depreciationValue;
                    newRow["market_value"] = marketValue;

                    // Add the new row to the new DataTable
                    dataTable.Rows.Add(newRow);

                    // Integer percent of the shared total. For example, the first of 4 rows gives
                    // 25.
                    int percent = ++progressCount * 100 / totalProgressCount;
                    backgroundWorker.ReportProgress(percent, "Loading additional items...");

                    // Appended after the row is added, so the text lists the items in the same
                    // order as the table.
                    this.costAdditionalItems += $"{kind}{Environment.NewLine} {area:N2} X {unitValue:N2} - {depreciationValue:N2} = {marketValue:N2}{Environment.NewLine}";
                }
                return dataTable;
            }
            // Same pattern for floors. The label is "name (type-class)", and the completion date
            // is MM/dd/yyyy or blank. Each row appends a line such as "1 - (100.00 sqm. X 5,000.00
            // - 360,000.00) = 360,000.00" to buildingCore.
            DataTable DataTableBuildingDetails()
            {
                // Create a new DataTable with the specified columns and data types
                BuildingDataSet.BuildingDetailsDataTable dataTable = [];

                foreach (DataRow item in dtBuildingDetailsFromDB.Rows)
                {
                    // Create a new row for the new DataTable
                    var newRow = dataTable.NewRow();

                    int floor = Convert.ToInt32(item["floor"]);
                    decimal area = Convert.ToDecimal(item["area"]);
                    decimal percentageCompletion = Convert.ToDecimal(item["percentage_completion"]) * 100;
                    decimal unitValue = Convert.ToDecimal(item["unit_value"]);

                    decimal depreciationValue = ComputeDepreciationValue(item);
                    decimal marketValue = Convert.ToDecimal(item["market_value"]);

                    newRow["floor_no"] = floor;
                    newRow["bldg_kind"] = $"{item["bldg_name"]} ({item["building_type"]}-{item["class"]})";
                    newRow["classification_code"] = item["classification_code"];
                    newRow["actual_use_code"] = item["actual_use_code"];
                    // A blank date_completed becomes an empty cell instead of being passed to the
                    // date conversion.
                    newRow["date_completed"] = !string.IsNullOrWhiteSpace(item["date_completed"].ToString()) ? Convert.ToDateTime(item["date_completed"]).ToString("MM/dd/yyyy") : string.Empty;
                    newRow["age"] = item["age"];
                    newRow["area"] = area;
                    newRow["percentage_completion"] = $"{percentageCompletion:N0}%";
                    newRow["unit_value"] = unitValue;
                    newRow["depreciation_value"] = depreciationValue;
                    newRow["market_value"] = marketValue;

                    // Add the new row to the new DataTable
                    dataTable.Rows.Add(newRow);

                    int percent = ++progressCount * 100 / totalProgressCount;
                    backgroundWorker.ReportProgress(percent, "Loading building details...");

                    this.buildingCore += $"{floor} - ({area:N2} sqm. X {unitValue:N2} - {depreciationValue:N2}) = {marketValue:N2}{Environment.NewLine}";
                }
                return dataTable;
            }
            // Returned directly from the repository, with no reshaping and no progress step.
            DataTable DataTableBuildingStructuralMaterialsChecklist()
            {
                return BuildingStructuralMaterialsChecklistRepository().GetAggregatedViewRecordsByBuildingPropertiesId(buildingPropertyId);
            }
            // Unlike the land version, this keeps every assessment row whatever its market value,
            // so the total set above is never reduced.
            DataTable DataTablePropertyAssessmentFAAS()
            {
                // Create a new DataTable with the specified columns and data types
                DSRPT.PropertyAssessmentDataTable dataTable = [];


                foreach (DataRow item in dtPropertyAssessment.Rows)
                {
                    // Create a new row for the new DataTable
                    var newRow = dataTable.NewRow();

                    newRow["actual_use"] = item["actual_use_name"];
                    newRow["market_value"] = item["market_value"];
                    newRow["assessment_level"] = item["assessment_level_percentage"];
                    newRow["assessed_value"] = Convert.ToDecimal(item["assessed_value"]).ToString("N2");

                    // Add the new row to the new DataTable
                    dataTable.Rows.Add(newRow);

                    int percent = ++progressCount * 100 / totalProgressCount;
                    backgroundWorker.ReportProgress(percent, "Loading property assessment...");
                }
                return dataTable;
            }
            // Same as the land version, except the grouped record comes from the building
            // assessment repository.
            DataTable DataTablePrevBuildingPropertyAssessments()
            {
                var dtPrevAssessments = PreviousAssessmentRepository().GetViewRecordsById(rptId);
                var ds = new DSRPT.dtPrevAssessmentsDataTable();
                var dt = ds.Clone();

                foreach (DataRow row in dtPrevAssessments.Rows)
                {
                    var prevRealPropertiesId = Convert.ToInt32(row["prev_real_properties_id"]);
                    var rp = BuildingPropertyAssessmentRepository().GetViewGroupedRecordByRpId(prevRealPropertiesId);
                    var effectivity = rp["effectivity_quarter"] + " - " + rp["effectivity_year"];

                    var dataRow = dt.NewRow();
                    dataRow["pin"] = rp["pin"];
                    dataRow["complete_arp_no"] = rp["complete_arp_no"];
                    dataRow["total_assessed_value"] = rp["total_assessed_value"];
                    dataRow["owner_name"] = rp["owner_name"];
                    dataRow["effectivity"] = effectivity;
                    dataRow["date_entry"] = Convert.ToDateTime(rp["date_of_entry"]);

                    dt.Rows.Add(dataRow);
                }
                return dt;
            }
            // Must run after the details and additional-items builders, because it reads
            // buildingCore and costAdditionalItems. The subtotals come from repository sums, not
            // from the tables built here.
            ReportParameter[] BuildingFaasParameters(Dictionary<string, string> dictionary)
            {
                // The storey count is the number of building-details records for this building.
                var noOfStorey = BuildingDetailsRepository().CountRecords(buildingPropertyId);
                byte[] floorPlanData = BuildingPropertiesRepository().GetFloorPlan(buildingPropertyId);

                decimal buildingDetailsSubTotal = BuildingDetailsRepository().SumMarketValue(buildingPropertyId);
                decimal additionalItemsSubTotal = BuildingAdditionalItemsRepository().SumMarketValue(buildingPropertyId);
                decimal buildingTotalMarketValue = BuildingPropertyAssessmentRepository().SumMarketValue(buildingPropertyId);

                ReportParameter[] parameters = 
                [
                    new("paramStoreyNo", noOfStorey.ToString()),
                        new("paramPermitNo", dictionary["permit_no"]),
                        new("paramPermitDate", ParseDateTime(dictionary["permit_no_date"])),
                        new("paramTitleCert", dictionary["condo_cert_title"]),
                        new("paramCompletionCert", ParseDateTime(dictionary["certificate_completion_date"])),
                        new("paramOccupancyCert", ParseDateTime(dictionary["certificate_occupancy_date"])),
                        new("paramBuildingCore", this.buildingCore),
                        new("paramCostAdditionalItems", this.costAdditionalItems),
                        new("paramBuildingDetailsSubTotal", buildingDetailsSubTotal.ToString("N2")),
                        new("paramAdditionalItemsSubTotal", additionalItemsSubTotal.ToString("N2")),
                        new("paramBuildingTotalMarketValue", buildingTotalMarketValue.ToString("N2")),
                ];
                return parameters;
            }

            report.ReportPath = Application.StartupPath + @"\RDLC\faas-building.rdlc";
            List<ReportParameter> parameters = [];

            // The building view for the real-properties id supplies the common parameters, the
            // building parameters and the optional land link.
            var dictProperties = BuildingPropertiesRepository().GetViewRecordByRealPropertiesId(realPropertyId);
            // Empty when no land is linked. In that case the land reference parameters are left
            // out.
            var landPropertiesId = dictProperties["land_properties_id"];

            parameters.AddRange(this.FAASCommonParameters(dictProperties));

            if (!string.IsNullOrWhiteSpace(landPropertiesId))
            {
                Dictionary<string, string> dictLand = LandPropertiesRepository().GetViewRecordByLandPropertiesId(Convert.ToInt32(landPropertiesId));
                parameters.AddRange(BuildingFaasLandRefParameters(dictLand));
            }
            // The buildingCore and costAdditionalItems fields start empty for each load. The table
            // builders below append to them, and BuildingFaasParameters reads them afterwards.
            this.buildingCore = string.Empty;
            this.costAdditionalItems = string.Empty;

            // Details are built before additional items, so progress runs through floors, then
            // items, then assessments, while the two text fields fill in the same order.
            report.DataSources.Clear();
            report.DataSources.Add(new("BuildingDetails", DataTableBuildingDetails()));
            report.DataSources.Add(new("AdditionalItems", DataTableAdditionalItems()));
            report.DataSources.Add(new("PropertyAssessment", DataTablePropertyAssessmentFAAS()));
            report.DataSources.Add(new("BuildingStructuralMaterials", DataTableBuildingStructuralMaterialsChecklist()));
            report.DataSources.Add(new("dtPrevAssessments", DataTablePrevBuildingPropertyAssessments()));
            parameters.AddRange(BuildingFaasParameters(dictProperties));

            // The common, land reference and building parameter groups are all applied in one
            // call.
            report.SetParameters(parameters.ToArray());
        }
        /// <summary>
        /// Fills the machinery FAAS from the appraisal and assessment rows. It adds references to
        /// the land and the building that hold the machinery when those ids are present.
        /// </summary>
        private void ReportFaasMachinery(LocalReport report, int machinerPropertyId, int realPropertiesId, BackgroundWorker backgroundWorker)
        {
            // Owner name and PIN of the referenced land.
            ReportParameter[] MachineryFaasLandRefParameters(Dictionary<string, string> dictionary)
            {
                return
                [
                    new("paramLandOwner", dictionary["owner_name"]),
                        new("paramLandOwnerPin", dictionary["pin"])
                ];
            }

            // Owner name and PIN of the referenced building. The owner name is sent as
            // paramBuilding.
            ReportParameter[] MachineryFaasBuildingRefParameters(Dictionary<string, string> dictionary)
            {
                return
                [
                    new("paramBuilding", dictionary["owner_name"]),
                        new("paramBuildingOwnerPin", dictionary["pin"]),
                ];
            }

            DataTable dtMachineryAppraisalDb = Factory.MachineryAppraisalRepository().GetRecordsByMachineryPropertiesId(machinerPropertyId);
            DataTable dtPropertyAssessment = MachineryPropertyAssessmentRepository().GetViewRecordsByMachineryPropertiesId(machinerPropertyId);

            int machineryAppraisalDb = dtMachineryAppraisalDb.Rows.Count;
            int propertyAssessment = dtPropertyAssessment.Rows.Count;

            // Denominator shared by the appraisal and assessment builders.
            int totalProgressCount = machineryAppraisalDb + propertyAssessment;
            int progressCount = 0;

            // Derives totals from the row values. For example, a depreciation_percentage of 0.05
            // over 4 years used gives 0.2, shown as "20%". An original cost of 10,000 × quantity 2
            // = 20,000 then gives a total depreciation value of 0.2 × 20,000 = 4,000.
            DataTable DataTableMachineryAppraisal()
            {
                // Create a new DataTable with the specified columns and data types
                DSRPT.MachineryAppraisalDataTable dataTable = [];
                foreach (DataRow item in dtMachineryAppraisalDb.Rows)
                {
                    // Create a new row for the new DataTable
                    var newRow = dataTable.NewRow();

                    decimal depreciationPercentage = Convert.ToDecimal(item["depreciation_percentage"]);
                    int yearsUsed = Convert.ToInt32(item["years_used"]);

                    decimal originalCost = Convert.ToDecimal(item["original_cost"]);
                    decimal quantity = Convert.ToDecimal(item["quantity"]);
                    decimal totalCost = originalCost * quantity;

                    decimal totalDepreciation = depreciationPercentage * yearsUsed;

                    newRow["machine_name"] = item["machine_name"];
                    newRow["brand"] = item["brand"];
                    newRow["capacity"] = item["capacity"];
                    newRow["date_acquired"] = item["date_acquired"];
                    // An is_secondhand byte of 0 gives "New", and any other byte gives
                    // "Secondhand".
                    newRow["is_secondhand"] = Convert.ToByte(item["is_secondhand"]) == 0 ? "New" : "Secondhand";
                    newRow["estimated_years"] = item["estimated_years"];
                    newRow["remaining_years"] = item["remaining_years"];
                    newRow["year_installed"] = item["year_installed"];
                    newRow["year_initial_operation"] = item["year_initial_operation"];
                    newRow["original_cost"] = originalCost;
                    newRow["conversion_factor"] = item["conversion_factor"];
                    newRow["rcn"] = item["rcn"];
                    newRow["years_used"] = yearsUsed;
                    newRow["depreciated_value"] = item["depreciated_value"];
                    // The escaped percent sign in "0\%" is printed literally, so the format does
                    // not multiply the value by 100 a second time.
                    newRow["total_depreciation_percentage"] = (totalDepreciation * 100).ToString(@"0\%");
                    newRow["total_depreciation_value"] = totalDepreciation * totalCost;
                    newRow["depreciation_percentage"] = (depreciationPercentage * 100).ToString(@"0\%");

                    // Add the new row to the new DataTable
                    dataTable.Rows.Add(newRow);

                    int percent = ++progressCount * 100 / totalProgressCount;
                    backgroundWorker.ReportProgress(percent, "Loading machinery appraisal...");
                }
                return dataTable;
            }

            // Same assessment copy as the building version, keeping every row.
            DataTable DataTablePropertyAssessmentFAAS()
            {

                // Create a new DataTable with the specified columns and data types
                DSRPT.PropertyAssessmentDataTable dataTable = [];


                foreach (DataRow item in dtPropertyAssessment.Rows)
                {
                    // Create a new row for the new DataTable
                    var newRow = dataTable.NewRow();
                    newRow["actual_use"] = item["actual_use_name"];
                    newRow["market_value"] = item["market_value"];
                    newRow["assessment_level"] = item["assessment_level_percentage"];
                    newRow["assessed_value"] = Convert.ToDecimal(item["assessed_value"]).ToString("N2");

                    // Add the new row to the new DataTable
                    dataTable.Rows.Add(newRow);

                    int percent = ++progressCount * 100 / totalProgressCount;
                    backgroundWorker.ReportProgress(percent, "Loading property assessment...");
                }
                return dataTable;
            }

            // Same pattern as the land version, using the machinery assessment repository.
            DataTable DataTablePrevMachineryPropertyAssessments()
            {
                var dtPrevAssessments = PreviousAssessmentRepository().GetViewRecordsById(rptId);
                var ds = new DSRPT.dtPrevAssessmentsDataTable();
                var dt = ds.Clone();

                foreach (DataRow row in dtPrevAssessments.Rows)
                {
                    var prevRealPropertiesId = Convert.ToInt32(row["prev_real_properties_id"]);
                    var rp = MachineryPropertyAssessmentRepository().GetViewGroupedRecordByRpId(prevRealPropertiesId);
                    var effectivity = rp["effectivity_quarter"] + " - " + rp["effectivity_year"];

                    var dataRow = dt.NewRow();
                    dataRow["pin"] = rp["pin"];
                    dataRow["complete_arp_no"] = rp["complete_arp_no"];
                    dataRow["total_assessed_value"] = rp["total_assessed_value"];
                    dataRow["owner_name"] = rp["owner_name"];
                    dataRow["effectivity"] = effectivity;
                    dataRow["date_entry"] = Convert.ToDateTime(rp["date_of_entry"]);

                    dt.Rows.Add(dataRow);
                }
                return dt;
            }

            List<ReportParameter> parameters = [];

            var dictProperties = MachineryPropertiesRepository().GetViewRecordByRealPropertiesId(realPropertiesId);
            // Either id may be empty. Each reference group is added only when its id is present.
            var landPropertiesId = dictProperties["land_properties_id"];
            var buildingPropertiesId = dictProperties["building_properties_id"];

            if (!string.IsNullOrWhiteSpace(landPropertiesId))
            {
                Dictionary<string, string> dictLandProperties = LandPropertiesRepository().GetViewRecordByLandPropertiesId(Convert.ToInt32(landPropertiesId));
                parameters.AddRange(MachineryFaasLandRefParameters(dictLandProperties));
            }
            if (!string.IsNullOrWhiteSpace(buildingPropertiesId))
            {
                Dictionary<string, string> dictBuildingProperties = BuildingPropertiesRepository().GetViewRecordByBuildingPropertiesId(Convert.ToInt32(buildingPropertiesId));
                parameters.AddRange(MachineryFaasBuildingRefParameters(dictBuildingProperties));
            }

            // The common FAAS parameters are added after any reference groups.
            parameters.AddRange(this.FAASCommonParameters(dictProperties));

            // The RDLC path is set before the data sources and parameters are supplied.
            report.ReportPath = Application.StartupPath + @"\RDLC\faas-machinery.rdlc";
            report.DataSources.Add(new("MachineryAppraisal", DataTableMachineryAppraisal()));
            report.DataSources.Add(new("PropertyAssessment", DataTablePropertyAssessmentFAAS()));
            report.DataSources.Add(new("dtPrevAssessments", DataTablePrevMachineryPropertyAssessments()));

            report.SetParameters(parameters.ToArray());
        }

        /// <summary>
        /// Runs on the worker thread, so the progress-bar reset is sent to the UI thread with
        /// Invoke before building starts. Exceptions are not caught here, so BackgroundWorker
        /// passes them to bgwFaas_RunWorkerCompleted as e.Error.
        /// </summary>
        private void bgwFaas_DoWork(object sender, DoWorkEventArgs e)
        {
            this.Invoke(new MethodInvoker(() => {     progressBarFaas.Value = 0; }));
            this.LoadReportFAAS();
        }
        /// <summary>
        /// BackgroundWorker raises this through the synchronization context it was started from,
        /// which lets the handler set the bar directly. The percents come from ReportProgress and
        /// Helper.ProgressCounter calls in the builders.
        /// </summary>
        private void bgwFaas_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.progressBarFaas.Value = e.ProgressPercentage;
        }
        /// <summary>
        /// If the build failed, the error message is shown and the viewer is not refreshed.
        /// Otherwise the viewer switches to print layout and percent zoom, then renders.
        /// </summary>
        private void bgwFaas_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Error != null)
                {
                    Helper.MessageBoxError(e.Error.Message);
                    return;
                }
                this.reportViewerFAAS.SetDisplayMode(DisplayMode.PrintLayout);
                this.reportViewerFAAS.ZoomMode = ZoomMode.Percent;
                this.reportViewerFAAS.RefreshReport();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }
        /// <summary>
        /// Total assessed value for the amount-in-words parameter. Each kind reads its own
        /// repository by propertyId, and any other kind gives 0.
        /// </summary>
        private decimal GetPropertyAssessedValue()
        {
            switch (propertyKind)
            {
                case 'L':
                    return LandPropertyAssessmentRepository().GetAssessedValuePerLandPropertiesID(propertyId);
                case 'B':
                    return BuildingPropertyAssessmentRepository().SumAssessedValue(propertyId);
                case 'M':
                    return MachineryPropertyAssessmentRepository().SumAssessedValue(propertyId);
                default:
                    return 0;
            }
        }
        /// <summary>
        /// Tax-declaration parameters shared by all three kinds, read from the property view
        /// dictionary passed in.
        /// </summary>
        private List<ReportParameter> TaxDecCommonParameters(Dictionary<string, string> data)
        {
            var recomApproval = SignatoriesDict(Convert.ToSByte(data["recom_approval_by"]));
            var approved = SignatoriesDict(Convert.ToSByte(data["approved_by"]));

            // Blank parts are dropped before joining. For example, an empty street with barangay
            // "B", municipality "M" and province "P" gives "B, M, P".
            string[] addressParts = { data["street"], data["barangay_name"], data["municipality_name"], data["province_name"] };
            string filteredAddress = string.Join(", ", addressParts.Where(s => !string.IsNullOrWhiteSpace(s)));

            // Same mapping as the FAAS: "1" ticks taxable, "0" ticks not taxable, and other
            // numbers tick neither.
            var isTaxable = int.Parse(data["is_taxable"]) == 1 ? "✓" : string.Empty;
            var isNotTaxable = int.Parse(data["is_taxable"]) == 0 ? "✓" : string.Empty;

            // Reads the propertyKind and propertyId fields, not the data dictionary.
            var propertyAssessedValue = GetPropertyAssessedValue();
            var prevAssessments = PreviousAssessmentRepository().GetRecordByRealPropertiesID(rptId);

            // The selected server's emblem is passed through the grayscale helper and then the
            // opacity helper with 40. The result is turned into bytes and sent as base64 text in
            // paramEmblem.
            System.Drawing.Image grayscaleImage = Helper.GrayscaleImage(ServerHelper.selectedServer.Emblem);
            System.Drawing.Image transparentImage = Helper.ChangeImageOpacity(grayscaleImage, 40);

            // Define report parameters.
            List<ReportParameter> parameters =
            [
                new ReportParameter("paramTDNo", data["complete_arp_no"]),
                        new ReportParameter("paramPropID", data["pin"]),
                        new ReportParameter("paramOwner", data["owner_name"]),
                        new ReportParameter("paramOwnerTIN", data["owner_tin"]),
                        new ReportParameter("paramOwnerTel", data["owner_contact"]),
                        new ReportParameter("paramOwnerAddress", data["owner_address"]),
                        new ReportParameter("paramAddress", filteredAddress),
                        new ReportParameter("paramAdministrator", data["admin_name"]),
                        new ReportParameter("paramAdminAddress", data["admin_address"]),
                        new ReportParameter("paramAdminTel", data["admin_contact"]),
                        new ReportParameter("paramAdminTin", data["admin_tin"]),
                        new ReportParameter("paramDateOfEntry", Convert.ToDateTime(data["date_of_entry"]).ToString("MM/dd/yyyy")),
                        new ReportParameter("paramCancelled", data["is_cancelled"]),
                        new ReportParameter("paramMemoranda", data["memoranda"]),
                        new ReportParameter("paramAmountInWords", AmountInWords.Convert(propertyAssessedValue)),
                        new ReportParameter("paramTaxable", isTaxable),
                        new ReportParameter("paramNotTaxable", isNotTaxable),
                        new ReportParameter("paramEffectQTR", data["effectivity_quarter"]),
                        new ReportParameter("paramEffectYear", data["effectivity_year"]),
                        new ReportParameter("paramRecomApproval", recomApproval["full_name"]),
                        new ReportParameter("paramRecomApprovalJobTitle", recomApproval["job_title"]),
                        new ReportParameter("paramRecomApprovalDate", Convert.ToDateTime(data["recom_approval_date"]).ToString("MM/dd/yyyy")),
                        new ReportParameter("paramApprovedBy", approved["full_name"]),
                        new ReportParameter("paramApprovedByJobTitle", approved["job_title"]),
                        new ReportParameter("paramApprovedDate", string.IsNullOrEmpty(data["approved_date"]) ? "" : Convert.ToDateTime(data["approved_date"]).ToString("MM/dd/yyyy")),
                        new("paramPropertyKind", data["property_kind"]),
                        new("paramEmblem", ParseConvertToBase64String([.. Helper.ImageToByteArray(transparentImage)])),
                   
            ];

            // The three previous-TD parameters are added only when the returned dictionary has
            // more than one entry. Otherwise the report receives none of them.
            if(prevAssessments.Count > 1)
            {
                List<ReportParameter> prevParameters =
                [
                     new("paramPreviousTD", prevAssessments["arp_no"]),
                     new("paramPreviousOwner", prevAssessments["previous_owner"]),
                     new("paramPreviousAssessedValue", prevAssessments["assessed_value"])
                ];
                parameters.AddRange(prevParameters);
            }
            return parameters;
        }
        /// <summary>
        /// Runs on the tax-declaration worker thread. All three builders share the same
        /// tax-declaration RDLC, and an unknown kind sets nothing up.
        /// </summary>
        private void LoadReportTD()
        {
            switch (propertyKind)
            {
                case 'L':
                    this.LandReportTD(this.reportViewerTD.LocalReport, propertyId, rptId);
                    break;
                case 'B':
                    this.BuildingReportTD(this.reportViewerTD.LocalReport, propertyId, rptId);
                    break;
                case 'M':
                    this.MachineryReportTD(this.reportViewerTD.LocalReport, propertyId, rptId);
                    break;
            }
        }
        /// <summary>
        /// Tax declaration for land: one assessment table, plus the common parameters and the land
        /// title and boundary parameters.
        /// </summary>
        private void LandReportTD(LocalReport report, int landPropertyId, int realPropertyId)
        {
            // A blank title_cert_date becomes "" instead of being converted. The other fields are
            // copied as they are.
            ReportParameter[] LandPropertyParameters(Dictionary<string, string> dictLand)
            {
                return
                [
                    new("paramOCTNo", dictLand["title_cert"]),
                        new("paramTitleCertDate", string.IsNullOrEmpty(dictLand["title_cert_date"]) ? "" : Convert.ToDateTime(dictLand["title_cert_date"]).ToString("MM/dd/yyyy")),
                        new("paramSurveyNo", dictLand["survey_no"]),
                        new("paramLotNo", dictLand["lot_no"]),
                        new("paramBlockNo", dictLand["block_no"]),
                        new("paramBoundNorth", dictLand["boundary_north"]),
                        new("paramBoundEast", dictLand["boundary_east"]),
                        new("paramBoundWest", dictLand["boundary_west"]),
                        new("paramBoundSouth", dictLand["boundary_south"]),
                ];
            }

            // Load the Property Assessment DataTable
            DataTable dtPropertyAssessmentDb = Factory.LandPropertyAssessmentRepository().GetView_TaxDec_Faas_RecordsBy_LandPropertiesId(landPropertyId);

            int propertyAssessment = dtPropertyAssessmentDb.Rows.Count;

            // The extra 1 is the parameter step at the end of the load. For example, three
            // assessment rows plus that step make four steps.
            int totalProgressCount = propertyAssessment + 1;
            int progressCount = 0;

            DataTable DataTablePropertyAssessmentTd()
            {
                // Create a new DataTable with the specified columns and data types
                DSRPT.PropertyAssessmentDataTable dataTable = [];

                foreach (DataRow item in dtPropertyAssessmentDb.Rows)
                {
                    // Create a new row for the new DataTable
                    var newRow = dataTable.NewRow();

                    int classificationCodesId = Convert.ToInt32(item["classification_codes_id"]);
                    // The area comes from the land-appraisal repository for this land and
                    // classification code, not from the assessment row.
                    decimal landArea = Factory.LandAppraisalRepository().LandAreaPerLandPropertiesIdAndClassCode(landPropertyId, classificationCodesId);

                    // Rows with a market value below 1 are left out and shrink the step total, as
                    // in the land FAAS.
                    if (Convert.ToDecimal(item["market_value"]) < 1)
                    {
                        totalProgressCount -= 1;
                    }
                    else
                    {
                        newRow["classification_code"] = item["classification_code"];
                        newRow["classification"] = item["classification_name"];
                        newRow["area"] = landArea;
                        newRow["market_value"] = item["market_value"];
                        newRow["actual_use_code"] = item["actual_use_code"];
                        newRow["actual_use"] = item["actual_use_name"];
                        newRow["assessment_level"] = item["assessment_level_percentage"];
                        newRow["assessed_value"] = item["assessed_value"];

                        // Add the new row to the new DataTable
                        dataTable.Rows.Add(newRow);

                        Helper.ProgressCounter(this.bgwTaxDec, totalProgressCount, ++progressCount, "Loading property assessment...");
                    }
                }
                return dataTable;
            }
            // Runs after the table builder, so its progress step is counted last.
            List<ReportParameter> LandReportParameters()
            {
                // Define report parameters.
                List<ReportParameter> parameters = [];

                Dictionary<string, string> dictLand = Factory.LandPropertiesRepository().GetViewRecordByRealPropertiesId(realPropertyId);
                parameters.AddRange(this.TaxDecCommonParameters(dictLand));
                parameters.AddRange(LandPropertyParameters(dictLand));

                Helper.ProgressCounter(this.bgwTaxDec, totalProgressCount, ++progressCount, "Loading parameters...");

                return parameters;
            }

            // All three kinds share this tax-declaration RDLC.
            report.ReportPath = Application.StartupPath + @"\RDLC\tax-declaration-of-real-property.rdlc";

            report.DataSources.Clear();
            report.DataSources.Add(new("dtPropertyAssessment", DataTablePropertyAssessmentTd()));
            // The table builder runs inside the Add call before SetParameters, which keeps the
            // progress order.
            report.SetParameters(LandReportParameters());
        }
        /// <summary>
        /// Tax declaration for buildings: assessment rows with a per-classification area, the
        /// common and building parameters, and land references when a land is linked.
        /// </summary>
        private void BuildingReportTD(LocalReport localReport, int buildingPropertyId, int realPropertyId)
        {
            // The storey count is the number of building-details records for the dictionary's
            // building_properties_id. certificate_completion_date is sent unformatted as
            // paramTitleCertDate.
            ReportParameter[] BuildingParameters(Dictionary<string, string> dictBuildingProperties)
            {
                var noOfStorey = Factory.BuildingDetailsRepository().CountRecords(Convert.ToInt32(dictBuildingProperties["building_properties_id"]));
                return
                [
                    new("paraCCT", dictBuildingProperties["condo_cert_title"]),
                        new("paramTitleCertDate", dictBuildingProperties["certificate_completion_date"]),
                        new("paramBuildingNoOfStoreys", noOfStorey.ToString()),
                ];
            }
            // The land title date also uses the name paramTitleCertDate.
            // TdBuildingReportParameters resolves that duplicate.
            ReportParameter[] BuildingLandRefParameters(Dictionary<string, string> dictLandProperties)
            {
                return
                [
                    new("paramOCTNo", dictLandProperties["title_cert"]),
                        new("paramTitleCertDate", string.IsNullOrEmpty(dictLandProperties["title_cert_date"]) ? "" : Convert.ToDateTime(dictLandProperties["title_cert_date"]).ToString("MM/dd/yyyy")),
                        new("paramSurveyNo", dictLandProperties["survey_no"]),
                        new("paramLotNo", dictLandProperties["lot_no"]),
                        new("paramBlockNo", dictLandProperties["block_no"]),
                ];
            }
            DataTable dtPropertyAssessmentDb = Factory.BuildingPropertyAssessmentRepository().GetViewRecordsByBuildingPropertiesId(buildingPropertyId);

            int propertyAssessment = dtPropertyAssessmentDb.Rows.Count;

            int totalProgressCount = propertyAssessment + 1;
            int progressCount = 0;

            DataTable DataTablePropertyAssessmentTd()
            {
                // Create a new DataTable with the specified columns and data types
                DSRPT.PropertyAssessmentDataTable dataTable = [];

                foreach (DataRow item in dtPropertyAssessmentDb.Rows)
                {
                    // Create a new row for the new DataTable
                    var newRow = dataTable.NewRow();

                    int classificationCodesId = Convert.ToInt32(item["classification_codes_id"]);
                    // The area for this classification comes from the building-details repository
                    // for this building, and is stored as text.
                    string buildingArea = Factory.BuildingDetailsRepository().AreaByLandPropertyIDAndClassCodeID(buildingPropertyId, classificationCodesId).ToString();
                    newRow["classification_code"] = item["classification_code"];
                    newRow["classification"] = item["classification_name"];
                    newRow["area"] = buildingArea;
                    newRow["market_value"] = item["market_value"];
                    newRow["actual_use_code"] = item["actual_use_code"];
                    newRow["actual_use"] = item["actual_use_name"];
                    newRow["assessment_level"] = item["assessment_level_percentage"];
                    newRow["assessed_value"] = item["assessed_value"];

                    // Add the new row to the new DataTable
                    dataTable.Rows.Add(newRow);

                    Helper.ProgressCounter(this.bgwTaxDec, totalProgressCount, ++progressCount, "Loading property assessment...");
                }
                return dataTable;
            }
            ReportParameter[] TdBuildingReportParameters()
            {
                List<ReportParameter> parameters = [];

                var dictProperties = Factory.BuildingPropertiesRepository().GetViewRecordByRealPropertiesId(realPropertyId);
                var landPropertiesId = dictProperties["land_properties_id"];

                // When no land is linked, only the common and building parameters are sent.
                if (!string.IsNullOrWhiteSpace(landPropertiesId))
                {
                    int lpId = Convert.ToInt32(landPropertiesId);
                    // Reads the land record by its id, not through the view used elsewhere. It
                    // must still contain the title, survey, lot and block keys.
                    var dictLandProperties = Factory.LandPropertiesRepository().GetRecordByID(lpId);
                    parameters.AddRange(BuildingLandRefParameters(dictLandProperties));
                }
                parameters.AddRange(this.TaxDecCommonParameters(dictProperties));
                // Building parameters whose names are already present are dropped, so a linked
                // land's paramTitleCertDate takes precedence. ToArray completes the filter before
                // AddRange writes to the list that the filter reads.
                parameters.AddRange(BuildingParameters(dictProperties).Where(p => !parameters.Any(q => q.Name == p.Name)).ToArray());

                Helper.ProgressCounter(this.bgwTaxDec, totalProgressCount, ++progressCount, "Loading parameters...");

                return parameters.ToArray();
            }

            localReport.ReportPath = Application.StartupPath + @"\RDLC\tax-declaration-of-real-property.rdlc";

            localReport.DataSources.Clear();
            localReport.DataSources.Add(new("dtPropertyAssessment", DataTablePropertyAssessmentTd()));
            localReport.SetParameters(TdBuildingReportParameters());
        }
        /// <summary>
        /// Tax declaration for machinery: assessment rows with the area fixed at "0", plus only the
        /// common parameters. There is no parameter step, so the total is just the row count.
        /// </summary>
        private void MachineryReportTD(LocalReport localReport, int machineryPropertyId, int realPropertyId)
        {
            // Load the Property Assessment DataTable
            DataTable dtPropertyAssessmentDb = MachineryPropertyAssessmentRepository().GetViewRecordsByMachineryPropertiesId(machineryPropertyId);
            int propertyAssessment = dtPropertyAssessmentDb.Rows.Count;

            int totalProgressCount = propertyAssessment;
            int progressCount = 0;

            DataTable DataTablePropertyAssessmentTd()
            {
                // Create a new DataTable with the specified columns and data types
                DSRPT.PropertyAssessmentDataTable dataTable = [];

                foreach (DataRow item in dtPropertyAssessmentDb.Rows)
                {
                    // Create a new row for the new DataTable
                    var newRow = dataTable.NewRow();

                    int classificationCodesId = Convert.ToInt32(item["classification_codes_id"]);

                    newRow["classification_code"] = item["classification_code"];
                    newRow["classification"] = item["classification_name"];
                    newRow["area"] = "0";
                    newRow["market_value"] = item["market_value"];
                    newRow["actual_use_code"] = item["actual_use_code"];
                    newRow["actual_use"] = item["actual_use_name"];
                    newRow["assessment_level"] = item["assessment_level_percentage"];
                    newRow["assessed_value"] = item["assessed_value"];
                    // Add the new row to the new DataTable
                    dataTable.Rows.Add(newRow);

                    Helper.ProgressCounter(this.bgwTaxDec, totalProgressCount, ++progressCount, "Loading property assessment...");
                }
                return dataTable;
            }

            Dictionary<string, string> dictMachinery = Factory.MachineryPropertiesRepository().GetViewRecordByRealPropertiesId(realPropertyId);

            localReport.ReportPath = Application.StartupPath + @"\RDLC\tax-declaration-of-real-property.rdlc";
            localReport.DataSources.Clear();
            localReport.DataSources.Add(new ReportDataSource("dtPropertyAssessment", DataTablePropertyAssessmentTd()));
            // No kind-specific parameters are added for machinery.
            localReport.SetParameters(this.TaxDecCommonParameters(dictMachinery));
        }
        /// <summary>
        /// Exceptions are caught and shown inside DoWork, so bgwTaxDec_RunWorkerCompleted never
        /// sees e.Error and refreshes the viewer in every case.
        /// </summary>
        private void bgwTaxDec_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Invoke sends the progress-bar reset to the UI thread, because DoWork runs on a
                // worker thread.
                this.Invoke(new MethodInvoker(() => { progressBarTaxDec.Value = 0; }));
                this.LoadReportTD();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }
        /// <summary>
        /// Sets the bar directly, like the FAAS handler.
        /// </summary>
        private void bgwTaxDec_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.progressBarTaxDec.Value = e.ProgressPercentage;
        }
        /// <summary>
        /// Switches to print layout and percent zoom, then renders. Any failure here is shown as a
        /// message box.
        /// </summary>
        private void bgwTaxDec_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                this.reportViewerTD.SetDisplayMode(DisplayMode.PrintLayout);
                this.reportViewerTD.ZoomMode = ZoomMode.Percent;
                this.reportViewerTD.RefreshReport();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }
    }
}
