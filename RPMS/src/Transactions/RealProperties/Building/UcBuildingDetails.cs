/*
 * Collects a building's details for a real property entry and derives its unit value, depreciation
 * and market value from repository lookups. On load, OnLoad detaches the three combo
 * SelectedValueChanged handlers, fills every combo box, then reattaches them. A change of kind,
 * structural type or class looks up a unit value row by all three plus Helper.grYear. A change of
 * area, unit value, completion, age or structural type re-reads the depreciation row by structural
 * type and age, then recomputes the depreciation and market value controls. The fields keep the
 * last lookup ids for GetBuildingDetailsData, and errorProvider1 carries the validation errors
 * that GetFormErrors gathers.
 */
using RPMS.Data;
using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace RPMS.Views.Transactions.RealProperties.Building
{
    public partial class UcBuildingDetails : UserControl
    {
        //Used for QueryBuildingDeatilsModel in backend
        internal int buildingUnitValuesId;
        /// <summary>
        /// buildingDepreciationId and buildingDepreciationPercentage are overwritten together by
        /// LoadBuildingDepreciation. The percentage is the fraction of value kept, and it starts at
        /// 1, so before any lookup GetBuildingDetailsData reports (1 - 1) * 100 = "0%".
        /// totalMarketValue is only read here, in MarketValueValidated.
        /// </summary>
        internal int buildingDepreciationId;
        //Used for the query in the building assessment level model
        internal decimal totalMarketValue;

        //Variable for building depreciation
        private decimal buildingDepreciationPercentage = 1;
        public UcBuildingDetails()
        {
            // This also attaches the combo SelectedValueChanged handlers, which is why OnLoad
            // detaches them again while the combos are filled.
            InitializeComponent();
        }
        //Gets the form errors
        internal string GetFormErrors()
        {
            // ErrorProvider.GetError returns an empty string for a control with no error set, so
            // only the three validated controls that currently show an error contribute text.
            return Factory.CreateErrors(new string[] {
                errorProvider1.GetError(nudFloorNo),
                errorProvider1.GetError(nudFloorArea),
                errorProvider1.GetError(nudMarketValue)
                }).GenerateErrorMessage();
        }

        //Load the classification
        internal void LoadClassification()
        {
            // There is no try/catch here, so a repository failure propagates to
            // UcBuildingDetails_Load, which shows the message.
            HelperLoadRecords.ClassificationCodesCombobox(
                Factory.ClassificationCodeRepository().GetRecords(),
                cmbClassification,
                "classification",
                "id"
                ); ;
        }

        //Load all records related to Actual Use
        internal void LoadActualUse()
        {
            try
            {
                // Actual use rows come from the assessment level view for Helper.grYear. Their
                // value is later read as an sbyte by GetBuildingDetailsData and
                // MarketValueValidated.
                HelperLoadRecords.BuildingAssessmentLevelCombobox(
                    Factory.BuildingAssessmentLevelRepository().GetViewRecords(Helper.grYear),
                    cmbActualUse,
                    "actual_use",
                    "actual_use_codes_id"
                    );
            }
            catch (Exception ex)
            {
                // The error is shown and swallowed, so OnLoad carries on with the remaining
                // loaders.
                Helper.MessageBoxError(ex.Message);
            }

        }
        //Load all records related to Building Kind
        internal void LoadBuildingKind()
        {
            try
            {
                HelperLoadRecords.BuildingKindCombobox(
                    Factory.BuildingKindRepository().GetRecords(),
                     cmbBuildingKind,
                      "bldg_name",
                       "id"
                    );
            }
            catch (Exception ex)
            {

                Helper.MessageBoxError(ex.Message);
                // Rethrowing stops OnLoad before the later loaders run, and UcBuildingDetails_Load
                // then shows the same message again.
                throw;
            }

        }

        //Load all records related to Structural Type
        internal void LoadStructuralType()
        {
            try
            {
                var records = Factory.BuildingTypeRepository().GetRecords();

                HelperLoadRecords.BuildingStructuralTypeCombobox(cmbStructuralType);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
                // Rethrown like the building kind loader, so UcBuildingDetails_Load also reports
                // it.
                throw;
            }

        }
        //Load all records related to Building Class
        internal void LoadBuildingClass()
        {
            try
            {
                var records = Factory.BuildingClassRepository().GetRecords();
                HelperLoadRecords.BuildingClassCombobox(cmbClass);
            }
            catch (Exception ex)
            {
                // Swallowed after the message, like LoadActualUse.
                Helper.MessageBoxError(ex.Message);
            }

        }

        //Get the value of the building unit
        private Dictionary<string, dynamic> GetBuildingUnitValues()
        {
            //Get the kind,structural,and class type of the building
            sbyte buildingkindid = (sbyte)cmbBuildingKind.SelectedValue;
            // These are unboxing casts, so each SelectedValue must be a boxed sbyte. A null
            // selection or another boxed type throws, and the calling event handler shows that as
            // a message. Convert.ToSByte in GetBuildingDetailsData instead turns null into 0.
            sbyte buildingstructuralid = (sbyte)cmbStructuralType.SelectedValue;
            sbyte buildingclassid = (sbyte)cmbClass.SelectedValue;

            //Create a building unit value model  that contains the value needed for the query
            var buildingUnitValueModel = new BuildingUnitValuesModel()
            {
                BuildingKind = new BuildingKindModel
                {
                    Id = buildingkindid,
                },
                BuildingStructuralType = new BuildingStructuralTypeModel
                {
                    Id = buildingstructuralid,
                },
                BuildingClass = new BuildingClassModel
                {
                    Id = buildingclassid,
                },
                GRYear = Helper.grYear
            };

            // The returned row is keyed by column name. LoadBuildingUnitValues reads "id",
            // "min_unit_value" and "max_unit_value" from it.
            return Factory.BuildingUnitValuesRepository().GetRecordByKindAndTypeAndClass(buildingUnitValueModel);
        }
        //Load the building unit value
        private void LoadBuildingUnitValues()
        {
            //Get the query result
            var record = GetBuildingUnitValues();

            // An id of 0 is taken as no matching row, and the range hint is then cleared. With a
            // min of 4,600 and a max of 4,800, the label reads "Enter value range ( 4,600.00 -
            // 4,800.00 )" and the unit value becomes 4,800.
            buildingUnitValuesId = Convert.ToInt32(record["id"]);
            // Setting a different Value raises nudUnitValue_ValueChanged, which recomputes
            // depreciation and market value. A value outside the control's Minimum–Maximum range
            // throws ArgumentOutOfRangeException.
            nudUnitValue.Value = record["max_unit_value"];
            lblMarketValueRange.Text = buildingUnitValuesId != 0 ? string.Format("Enter value range ( {0:N2} - {1:N2} )", record["min_unit_value"], record["max_unit_value"]) : string.Empty;
        }

        //Get the building details information
        internal Dictionary<string, object> GetBuildingDetailsData()
        {
            // Ids go in as sbytes, names as the combos' display text, and the money and area
            // figures as "N2" strings.
            Dictionary<string, object> data = new Dictionary<string, object>();

            // Convert.ToSByte gives 0 for a null SelectedValue and throws OverflowException for
            // values above 127.
            sbyte classificationid = Convert.ToSByte(cmbClassification.SelectedValue);
            string classificationname = cmbClassification.Text;
            sbyte actualUseId = Convert.ToSByte(cmbActualUse.SelectedValue);
            string actualUseName = cmbActualUse.Text;
            sbyte floorNo = Convert.ToSByte(nudFloorNo.Value);
            sbyte buildingKindId = Convert.ToSByte(cmbBuildingKind.SelectedValue);
            sbyte structuralTypeId = Convert.ToSByte(cmbStructuralType.SelectedValue);
            sbyte classId = Convert.ToSByte(cmbClass.SelectedValue);
            string buildingKindName = cmbBuildingKind.Text;
            string structuralTypeName = cmbStructuralType.Text;
            string buildingClassName = cmbClass.Text;
            decimal floorAreaValue = nudFloorArea.Value;
            sbyte ageValue = Convert.ToSByte(nudAge.Value);
            decimal percentageCompletionValue = nudPercentageCompletion.Value;

            // A date is recorded only while its checkbox is checked; otherwise it is an empty
            // string. ToShortDateString follows the current culture.
            string dateCompleted = chkEnableDateCompleted.Checked ? dtpDateCompleted.Value.ToShortDateString() : string.Empty;
            string dateOccupied = chkEnableDateOccupied.Checked ? dtpDateOccupied.Value.ToShortDateString() : string.Empty;

            decimal unitValue = nudUnitValue.Value;
            decimal depreciationValue = nudDepreciationValue.Value;
            // This uses the retained fraction cached by the last LoadBuildingDepreciation: 0.85
            // gives (1 - 0.85) * 100 = 15, formatted "15%".
            string depreciationPercent = $"{(1 - buildingDepreciationPercentage) * 100:N0}%";
            decimal marketValue = nudMarketValue.Value;

            //Add the data in the dictionary
            data.Add("classification_id", classificationid);
            data.Add("actual_use_id", actualUseId);
            // The two lookup ids come from fields, not from controls, so they reflect whatever
            // last triggered a unit value or depreciation reload.
            data.Add("building_unit_values_id", buildingUnitValuesId);
            data.Add("building_kind_id", buildingKindId);
            data.Add("structural_type_id", structuralTypeId);
            data.Add("building_class_id", classId);
            data.Add("building_depreciation_id", buildingDepreciationId);
            data.Add("classification_name", classificationname);
            data.Add("actual_use_name", actualUseName);
            data.Add("floor_no", floorNo);
            data.Add("building_kind_name", buildingKindName);
            data.Add("structural_type", structuralTypeName);
            data.Add("building_class", buildingClassName);
            // "N2" adds group separators and two decimals, e.g. 1234.5 becomes "1,234.50" in an
            // English culture. percentage_completion stays a decimal.
            data.Add("area", floorAreaValue.ToString("N2"));
            data.Add("age", ageValue);
            data.Add("date_completed", dateCompleted);
            data.Add("date_occupied", dateOccupied);
            data.Add("percentage_completion", percentageCompletionValue);
            data.Add("unit_value", unitValue.ToString("N2"));
            data.Add("depreciation_percentage", depreciationPercent);
            data.Add("depreciation_value", depreciationValue.ToString("N2"));
            data.Add("market_value", marketValue.ToString("N2"));

            return data;
        }

        //Compute the market value
        private decimal ComputeBuildingMarketValue()
        {
            // The base value is area × unit value × completion fraction, passed through
            // Helper.RoundToTens. For example, 100 sqm × 4,800 × 50 / 100 = 240,000.
            return Helper.RoundToTens(
                nudFloorArea.Value *
                nudUnitValue.Value *
                (nudPercentageCompletion.Value / 100));
        }
        //Load the building market value less depreciation
        private void LoadBuildingMarketValueLessDepreciation()
        {
            // This multiplies by the retained fraction from a fresh depreciation lookup, not the
            // cached field: 240,000 × 0.85 = 204,000.
            nudMarketValue.Value = ComputeBuildingMarketValue() * GetBuildingDepreciation()["percentage"];
        }
        //Get the building depreciation
        private Dictionary<string, dynamic> GetBuildingDepreciation()
        {
            // The same unboxing rule as GetBuildingUnitValues applies, so a structural type must
            // be selected. The age decimal is truncated to sbyte, and its control allows at most
            // 40.
            sbyte structuralTypeId = (sbyte)cmbStructuralType.SelectedValue;
            sbyte age = (sbyte)nudAge.Value;
            return Factory.BuildingDepreciationRepository().GetDepreciationRecord(structuralTypeId, age, Helper.grYear);
        }
        private void LoadBuildingDepreciation()
        {
            var record = GetBuildingDepreciation();
            buildingDepreciationId = record["id"];
            buildingDepreciationPercentage = record["percentage"];
            // percentDeduction is the share removed. A retained 0.85 gives a label of
            // "Depreciation (15%)" and 240,000 × 0.15 = 36,000. With the same record, this and the
            // market value add up to the rounded base.
            decimal percentDeduction = 1 - buildingDepreciationPercentage;

            lblDepreciation.Text = $"Depreciation ({(percentDeduction) * 100:N0}%)";
            nudDepreciationValue.Value = ComputeBuildingMarketValue() * percentDeduction;
        }


        //Method used for performing load operations
        //Load Operations:
        //  1. Load the data in all combobox control in the grid
        private void OnLoad()
        {
            // Skips repository access while the control is hosted in the designer.
            if (!DesignMode)
            {
                //Remove event handler, to avoid double execution of the same method
                cmbBuildingKind.SelectedValueChanged -= cmbBuildingKind_SelectedValueChanged;
                // While the combos are being filled, their selection changes would call
                // LoadBuildingUnitValues, which unboxes all three selections and would fail on
                // combos not yet filled.
                cmbClass.SelectedValueChanged -= cmbClass_SelectedValueChanged;
                cmbStructuralType.SelectedValueChanged -= cmbStructuralType_SelectedValueChanged;

                //Load all combobox
                LoadClassification();
                // With the handlers detached during filling, and reattaching raising no event,
                // unit value and depreciation stay at their defaults until a selection or numeric
                // input changes.
                LoadActualUse();
                LoadBuildingKind();
                LoadBuildingClass();
                LoadStructuralType();

                //Re-add the event handler
                cmbBuildingKind.SelectedValueChanged += cmbBuildingKind_SelectedValueChanged;
                cmbClass.SelectedValueChanged += cmbClass_SelectedValueChanged;
                cmbStructuralType.SelectedValueChanged += cmbStructuralType_SelectedValueChanged;
            }
        }

        private void UcBuildingDetails_Load(object sender, EventArgs e)
        {
            try
            {
                // Any exception escaping the loaders ends up here and is shown as a message.
                OnLoad();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }
        private void cmbBuildingKind_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Only the unit value is reloaded. Depreciation and market value follow through
                // nudUnitValue_ValueChanged, and only if the new unit value differs from the
                // current one.
                LoadBuildingUnitValues();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void cmbStructuralType_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Depreciation depends on structural type and age, so it is reloaded explicitly
                // even when the unit value stays the same and no ValueChanged fires.
                LoadBuildingUnitValues();
                //Load the depreciation
                LoadBuildingDepreciation();
                LoadBuildingMarketValueLessDepreciation();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void cmbClass_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Same path as the building kind change.
                LoadBuildingUnitValues();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void nudFloorNo_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // A true result means an error was shown. Cancelling keeps focus in the control
                // until it holds a value.
                e.Cancel = Helper.ShowErrorNumericUpDownEmpty(errorProvider1, nudFloorNo, "floor no.");
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void nudFloorNo_Validated(object sender, EventArgs e)
        {
            try
            {
                // Validated runs only when Validating was not cancelled, so the error is cleared
                // only after the value passes.
                Helper.ClearErrorNumericUpDown(errorProvider1, nudFloorNo);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void nudFloorArea_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                e.Cancel = Helper.ShowErrorNumericUpDownEmpty(errorProvider1, nudFloorArea, "floor area");
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void nudFloorArea_Validated(object sender, EventArgs e)
        {
            try
            {
                Helper.ClearErrorNumericUpDown(errorProvider1, nudFloorArea);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        //Validate the market value
        private bool MarketValueValidated(ErrorProvider errorProvider, NumericUpDown numericUpDown)
        {
            //Check if the control is empty
            if (Helper.ShowErrorNumericUpDownEmpty(errorProvider, numericUpDown, "market value"))
            {
                // An empty value fails at once, without querying assessment levels.
                return false;
            }

            //Get the actual use in the combobox
            sbyte actualUseId = Convert.ToSByte(cmbActualUse.SelectedValue);
            //Get the total market value from the previous methods integrated with the market value control
            //Get the records in the building assessment level if a value is present
            if (Factory.BuildingAssessmentLevelRepository().GetRecordByActualUseAndMarketValues(actualUseId, totalMarketValue + nudMarketValue.Value, Helper.grYear).Count < 1)
            {
                // The lookup uses totalMarketValue plus this control's value (for example 500,000
                // + 204,000 = 704,000) for the selected actual use and Helper.grYear. When no
                // assessment level row comes back, the error is set and validation fails.
                errorProvider.SetError(numericUpDown, "No level of assessment found:\n > Apply set of assessment levels that applies to the provided market value");
                return false;
            }

            return true; ;
        }
        private void nudMarketValue_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // A false result cancels, holding focus in nudMarketValue while the error shows.
                e.Cancel = !MarketValueValidated(errorProvider1, nudMarketValue);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void nudMarketValue_Validated(object sender, EventArgs e)
        {
            try
            {
                Helper.ClearErrorNumericUpDown(errorProvider1, nudMarketValue);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }


        //Allow user to enable or disable the access to the date time picker 
        private void chkEnableDateCompleted_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // GetBuildingDetailsData decides by Checked, not by the picker's Enabled state.
                if (chkEnableDateCompleted.Checked)
                {
                    dtpDateCompleted.Enabled = true;
                }
                else
                {
                    dtpDateCompleted.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }
        //Allow user to enable or disable the access to the date time picker 
        private void chkEnableDateOccupied_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Same rule as the date completed toggle.
                if (chkEnableDateOccupied.Checked)
                {
                    dtpDateOccupied.Enabled = true;
                }
                else
                {
                    dtpDateOccupied.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        //Load the depreciation and market value if the floor area changes
        private void nudFloorArea_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                //Load the depreciation
                LoadBuildingDepreciation();
                // Both steps need a structural type selection; without one, the unboxing in
                // GetBuildingDepreciation throws and the message is shown.
                LoadBuildingMarketValueLessDepreciation();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        //Load the depreciation if the market unit value changes
        private void nudUnitValue_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                //Load the depreciation
                LoadBuildingDepreciation();
                // This also fires when LoadBuildingUnitValues assigns a new unit value, which
                // chains a kind or class change into a recomputation.
                LoadBuildingMarketValueLessDepreciation();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        //Load the depreciation if the percentage of completion changes
        private void nudPercentageCompletion_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                //Load the depreciation
                LoadBuildingDepreciation();
                // The completion percentage scales the base in ComputeBuildingMarketValue, so both
                // the depreciation value and the market value change.
                LoadBuildingMarketValueLessDepreciation();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        //Load the building depreciation if the age value changes
        private void nudAge_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                //Load the depreciation
                LoadBuildingDepreciation();
                // Age is part of the depreciation lookup key, so a new age can select a different
                // depreciation row and percentage.
                LoadBuildingMarketValueLessDepreciation();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }
    }
}
