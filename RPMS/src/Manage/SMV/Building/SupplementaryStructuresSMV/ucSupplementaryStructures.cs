/*
 * Collects and checks the fields of one supplementary structure unit value: category, structure
 * name, min and max market value and a percentage flag. A host dialog fills the category list with
 * LoadCategories, reads the fields back as a model through SupplementaryStructuresModel and clears
 * them with ResetForm. Each Validating handler writes its message into the shared error provider
 * and cancels when the field fails, the matching Validated handler clears it, and GetFormErrors
 * gathers the remaining messages into one text.
 */
using System.ComponentModel;
using RPMS.Data;
using RPMS.Domain.Models;

namespace RPMS.Views.Manage.SMV.Building.SupplementaryStructuresSMV
{
    /// <summary>
    /// Field control shared by the add and edit dialogs of the supplementary structures. With
    /// "Percentage" ticked the two values are fractions of the building's value rather than amounts.
    /// </summary>
    public partial class ucSupplementaryStructures : UserControl
    {
        public ucSupplementaryStructures()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Zero while adding; set by the edit dialog.
        /// </summary>
        internal int supplementaryStructureId;

        /// <summary>
        /// Fetches the category records from the repository and lets the helper bind them to
        /// cmbCategory, which supplies the SelectedValue read by SupplementaryStructuresModel.
        /// </summary>
        internal void LoadCategories()
        {
            var data = Factory.BuildingSupplementaryStructuresCategoriesRepository().GetRecords();
            HelperLoadRecords.BuildingSupplementaryStructuresCategoriesCombobox(data, cmbCategory);
        }

        /// <summary>
        /// Reads the message the error provider holds for each of the three validated fields and
        /// joins them into one text; a field whose Validated handler has run contributes an empty
        /// entry.
        /// </summary>
        internal string GetFormErrors()
        {
            return Factory.CreateErrors(
                errorProvider1.GetError(cmbCategory),
                errorProvider1.GetError(txtStructureName),
                errorProvider1.GetError(nudMaxMarketValue)
                ).GenerateErrorMessage();
        }

        /// <summary>
        /// Clears the name, both values and the percentage flag, but leaves the category selection
        /// as it is.
        /// </summary>
        internal void ResetForm()
        {
            txtStructureName.Clear();
            nudMinMarketValue.Value = 0;
            nudMaxMarketValue.Value = 0;
            chkIsPercentage.Checked = false;
        }

        /// <summary>
        /// Builds the model from the fields; the values belong to the current revision year.
        /// </summary>
        internal BuildingSupplementaryStructuresUnitValuesModel SupplementaryStructuresModel()
        {
            // The category is sent as a stub model carrying only its id, the name is trimmed of
            // surrounding spaces, and the checkbox becomes 1 or 0.
            return new BuildingSupplementaryStructuresUnitValuesModel
            {
                Id = supplementaryStructureId,
                BuildingSupplementaryStructuresCategoriesModel = new BuildingSupplementaryStructuresCategoriesModel { Id = Convert.ToSByte(cmbCategory.SelectedValue) },
                StructureName = txtStructureName.Text.Trim(),
                MinMarketValue = nudMinMarketValue.Value,
                MaxMarketValue = nudMaxMarketValue.Value,
                IsPercentage = chkIsPercentage.Checked ? 1 : 0,
                GRYear = Helper.grYear
            };
        }

        // Validations
        void cmbCategory_Validating(object? sender, CancelEventArgs e)
        {
            e.Cancel = Helper.ShowErrorComboBoxEmpty(errorProvider1, cmbCategory, "category");
        }

        void cmbCategory_Validated(object? sender, EventArgs e)
        {
            Helper.ClearErrorComboBox(errorProvider1, cmbCategory);
        }

        void txtStructureName_Validating(object? sender, CancelEventArgs e)
        {
            e.Cancel = Helper.ShowErrorTextBoxEmpty(errorProvider1, txtStructureName, "structure");
        }

        void txtStructureName_Validated(object? sender, EventArgs e)
        {
            Helper.ClearErrorTextBox(errorProvider1, txtStructureName);
        }

        void nudMaxMarketValue_Validating(object? sender, CancelEventArgs e)
        {
            e.Cancel = Helper.ShowErrorNumericUpDownEmpty(errorProvider1, nudMaxMarketValue, "max market value");
            // Runs only when the first check did not cancel, so one message shows at a time; equal
            // values pass because the comparison is strict, while min 500.00 with max 200.00 sets
            // this message and cancels.
            if (!e.Cancel && nudMaxMarketValue.Value < nudMinMarketValue.Value)
            {
                errorProvider1.SetError(nudMaxMarketValue, "Max market value cannot be less than the min market value.");
                e.Cancel = true;
            }
        }

        void nudMaxMarketValue_Validated(object? sender, EventArgs e)
        {
            Helper.ClearErrorNumericUpDown(errorProvider1, nudMaxMarketValue);
        }
    }
}
