using System.ComponentModel;
using RPMS.Data;
using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;

namespace RPMS.Views.Manage.SMV.Building.AssessmentLevel
{
    /// <summary>
    /// Field control shared by the add and edit dialogs of the assessment-level brackets. The
    /// percentage is entered as a whole percentage, as the list shows it, and stored as a fraction.
    /// </summary>
    public partial class ucBuildingAssessmentLevel : UserControl
    {
        public ucBuildingAssessmentLevel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Zero while adding; set by the edit dialog.
        /// </summary>
        internal int assessmentLevelId;

        internal void LoadActualUseCodes()
        {
            IRepository<ActualUseModel> actualUses = Factory.ActualUseRepository();
            HelperLoadRecords.ActualUseCodesCombobox(actualUses.GetRecords(), cmbActualUse, "actual_use", "id");
        }

        internal string GetFormErrors()
        {
            return Factory.CreateErrors(
                errorProvider1.GetError(cmbActualUse),
                errorProvider1.GetError(nudMaxMarketValue)
                ).GenerateErrorMessage();
        }

        internal void ResetForm()
        {
            nudMinMarketValue.Value = 0;
            nudMaxMarketValue.Value = 0;
            nudPercentage.Value = 0;
        }

        /// <summary>
        /// Builds the model from the fields; the bracket belongs to the current revision year.
        /// </summary>
        internal BuildingAssessmentLevelModel BuildingAssessmentLevelModel()
        {
            return new BuildingAssessmentLevelModel
            {
                Id = assessmentLevelId,
                ActualUseModel = new ActualUseModel { Id = Convert.ToSByte(cmbActualUse.SelectedValue) },
                MinMarketValue = nudMinMarketValue.Value,
                MaxMarketValue = nudMaxMarketValue.Value,
                Percentage = nudPercentage.Value / 100,
                GRYear = Helper.grYear
            };
        }

        // Validations
        void cmbActualUse_Validating(object? sender, CancelEventArgs e)
        {
            e.Cancel = Helper.ShowErrorComboBoxEmpty(errorProvider1, cmbActualUse, "actual use");
        }

        void cmbActualUse_Validated(object? sender, EventArgs e)
        {
            Helper.ClearErrorComboBox(errorProvider1, cmbActualUse);
        }

        /// <summary>
        /// The bracket runs from over the min market value up to the max, so the max must be above
        /// the min.
        /// </summary>
        void nudMaxMarketValue_Validating(object? sender, CancelEventArgs e)
        {
            e.Cancel = Helper.ShowErrorNumericUpDownEmpty(errorProvider1, nudMaxMarketValue, "not over");
            if (!e.Cancel && nudMaxMarketValue.Value <= nudMinMarketValue.Value)
            {
                errorProvider1.SetError(nudMaxMarketValue, "Not over must be greater than over.");
                e.Cancel = true;
            }
        }

        void nudMaxMarketValue_Validated(object? sender, EventArgs e)
        {
            Helper.ClearErrorNumericUpDown(errorProvider1, nudMaxMarketValue);
        }
    }
}
