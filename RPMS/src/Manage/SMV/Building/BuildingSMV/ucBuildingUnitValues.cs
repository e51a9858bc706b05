/*
 * Collects a building unit value's type of building, structural type, class and minimum and
 * maximum values, checks them, and builds the model that the dialogs insert or update. The dialogs
 * call LoadComboboxes before selecting any value, then ValidateChildren, which runs the Validating
 * handlers below. GetFormErrors gathers the messages those handlers left in the error provider.
 * Each Validated handler clears its field's error once that field passes.
 */
using System.ComponentModel;
using RPMS.Data;
using RPMS.Domain.Models;

namespace RPMS.Views.Manage.SMV.Building.BuildingSMV
{
    /// <summary>
    /// Field control shared by the add and edit dialogs of the building unit values.
    /// </summary>
    public partial class ucBuildingUnitValues : UserControl
    {
        public ucBuildingUnitValues()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Zero while adding. The edit dialog sets the record's id, so the record itself does not
        /// count as a duplicate.
        /// </summary>
        internal int unitValueId;

        internal void LoadComboboxes()
        {
            HelperLoadRecords.BuildingKindCombobox(Factory.BuildingKindRepository().GetRecords(), cmbKindOfBuilding);
            HelperLoadRecords.BuildingStructuralTypeCombobox(cmbStructuralType);
            HelperLoadRecords.BuildingClassCombobox(cmbClass);
        }

        internal string GetFormErrors()
        {
            // Only four fields report errors: the minimum value has no check of its own, and its
            // comparison with the maximum is reported on the max field.
            return Factory.CreateErrors(
                errorProvider1.GetError(cmbKindOfBuilding),
                errorProvider1.GetError(cmbStructuralType),
                errorProvider1.GetError(cmbClass),
                errorProvider1.GetError(nudMaxUnitValue)
                ).GenerateErrorMessage();
        }

        internal void ResetForm()
        {
            // Only the two numbers are cleared, so the three dropdowns keep their selections for
            // the next entry.
            nudMinUnitValue.Value = 0;
            nudMaxUnitValue.Value = 0;
        }

        /// <summary>
        /// Builds the model from the fields; the values belong to the current revision year.
        /// </summary>
        internal BuildingUnitValuesModel BuildingUnitValuesModel()
        {
            // Convert turns a null selection into id 0 rather than throwing.
            return new BuildingUnitValuesModel
            {
                Id = unitValueId,
                BuildingKind = new BuildingKindModel { Id = Convert.ToSByte(cmbKindOfBuilding.SelectedValue) },
                BuildingStructuralType = new BuildingStructuralTypeModel { Id = Convert.ToSByte(cmbStructuralType.SelectedValue) },
                BuildingClass = new BuildingClassModel { Id = Convert.ToSByte(cmbClass.SelectedValue) },
                MinimumUnitValue = nudMinUnitValue.Value,
                MaximumUnitValue = nudMaxUnitValue.Value,
                GRYear = Helper.grYear
            };
        }

        // Validations
        void cmbKindOfBuilding_Validating(object? sender, CancelEventArgs e)
        {
            e.Cancel = Helper.ShowErrorComboBoxEmpty(errorProvider1, cmbKindOfBuilding, "type of building");
        }

        void cmbStructuralType_Validating(object? sender, CancelEventArgs e)
        {
            e.Cancel = Helper.ShowErrorComboBoxEmpty(errorProvider1, cmbStructuralType, "structural type");
        }

        /// <summary>
        /// Besides the empty check, one unit value is allowed per type of building, structural
        /// type, class and revision year.
        /// </summary>
        void cmbClass_Validating(object? sender, CancelEventArgs e)
        {
            e.Cancel = Helper.ShowErrorComboBoxEmpty(errorProvider1, cmbClass, "class");
            // The duplicate lookup needs all three dropdowns, so with an empty class, kind or
            // structural type it is skipped.
            if (e.Cancel || cmbKindOfBuilding.SelectedValue == null || cmbStructuralType.SelectedValue == null)
            {
                return;
            }

            // Check if exists
            var record = Factory.BuildingUnitValuesRepository().GetRecordByKindAndTypeAndClass(BuildingUnitValuesModel());
            int id = Convert.ToInt32(record["id"]);
            // An id of 0 is not treated as a duplicate. Example: while adding (unitValueId 0), a
            // returned id of 7 is a duplicate; while editing record 7, a returned 7 is the record
            // itself.
            if (id != 0 && id != unitValueId)
            {
                errorProvider1.SetError(cmbClass, "Unit value already exist in your records.");
                e.Cancel = true;
            }
        }

        void nudMaxUnitValue_Validating(object? sender, CancelEventArgs e)
        {
            e.Cancel = Helper.ShowErrorNumericUpDownEmpty(errorProvider1, nudMaxUnitValue, "max unit value");
            // The order check runs only after the empty check passes, and equal values are
            // allowed. For example, a minimum of 150.00 with a maximum of 100.00 fails.
            if (!e.Cancel && nudMaxUnitValue.Value < nudMinUnitValue.Value)
            {
                errorProvider1.SetError(nudMaxUnitValue, "Max unit value cannot be less than the min unit value.");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Validated fires only when Validating did not cancel, so each message is removed once its
        /// field passes.
        /// </summary>
        void cmbKindOfBuilding_Validated(object? sender, EventArgs e)
        {
            Helper.ClearErrorComboBox(errorProvider1, cmbKindOfBuilding);
        }

        void cmbStructuralType_Validated(object? sender, EventArgs e)
        {
            Helper.ClearErrorComboBox(errorProvider1, cmbStructuralType);
        }

        void cmbClass_Validated(object? sender, EventArgs e)
        {
            Helper.ClearErrorComboBox(errorProvider1, cmbClass);
        }

        void nudMaxUnitValue_Validated(object? sender, EventArgs e)
        {
            Helper.ClearErrorNumericUpDown(errorProvider1, nudMaxUnitValue);
        }
    }
}
