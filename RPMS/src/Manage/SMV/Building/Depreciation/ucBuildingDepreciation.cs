using System.ComponentModel;
using RPMS.Data;
using RPMS.Domain.Models;

namespace RPMS.Views.Manage.SMV.Building.Depreciation
{
    /// <summary>
    /// Field control shared by the add and edit dialogs of the depreciation rates. The percentage
    /// is entered as a whole percentage, as the list shows it, and stored as a fraction.
    /// </summary>
    public partial class ucBuildingDepreciation : UserControl
    {
        public ucBuildingDepreciation()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Zero while adding. The edit dialog sets the record's id, so the record itself does not
        /// count as a duplicate.
        /// </summary>
        internal int depreciationId;

        internal void LoadStructuralTypes()
        {
            HelperLoadRecords.BuildingStructuralTypeCombobox(cmbStructuralType);
        }

        internal string GetFormErrors()
        {
            return Factory.CreateErrors(
                errorProvider1.GetError(cmbStructuralType),
                errorProvider1.GetError(nudAge)
                ).GenerateErrorMessage();
        }

        internal void ResetForm()
        {
            nudAge.Value = 0;
            nudPercentage.Value = 0;
        }

        /// <summary>
        /// Builds the model from the fields; the rate belongs to the current revision year.
        /// </summary>
        internal BuildingDepreciationModel BuildingDepreciationModel()
        {
            return new BuildingDepreciationModel
            {
                Id = depreciationId,
                BuildingStructuralTypeModel = new BuildingStructuralTypeModel { Id = Convert.ToSByte(cmbStructuralType.SelectedValue) },
                Age = (sbyte)nudAge.Value,
                Percentage = nudPercentage.Value / 100,
                GRYear = Helper.grYear
            };
        }

        // Validations
        void cmbStructuralType_Validating(object? sender, CancelEventArgs e)
        {
            e.Cancel = Helper.ShowErrorComboBoxEmpty(errorProvider1, cmbStructuralType, "structural type");
        }

        void cmbStructuralType_Validated(object? sender, EventArgs e)
        {
            Helper.ClearErrorComboBox(errorProvider1, cmbStructuralType);
        }

        /// <summary>
        /// One rate is allowed per structural type, age and revision year.
        /// </summary>
        void nudAge_Validating(object? sender, CancelEventArgs e)
        {
            if (cmbStructuralType.SelectedValue == null)
            {
                return;
            }

            // Check if exists
            var model = BuildingDepreciationModel();
            var record = Factory.BuildingDepreciationRepository().GetDepreciationRecord(model.BuildingStructuralTypeModel.Id, model.Age, Helper.grYear);
            int id = Convert.ToInt32(record["id"]);
            if (id != 0 && id != depreciationId)
            {
                errorProvider1.SetError(nudAge, "Depreciation for this age already exist in your records.");
                e.Cancel = true;
            }
        }

        void nudAge_Validated(object? sender, EventArgs e)
        {
            Helper.ClearErrorNumericUpDown(errorProvider1, nudAge);
        }
    }
}
