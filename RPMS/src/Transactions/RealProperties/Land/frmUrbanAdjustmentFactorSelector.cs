/*
 * Offers three urban land adjustment choices for the land control passed in. Corner influence is
 * computed here: a percentage is looked up, a row goes into the control's adjustment grid, the
 * control's flags are set and its totals and assessment are recomputed. Both frontage choices
 * refuse mixed-classification appraisals and otherwise open a frontage dialog. Each completed
 * choice closes this selector.
 */
using RPMS.Data;
using RPMS.Domain;
using System;
using System.Windows.Forms;

namespace RPMS.Views.Transactions.RealProperties.Land
{
    public partial class frmUrbanAdjustmentFactorSelector : Form
    {
        /// <summary>
        /// The shared land control whose grid, buttons and flags each handler writes to.
        /// </summary>
        private readonly UcLand _ucLand;

        public frmUrbanAdjustmentFactorSelector(UcLand ucLand)
        {
            InitializeComponent();
            Helper.LoadFormIcon(this);

            _ucLand = ucLand;
        }

        private void btnCornerInfluence_Click(object sender, EventArgs e)
        {
            try
            {
                decimal totalMarketValue = _ucLand.GetTotalMarketValueUrbanLandsLandAppraisal();

                const string classCodeDetail = "Corner Influence";
                const string adjustmentFactor = "Corner Influence";

                decimal percentage = Factory.UrbanAdjustmentFactorRepository().GetPercentageByAdjustmentFactor(classCodeDetail, adjustmentFactor);
                // The percentage is a fraction: a total of 100,000.00 with 0.15 gives a factor
                // value of 15,000.00, an adjusted value of 115,000.00 and the label "+15%".
                decimal adjustmentFactorValue = totalMarketValue * percentage;
                decimal adjustedMarketValue = totalMarketValue + adjustmentFactorValue;
                string adjustmentFactorPercent = $"+{(percentage * 100):N0}%";

                 // The fourth column is left blank, and the raw percentage goes in the last
                 // column.
                 _ucLand.dgAdjustmentFactor.Rows.Add(
                    totalMarketValue.ToString("N2"),
                    adjustmentFactor,
                    adjustmentFactorPercent,
                    string.Empty,
                    adjustmentFactorValue.ToString("N2"),
                    adjustedMarketValue.ToString("N2"),
                    percentage.ToString());


                _ucLand.btnAddAdjustmentFactor.Enabled = false;
                _ucLand.btnDeleteAdjustmentFactor.Enabled = true;
                _ucLand.isAgriculturalAdjustmentFactor = false;

                _ucLand.isLotFrontageAdjustmentFactor = false;
                _ucLand.isCornerInfluenceAdjustmentFactor = true;

                _ucLand.SumAdjustedMarketValue();

                _ucLand.GeneratePropertyAssessment();

                this.Close();
            }
            catch (Exception ex)
            {
                // The selector stays open here; a row already added to the grid is left in place.
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void btnRoadFrontage_Click(object sender, EventArgs e)
        {
            if (_ucLand.IsMixedClassificationUrbanLandAppraisal())
            {
                Helper.MessageBoxInformation("Adjustment factor not allowed for mixed classification properties.");
                return;
            }

            // True selects lots with road frontage.
            var form = new frmUrbanAdjustmentFactorFrontage(_ucLand, true);
            form.ShowDialog();

            // Runs once the modal dialog returns, whatever its result.
            this.Close();
        }

        private void btnWithoutFrontage_Click(object sender, EventArgs e)
        {
            if (_ucLand.IsMixedClassificationUrbanLandAppraisal())
            {
                Helper.MessageBoxInformation("Adjustment factor not allowed for mixed classification properties.");
                return;
            }

            // False selects lots without frontage or interior lots.
            var form = new frmUrbanAdjustmentFactorFrontage(_ucLand, false);
            form.ShowDialog();

            this.Close();
        }
    }
}
