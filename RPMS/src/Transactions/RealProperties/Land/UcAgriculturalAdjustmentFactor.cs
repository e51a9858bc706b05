/*
 * Lets the user pick three agricultural location factors from combo boxes, looks up each choice's
 * percentage through Factory repositories, and applies their sum to two read-only base values:
 * land appraisal and other improvements. Each SelectionChangeCommitted handler stores its own
 * percentage in a field, shows it as a whole-number percent, then recomputes both adjusted totals,
 * so the other two factors keep their last values. The Load methods fill the combo boxes and
 * ResetForm clears selections, stored percentages and results. Validating handlers flag empty
 * combo boxes through errorProvider1, and GetFormErrors gathers those messages.
 */
using RPMS.Data;

namespace RPMS.Views.Transactions.RealProperties.Land
{
    public partial class UcAgriculturalAdjustmentFactor : UserControl
    {

        /// <summary>
        /// Percentages are stored as fractions; the handlers multiply by 100 only for display, so a
        /// stored 0.05 shows as "5%".
        /// </summary>
        internal decimal _typeOfRoadPercentage;
        internal decimal _allWeatherRoadPercentage;
        internal decimal _localTradingCenterPercentage;
        /// <summary>
        /// Holds the unrounded adjustment amount (base times total percentage), not the adjusted
        /// total; it is overwritten on every recomputation.
        /// </summary>
        internal decimal _adjustedMarketValueLandAppraisal = 0;
        internal decimal _adjustedMarketValueOtherImprovements = 0;
        internal UcLand? _ucLand;
        public UcAgriculturalAdjustmentFactor()
        {
            InitializeComponent();

        }

        #region Form Methods
        /// <summary>
        /// Reads the current error text of each of the three combo boxes and returns the message
        /// the Factory error object builds from them.
        /// </summary>
        internal string GetFormErrors()
        {
            return Factory.CreateErrors(new string[] {
                errorProvider1.GetError(cmbTypesOfRoad),
                errorProvider1.GetError(cmbAllWeatherRoad),
                errorProvider1.GetError(cmbLocalTradingCenter)
                 }).GenerateErrorMessage();
        }

        /// <summary>
        /// Setting SelectedIndex to -1 in code does not raise SelectionChangeCommitted, so the
        /// percentages and result boxes are cleared explicitly below; the two base value boxes are
        /// left as they are.
        /// </summary>
        internal void ResetForm()
        {
            cmbTypesOfRoad.SelectedIndex = -1;
            cmbAllWeatherRoad.SelectedIndex = -1;
            cmbLocalTradingCenter.SelectedIndex = -1;

            _typeOfRoadPercentage = 0;
            _allWeatherRoadPercentage = 0;
            _localTradingCenterPercentage = 0;

            txtTypeOfRoadPercentage.Clear();
            txtAllWeatherRoadPercentage.Clear();
            txtLocalTradingPercentage.Clear();

            txtAdjustedLandAppraisal.Clear();
            txtAdjustedOtherImprovements.Clear();

        }

        #endregion

        #region Loading
        internal void LoadTypesOfRoad()
        {
            // The value member is "id", so SelectedValue later yields the id that the selection
            // handler converts.
            var repo = Factory.TypesOfRoadRepository().GetRecords();
            HelperLoadRecords.TypesOfRoadCombobox(repo, cmbTypesOfRoad, "type_of_road", "id");

        }
        internal void LoadAllWeatherRoadDistance()
        {
            // Both distance combo boxes are filled from the same distance records; the handlers
            // tell them apart by passing a fixed location id.
            var repo = Factory.LocationDistanceRepository().GetRecords();
            HelperLoadRecords.LocationCombobox(repo, cmbAllWeatherRoad, "distance", "id");
        }
        internal void LoadLocalTradingCenterDistance()
        {
            var repo = Factory.LocationDistanceRepository().GetRecords();
            HelperLoadRecords.LocationCombobox(repo, cmbLocalTradingCenter, "distance", "id");
        }
        #endregion

        /// <summary>
        /// Unselected factors add 0, since the fields start at zero and ResetForm sets them back to
        /// zero.
        /// </summary>
        internal decimal TotalPercentageAdjustment()
            => _typeOfRoadPercentage + _allWeatherRoadPercentage + _localTradingCenterPercentage;


        #region Computation
        /// <summary>
        /// Computes the adjusted market value ( land appraisal ) and returns it 
        /// as a grand total
        /// </summary>
        /// <returns> Land appraisal adjusted market value </returns>
        private decimal ComputeLandAppraisalAdjustedMarketValue()
        {
            // Convert.ToDecimal throws on non-numeric text; the exception reaches the calling
            // handler's catch block.
            decimal baseMarketValue = Convert.ToDecimal(txtLandAppraisalBaseMarketValue.Text);
            // Example: base 100,000 with factors 0.05, 0.03 and 0.02 gives a total of 0.10 and an
            // adjustment of 10,000.
            _adjustedMarketValueLandAppraisal = baseMarketValue * TotalPercentageAdjustment();
            // Only the adjustment is rounded, through Helper.RoundToTens, before it is added to
            // the unrounded base.
            return baseMarketValue + Helper.RoundToTens(_adjustedMarketValueLandAppraisal);
        }

        private decimal ComputeOtherImprovementsAdjustedMarketValue()
        {
            decimal baseMarketValue = Convert.ToDecimal(txtOtherImprovementsMarketValue.Text);
            _adjustedMarketValueOtherImprovements = baseMarketValue * TotalPercentageAdjustment();
            return baseMarketValue + Helper.RoundToTens(_adjustedMarketValueOtherImprovements);
        }
        #endregion

        #region Events
        private void cmbTypesOfRoad_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {

                // Convert.ToSByte returns 0 for a null SelectedValue and throws OverflowException
                // for ids outside -128 to 127; either exception is shown by the catch below.
                sbyte typeOfRoadId = Convert.ToSByte(cmbTypesOfRoad.SelectedValue);
                _typeOfRoadPercentage = Factory.RoadAdjustmentRepository()
                    .GetPercentageByTypeOfRoadID(typeOfRoadId);
                decimal displayPercentageAdjustment = _typeOfRoadPercentage * 100;
                txtTypeOfRoadPercentage.Text = $"{displayPercentageAdjustment:N0}%";

                // Both totals are recomputed after every factor change so they reflect all three
                // current percentages.
                txtAdjustedLandAppraisal.Text = ComputeLandAppraisalAdjustedMarketValue().ToString("N2");
                txtAdjustedOtherImprovements.Text = ComputeOtherImprovementsAdjustedMarketValue().ToString("N2");
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void cmbAllWeatherRoad_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                // Fixed location id passed with the chosen distance, so the lookup returns the
                // all-weather-road factor for that distance.
                sbyte allWeatherRoadId = 1;
                sbyte distanceId = Convert.ToSByte(cmbAllWeatherRoad.SelectedValue);
                _allWeatherRoadPercentage = Factory.TypesOfLocationAdjustmentFactorRepository()
                    .GetPercentageByLocationAndDistance(allWeatherRoadId, distanceId);
                decimal displayPercentageAdjustment = _allWeatherRoadPercentage * 100;
                txtAllWeatherRoadPercentage.Text = $"{displayPercentageAdjustment:N0}%";

                txtAdjustedLandAppraisal.Text = ComputeLandAppraisalAdjustedMarketValue().ToString("N2");
                txtAdjustedOtherImprovements.Text = ComputeOtherImprovementsAdjustedMarketValue().ToString("N2");

            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void cmbLocalTradingCenter_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                // A different fixed location id from the all-weather-road handler, so the same
                // distance list yields the local-trading-center factor.
                sbyte localTradingCenterId = 2;
                sbyte distanceId = Convert.ToSByte(cmbLocalTradingCenter.SelectedValue);
                _localTradingCenterPercentage = Factory.TypesOfLocationAdjustmentFactorRepository()
                    .GetPercentageByLocationAndDistance(localTradingCenterId, distanceId);
                decimal displayPercentageAdjustment = _localTradingCenterPercentage * 100;
                txtLocalTradingPercentage.Text = $"{displayPercentageAdjustment:N0}%";

                // Recomputes both totals with the new trading-center percentage and the stored
                // road percentages.
                txtAdjustedLandAppraisal.Text = ComputeLandAppraisalAdjustedMarketValue().ToString("N2");
                txtAdjustedOtherImprovements.Text = ComputeOtherImprovementsAdjustedMarketValue().ToString("N2");
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        #endregion


        private void cmbTypesOfRoad_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // When the helper returns true for an empty selection, the cancelled validation
                // keeps focus on the combo box until a choice is made.
                e.Cancel = Helper.ShowErrorComboBoxEmpty(errorProvider1, cmbTypesOfRoad, "type of road");
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void cmbTypesOfRoad_Validated(object sender, EventArgs e)
        {
            try
            {
                // Validated runs only when Validating was not cancelled, so the error is cleared
                // once a selection exists.
                Helper.ClearErrorComboBox(errorProvider1, cmbTypesOfRoad);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void cmbAllWeatherRoad_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Same empty-selection check as for the type of road, with its own field name in
                // the message.
                e.Cancel = Helper.ShowErrorComboBoxEmpty(errorProvider1, cmbAllWeatherRoad, "all weather road distance");
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void cmbAllWeatherRoad_Validated(object sender, EventArgs e)
        {
            try
            {
                // Clears the error that Validating set, so GetFormErrors no longer reports it.
                Helper.ClearErrorComboBox(errorProvider1, cmbAllWeatherRoad);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void cmbLocalTradingCenter_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Cancels validation while no distance is chosen, which keeps focus on this combo
                // box.
                e.Cancel = Helper.ShowErrorComboBoxEmpty(errorProvider1, cmbLocalTradingCenter, "local trading center distance");
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void cmbLocalTradingCenter_Validated(object sender, EventArgs e)
        {
            try
            {
                // Removes this combo box's error once its validation passes.
                Helper.ClearErrorComboBox(errorProvider1, cmbLocalTradingCenter);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }
    }
}
