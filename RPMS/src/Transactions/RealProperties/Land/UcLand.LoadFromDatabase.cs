/*
 * Fills the land tab of the property form from stored records. LoadRealProperty copies a
 * dictionary of column values into the header controls. Each Load…FromDatabase method reads the
 * rows for one land property ID from its repository into a grid, then calls a compute method so
 * totals match the loaded rows. LoadLandAppraisalFromDatabase reads the barangay from cmbBarangay,
 * so it relies on LoadRealProperty having set that combo first. Loading adjustment factors also
 * sets the agricultural, corner influence and lot frontage flag fields that other members of the
 * control share.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using RPMS.Data;

// ReSharper disable LocalizableElement

namespace RPMS.Views.Transactions.RealProperties.Land
{
    public partial class UcLand : UserControl
    {
        #region LOAD DATA FROM DATABASE
        /// <summary>
        /// Every key read here must exist, because the Dictionary indexer throws
        /// KeyNotFoundException on a missing key. The PIN must also have at least five
        /// dash-separated parts.
        /// </summary>
        private void LoadRealProperty(Dictionary<string, string> data)
        {
            // An empty or whitespace date unchecks the box and resets the picker to now, leaving
            // Enabled as it is. A real date is shown, checked and locked by disabling the picker.
            void ParseDateTimePicker(string dateTimeValue, DateTimePicker dtPicker, CheckBox chkBox)
            {
                if (string.IsNullOrWhiteSpace(dateTimeValue))
                {
                    chkBox.Checked = false;
                    dtPicker.Value = DateTime.Now;
                }
                else
                {
                    dtPicker.Value = Convert.ToDateTime(dateTimeValue);
                    chkBox.Checked = true;
                    dtPicker.Enabled = false;
                }
            }

            string[] splitPIN = data["pin"].ToString().Split('-');
            // A number such as "12345-01" gives series "12345" and extension "01". Without a dash
            // the extension is empty, and any parts after the second are ignored.
            string[] splitARPNo = data["arp_no"].Split('-');

            // Both radios are assigned, so a value other than "1" or "0" leaves both unchecked.
            radCancelledYes.Checked = data["is_cancelled"] == "1";
            radCancelledNo.Checked = data["is_cancelled"] == "0";
            // SelectedValue matches items by comparing boxed values, so the converted numeric type
            // has to match the type of the combo's bound value.
            cmbTransactionCode.SelectedValue = Convert.ToSByte(data["transaction_codes_id"]);
            txtARPNo1st.Text = data["complete_arp_no"];
            txtARPNoSeries.Text = splitARPNo[0];
            txtArpNoExtension.Text = splitARPNo.Length > 1 ? splitARPNo[1] : string.Empty;
            // Only the fourth and fifth PIN parts are kept. For "1-2-3-4-5", section is "4" and
            // lot is "5".
            txtPINSection.Text = splitPIN[3];
            txtPINLot.Text = splitPIN[4];
            cmbEffectivityQuarter.SelectedValue = data["effectivity_quarter"];
            // NumericUpDown throws ArgumentOutOfRangeException when the year is outside its
            // Minimum and Maximum.
            nudEffectivityYear.Value = Convert.ToDecimal(data["effectivity_year"]);
            radTaxable.Checked = data["is_taxable"] == "1";
            radExempt.Checked = data["is_taxable"] == "0";
            txtStreet.Text = data["street"];
            cmbBarangay.SelectedValue = Convert.ToInt16(data["barangays_id"]);
            txtMemoranda.Text = data["memoranda"];

            // The people may be null through the helper. These two dates go straight into the
            // pickers, and only the approval date goes through the empty-aware local function.
            cmbAppraisedBy.SelectedValue = Helper.ParseNullableSByte(data["appraised_by"]);
            dtpAppraisedBy.Value = Convert.ToDateTime(data["appraised_date"]);
            cmbRecommendingApproval.SelectedValue = Helper.ParseNullableSByte(data["recom_approval_by"]);
            dtpRecomApprovalBy.Value = Convert.ToDateTime(data["recom_approval_date"]);
            cmbApprovedBy.SelectedValue = Helper.ParseNullableSByte(data["approved_by"]);
            ParseDateTimePicker(data["approved_date"], dtpApprovedBy, chkApprovedBy);

            // Called only after every header control, including section, lot and barangay, has
            // been set.
            GeneratePin();
        }
        #endregion

        #region APPENDING DATA TO MAIN DATAGRIDVIEW
        /// <summary>
        /// Builds the sub-classification label. Agricultural with "Riceland" and "1st" gives
        /// "Riceland - 1st class", and a missing part gives empty. Residential, Commercial or
        /// Industrial with "Poblacion" and "2nd" gives "Poblacion - 2nd class", and only the class
        /// name is checked for emptiness. Any other classification gives empty.
        /// </summary>
        private string ParseSubClassification(string classificationName, string typesOfLand, string barangayType,
            string propertyClassName)
        {
            if (classificationName == "Agricultural")
            {
                if (string.IsNullOrWhiteSpace(typesOfLand) || string.IsNullOrWhiteSpace(propertyClassName))
                {
                    return string.Empty;
                }

                return typesOfLand + " - " + propertyClassName + " class";
            }

            if (classificationName is "Residential" or "Commercial" or "Industrial")
            {
                if (string.IsNullOrWhiteSpace(propertyClassName))
                {
                    return string.Empty;
                }

                return barangayType + " - " + propertyClassName + " class";
            }

            return string.Empty;
        }

        private void LoadLandAppraisalFromDatabase(int landPropertiesID)
        {
            foreach (DataRow item in Factory.LandAppraisalRepository().GetRecordsByLandPropertiesID(landPropertiesID).Rows)
            {
                // The lookup depends only on the combo selection, so every row gets the same
                // barangay type.
                var barangay =
                    Factory.BarangayRepository().GetRecordByID(Convert.ToInt32(cmbBarangay.SelectedValue));
                // is_poblacion is parsed as an integer: 0 gives "Barangay" and any other number
                // gives "Poblacion". Non-numeric text makes int.Parse throw.
                string barangayType = Convert.ToBoolean(int.Parse(barangay["is_poblacion"])) ? "Poblacion" : "Barangay";
                string classificationID = item["classification_codes_id"].ToString();
                string classificationName = item["classification_name"].ToString();
                string propertyClassID = item["property_class_id"].ToString();
                string propertyClassName = item["property_class_name"].ToString();
                string typesOfLandID = item["types_of_land_id"].ToString();
                string typesOfLand = item["types_of_land"].ToString();
                string actualUseID = item["actual_use_codes_id"].ToString();
                string actualUse = item["actual_use_name"].ToString();
                var area = Convert.ToDecimal(item["area"]);
                var unitValue = Convert.ToDecimal(item["unit_value"]);
                var marketValue = Convert.ToDecimal(item["market_value"]);
                // Values are positional and must follow the grid's column order. The fifth column
                // holds the raw is_poblacion value only for the three urban classifications. N2
                // and N3 use current-culture separators, so 1234.5 becomes "1,234.50" under en-US.
                dgLandAppraisal.Rows.Add(
                    classificationID,
                    classificationName,
                    propertyClassID,
                    typesOfLandID,
                    classificationName is "Residential" or "Commercial" or "Industrial"
                        ? barangay["is_poblacion"]
                        : string.Empty,
                    actualUseID,
                    actualUse,
                    ParseSubClassification(classificationName, typesOfLand, barangayType, propertyClassName),
                    area.ToString("N2"),
                    unitValue.ToString("N3"),
                    marketValue.ToString("N2")
                );
            }

            // Totals run once, after all rows are in the grid.
            ComputeTotalArea();
            ComputeLandAppraisalMarketValue();
        }

        private void LoadOtherImprovementsFromDatabase(int landPropertiesID)
        {
            foreach (DataRow item in Factory.LandOtherImprovementsRepository()
                         .GetRecordsByLandPropertiesID(landPropertiesID).Rows)
            {
                var typesOfTreeID = item["types_of_tree_id"].ToString();
                var propertyClassID = item["property_class_id"].ToString();
                var propertyClassName = item["property_class_name"].ToString();
                var treeName = item["tree_name"].ToString();
                var quantity = Convert.ToDecimal(item["total_number"]);
                var unitValue = Convert.ToDecimal(item["unit_value"]);
                var marketValue = Convert.ToDecimal(item["market_value"]);
                // The stored flag goes into the grid as the text "True" or "False".
                var isBearing = Convert.ToBoolean(item["non_baring"]);
                dgOtherImprovements.Rows.Add(
                    typesOfTreeID,
                    propertyClassID,
                    treeName + " - " + propertyClassName + " class",
                    quantity.ToString("N2"),
                    unitValue.ToString("N2"),
                    marketValue.ToString("N2"),
                    isBearing.ToString()
                );
            }
            
            // Recomputed after the loop so the total covers every loaded row.
            ComputeOtherImprovementsMarketValue();
        }

        private void LoadAdjustmentFactorFromDatabase(int landPropertiesID)
        {
            DataTable rows =
                Factory.LandAdjustmentFactorRepository().GetRecordsByLandPropertiesID(landPropertiesID);
            // The repository sums the percentages separately from the rows. That sum is shown only
            // on the first agricultural row and on corner influence rows.
            decimal totalPercentage =
                Factory.LandAdjustmentFactorRepository().SumTotalPercentage(landPropertiesID);
            // Captured by the local function below and cleared after the first row, so only the
            // table's first row can show the agricultural total.
            bool firstRow = true;

            // Agricultural first row with total 0.15 gives "15%", and later agricultural rows give
            // empty. Corner influence with total 0.05 gives "+5%". A zero percentage gives (1 + 0)
            // × 100 = "100%". Otherwise 0.9 gives "90%".
            string ParseTotalPercentageDisplay(decimal totalPercentage, decimal percentage, string adjustmentFactor)
            {
                // Reads the field that the loop sets for the current row before each call.
                if (isAgriculturalAdjustmentFactor)
                {
                    if (firstRow)
                    {
                        return $"{totalPercentage * 100:N0}%";
                    }
                }
                else
                {
                    if (adjustmentFactor == "Corner Influence")
                    {
                        return $"+{totalPercentage * 100:N0}%";
                    }

                    if (percentage == 0)
                    {
                        return $"{(1 + percentage) * 100:N0}%";
                    }

                    return $"{percentage * 100:N0}%";
                }

                return string.Empty;
            }

            foreach (DataRow item in rows.Rows)
            {
                // These fields are updated per row, so after the loop they describe the last row.
                // Agricultural rows leave the corner influence and lot frontage flags unchanged.
                // Other rows set exactly one of the two.
                isAgriculturalAdjustmentFactor = Convert.ToBoolean(item["is_agricultural"]);
                if (isAgriculturalAdjustmentFactor != true)
                {
                    if (item["adjustment_factor"].ToString() == "Corner Influence")
                    {
                        isCornerInfluenceAdjustmentFactor = true;
                        isLotFrontageAdjustmentFactor = false;
                    }
                    else
                    {
                        isCornerInfluenceAdjustmentFactor = false;
                        isLotFrontageAdjustmentFactor = true;
                    }
                }

                var baseMarketValue = Convert.ToDecimal(item["base_market_value"]);
                var adjustmentFactor = item["adjustment_factor"].ToString();
                var percentage = Convert.ToDecimal(item["percentage"]);
                // A DBNull area converts to empty text and becomes 0.
                var area = !string.IsNullOrWhiteSpace(item["area"].ToString())
                    ? Convert.ToDecimal(item["area"])
                    : 0;
                // Zero amounts are shown as blank cells rather than 0.00.
                var valueAdjustment = Convert.ToDecimal(item["value_adjustment"]) != 0
                    ? Convert.ToDecimal(item["value_adjustment"]).ToString("N2")
                    : string.Empty;
                var marketValue = Convert.ToDecimal(item["market_value"]) != 0
                    ? Convert.ToDecimal(item["market_value"]).ToString("N2")
                    : string.Empty;
                var totalPercentageDisplay = ParseTotalPercentageDisplay(totalPercentage, percentage, adjustmentFactor);
                // Cleared only after the first row's display text has been computed.
                firstRow = false;
                // The area cell is blank for agricultural rows. The raw percentage is kept
                // unformatted in the last column.
                dgAdjustmentFactor.Rows.Add(
                    baseMarketValue != 0 ? baseMarketValue.ToString("N2") : string.Empty,
                    adjustmentFactor,
                    totalPercentageDisplay,
                    isAgriculturalAdjustmentFactor ? string.Empty : area.ToString("N2"),
                    valueAdjustment,
                    marketValue,
                    percentage.ToString()
                );
            }

            // Recomputed once all factor rows are in the grid.
            SumAdjustedMarketValue();
        }

        private void LoadLandPropertyAssessmentFromDatabase(int landPropertiesID)
        {
            foreach (DataRow item in Factory.LandPropertyAssessmentRepository()
                         .GetViewRecordsByLandPropertiesID(landPropertiesID).Rows)
            {
                var landAssessmentLevelID = item["land_assessment_level_id"].ToString();
                var assessmentLevelPercentage = Convert.ToDecimal(item["assessment_level_percentage"]);
                var classificationCodesID = item["classification_codes_id"].ToString();
                var actualUseID = item["actual_use_codes_id"].ToString();
                var actualUseName = item["actual_use_name"].ToString();
                // The stored level is a fraction, so 0.2 becomes 20 and is shown as "20%".
                var assessedRate = assessmentLevelPercentage * 100;
                var marketValue = Convert.ToDecimal(item["market_value"]);
                var assessedValue = Convert.ToDecimal(item["assessed_value"]);
                dgPropertyAssessment.Rows.Add(
                    landAssessmentLevelID,
                    classificationCodesID,
                    actualUseID,
                    actualUseName,
                    marketValue.ToString("N2"),
                    assessedRate.ToString("N0") + "%",
                    assessedValue.ToString("N2")
                );
            }

            // Recomputed after the loop so the total covers every assessment row.
            ComputeTotalAssessedValue();
        }
        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The component container is disposed only on an explicit Dispose, not when disposing
            // is false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always called, so the base control releases its own resources in both cases.
            base.Dispose(disposing);
        }
    }
}
