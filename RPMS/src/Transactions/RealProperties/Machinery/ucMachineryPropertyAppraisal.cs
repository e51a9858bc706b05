using RPMS.Data;
using System.ComponentModel;

namespace RPMS.Views.Transactions.RealProperties.Machinery
{
    /// <summary>
    /// One appraisal line of a machinery: what the machine is, and its cost depreciated by the
    /// yearly rate of the general revision year. The hosting dialog adds or writes the line into
    /// ucMachinery's appraisal grid.
    /// </summary>
    public partial class ucMachineryPropertyAppraisal : UserControl
    {
        /// <summary>
        /// The yearly rate is a fraction (0.05 is 5% a year); a revision year with no rate reads as
        /// zero depreciation and a null id.
        /// </summary>
        private string depreciationRateId;
        private decimal depreciationRate;

        public ucMachineryPropertyAppraisal()
        {
            InitializeComponent();

            // The lists are bound here, not on Load, because the edit dialog selects the row's
            // values from its own Load, which may come first.
            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
                HelperLoadRecords.MachineryAppraisalKindsOfMachineryCombobox(Factory.MachineryKindsRepository().GetRecords(), cmbKindOfMachinery, "id", "machine_name");
                HelperLoadRecords.MachineryAppraisalClassificationsCombobox(Factory.ClassificationCodeRepository().GetRecords(), cmbClassification, "id", "classification");
                HelperLoadRecords.MachineryAppraisalActualUseCodesCombobox(Factory.ActualUseRepository().GetRecords(), cmbActualUse);

                Dictionary<string, string> rate = Factory.MachineryDepreciationRateRepository().GetRecordByGrYear(Helper.grYear);
                depreciationRateId = rate["id"];
                depreciationRate = Convert.ToDecimal(rate["depreciation_percentage"]);

                ResetForm();
            }
        }

        internal string GetFormErrors()
        {
            var errors = Factory.CreateErrors(
                errorProvider1.GetError(cmbKindOfMachinery),
                errorProvider1.GetError(txtOriginalCost),
                errorProvider1.GetError(txtConversionFactor)
            );

            return errors.GenerateErrorMessage();
        }

        internal void ResetForm()
        {
            cmbKindOfMachinery.SelectedIndex = cmbKindOfMachinery.Items.Count > 0 ? 0 : -1;
            cmbClassification.SelectedIndex = cmbClassification.Items.Count > 0 ? 0 : -1;
            cmbActualUse.SelectedIndex = cmbActualUse.Items.Count > 0 ? 0 : -1;
            txtBrand.Clear();
            txtCapacity.Clear();
            dtpDateAcquired.Value = DateTime.Today;
            radNew.Checked = true;
            nudQuantity.Value = 1;
            nudEstimatedYears.Value = 0;
            nudYearInstalled.Value = DateTime.Today.Year;
            nudYearInitialOperation.Value = DateTime.Today.Year;
            txtOriginalCost.Text = "0.00";
            txtConversionFactor.Text = "1.00";

            ComputeDepreciation();
        }

        /// <summary>
        /// Years used run from the year of initial operation to this year. The replacement cost new
        /// is the original cost of one unit times the quantity and the conversion factor, as the
        /// FAAS reads it, and the depreciated value is what is left of it after the yearly rate for
        /// the years used; a machine fully depreciated is worth nothing, not less.
        /// </summary>
        private void ComputeDepreciation()
        {
            decimal.TryParse(txtOriginalCost.Text, out decimal originalCost);
            decimal.TryParse(txtConversionFactor.Text, out decimal conversionFactor);

            int yearsUsed = Math.Max(DateTime.Today.Year - (int)nudYearInitialOperation.Value, 0);
            int remainingYears = Math.Max((int)nudEstimatedYears.Value - yearsUsed, 0);
            decimal rcn = originalCost * nudQuantity.Value * conversionFactor;
            decimal totalDepreciation = Math.Min(depreciationRate * yearsUsed, 1);
            decimal totalDepreciationValue = rcn * totalDepreciation;

            txtYearsUsed.Text = yearsUsed.ToString();
            txtRemainingYears.Text = remainingYears.ToString();
            txtRCN.Text = rcn.ToString("N2");
            // Rates are shown as whole percentages, as the appraisal grid formats them.
            txtDepreciationRate.Text = (depreciationRate * 100).ToString("0.##");
            txtTotalDepreciationPercentage.Text = (totalDepreciation * 100).ToString("0.##");
            txtTotalDepreciationValue.Text = totalDepreciationValue.ToString("N2");
            txtDepreciatedValue.Text = (rcn - totalDepreciationValue).ToString("N2");
        }

        /// <summary>
        /// The line in the column order of HelperLoadRecords.MachineryPropertyAppraisalDatagridView.
        /// Numbers and the date are kept typed, so the grid's formats apply to them. The id columns
        /// stay empty: the lines are written again on every save.
        /// </summary>
        internal object[] GetMachineryPropertyAppraisalData()
        {
            return new object[]
            {
                null,
                null,
                cmbKindOfMachinery.SelectedValue,
                cmbClassification.SelectedValue,
                cmbClassification.Text,
                cmbActualUse.SelectedValue,
                cmbActualUse.Text,
                depreciationRateId,
                txtBrand.Text.Trim(),
                txtCapacity.Text.Trim(),
                dtpDateAcquired.Value.Date,
                radSecondHand.Checked ? "Second Hand" : "New",
                (int)nudQuantity.Value,
                (short)nudEstimatedYears.Value,
                Convert.ToInt16(txtRemainingYears.Text),
                (short)nudYearInstalled.Value,
                (short)nudYearInitialOperation.Value,
                Convert.ToDecimal(txtOriginalCost.Text),
                txtConversionFactor.Text.Trim(),
                Convert.ToDecimal(txtRCN.Text),
                Convert.ToInt32(txtYearsUsed.Text),
                Convert.ToDecimal(txtDepreciationRate.Text),
                Convert.ToDecimal(txtTotalDepreciationPercentage.Text),
                Convert.ToDecimal(txtTotalDepreciationValue.Text),
                Convert.ToDecimal(txtDepreciatedValue.Text)
            };
        }

        private void Inputs_Changed(object sender, EventArgs e)
        {
            ComputeDepreciation();
        }

        private void cmbKindOfMachinery_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = cmbKindOfMachinery.SelectedValue == null;
            errorProvider1.SetError(cmbKindOfMachinery, e.Cancel ? "Please select a kind of machinery." : string.Empty);
        }

        private void txtOriginalCost_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = !decimal.TryParse(txtOriginalCost.Text, out decimal originalCost) || originalCost <= 0;
            errorProvider1.SetError(txtOriginalCost, e.Cancel ? "Please enter the original cost." : string.Empty);
        }

        private void txtConversionFactor_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = !decimal.TryParse(txtConversionFactor.Text, out decimal conversionFactor) || conversionFactor <= 0;
            errorProvider1.SetError(txtConversionFactor, e.Cancel ? "Please enter a valid conversion factor." : string.Empty);
        }
    }
}
