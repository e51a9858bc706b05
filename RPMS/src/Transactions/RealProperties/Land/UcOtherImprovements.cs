/*
 * A WinForms user control that captures one agricultural improvement entry: a tree type, a
 * property class, a count, a unit value and a market value. LoadTypeOfTree and LoadPropertyClass
 * fill the two combo boxes from repositories, and they must run before selections can supply ids.
 * Changing the tree type, class, count or chckNonBairing looks up a unit value for the chosen
 * type, class and Helper.grYear, then sets the market value to count times that value, passed
 * through Helper.RoundToTens. Validating handlers record messages on errorProvider1, which
 * GetFormErrors gathers, and GetOtherImprovementsData returns the entry as strings keyed by
 * column-like names.
 */
namespace RPMS.Views.Transactions.RealProperties.Land
{
    using RPMS.Data;
    using RPMS.Domain.Models;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class UcOtherImprovements : UserControl
    {
        public UcOtherImprovements()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads error text only from the two combo boxes and the market value box, since nothing
        /// in this control sets errors on the other inputs.
        /// </summary>
        internal string GetFormErrors()
        {
            return Factory.CreateErrors(
                 new string[]
                 {
                     errorProvider1.GetError(cmbTypeOfTree),
                     errorProvider1.GetError(cmbClass),
                     errorProvider1.GetError(nudMarketValue)
                 })
                 .GenerateErrorMessage();
        }

        /// <summary>
        /// nudTotalNo is zeroed before the value boxes, so any market value recomputed by its
        /// ValueChanged handler is then overwritten with 0. chckNonBairing keeps its state.
        /// </summary>
        internal void ResetForm()
        {
            cmbTypeOfTree.SelectedIndex = -1;
            cmbClass.SelectedIndex = -1;
            nudTotalNo.Value = 0;
            nudUnitValue.Value = 0;
            nudMarketValue.Value = 0;
        }

        internal void LoadTypeOfTree()
        {
            // get the types of trees
            var typesOfTree = Factory.TypesOfTreeRepository().GetRecords();

            // "name" is shown and "id" becomes SelectedValue, which GetUnitValue and the
            // validators convert to numbers.
            HelperLoadRecords.TypesOfTreeCombobox(typesOfTree, cmbTypeOfTree, "name", "id");
        }

        internal void LoadPropertyClass()
        {
            // get the list of property classes
            var propertyClasses = Factory.PropertyClassRepository().GetRecords();

            HelperLoadRecords.PropertyClassCombobox(propertyClasses, cmbClass, "name", "id");
        }

        /// <summary>
        /// Builds a display label such as "Mango - A class" from tree type "Mango" and class "A".
        /// It returns an empty string when either combo is blank.
        /// </summary>
        private string ParseTypeOfTreeWithClass()
        {
            // check if combobox property class or type of tree is empty
            if (string.IsNullOrWhiteSpace(cmbClass.Text) || string.IsNullOrWhiteSpace(cmbTypeOfTree.Text))
            {
                return string.Empty;
            }

            // return the concated type of tree class
            return cmbTypeOfTree.Text + " - " + cmbClass.Text + " class";
        }

        internal Dictionary<string, string> GetOtherImprovementsData()
        {
            var otherImprovementsDictionary = new Dictionary<string, string>();
            // An id is read only when the combo has text; a blank combo gives an empty string.
            var totreeId = string.IsNullOrWhiteSpace(cmbTypeOfTree.Text) ? string.Empty : cmbTypeOfTree.SelectedValue.ToString();
            var classId = string.IsNullOrWhiteSpace(cmbClass.Text) ? string.Empty : cmbClass.SelectedValue.ToString();
            var totreeWithClass = ParseTypeOfTreeWithClass();
            // "N2" gives two decimals with group separators, so 1234.5 becomes "1,234.50" under
            // the current culture.
            var boTotalNo = nudTotalNo.Value.ToString("N2");
            var uVAlue = nudUnitValue.Value.ToString("N2");
            // Rounded again on read, so a market value typed by hand is also stored after
            // RoundToTens.
            var marketValue = Helper.RoundToTens(nudMarketValue.Value).ToString("N2");
            var nonBaring = chckNonBairing.Checked;

            otherImprovementsDictionary.Add("type_of_tree_id", totreeId);
            otherImprovementsDictionary.Add("property_class_id", classId);
            otherImprovementsDictionary.Add("type_of_tree_with_class", totreeWithClass);
            otherImprovementsDictionary.Add("total_number", boTotalNo);
            otherImprovementsDictionary.Add("unit_value", uVAlue);
            otherImprovementsDictionary.Add("market_value", marketValue);
            // Stored as "True" or "False".
            otherImprovementsDictionary.Add("non_baring", nonBaring.ToString());

            return otherImprovementsDictionary;
        }

        /// <summary>
        /// A null SelectedValue converts to 0 under Convert. Any exception is shown in a message
        /// box, and the method then returns 0, so callers get a unit value of zero instead of an
        /// exception.
        /// </summary>
        private decimal GetUnitValue()
        {
            try
            {
                var amiMarketValueModel = new AgriculturalImprovementMarketValueModel()
                {
                    TypeofTree = new TypesOfTreeModel { Id = (SByte?)Convert.ToInt32(cmbTypeOfTree.SelectedValue) },
                    PropertyClass = new PropertyClassModel { Id = Convert.ToSByte(cmbClass.SelectedValue) },
                    GRYear = Helper.grYear
                };

                return Factory.AgriculturalImprovementMarketValueRepository().GetUnitValue(amiMarketValueModel);
            }
            catch (Exception error) { Helper.MessageBoxError(error.Message); }
            return 0;
        }

        /// <summary>
        /// The market value uses a fresh GetUnitValue lookup, not nudUnitValue.Value, so a unit
        /// value edited by hand does not change it. Example: a count of 12 and a unit value of
        /// 37.50 give 450.00 before RoundToTens.
        /// </summary>
        private void ComputeMarketValue()
        {
            if (chckNonBairing.Checked)
            {
                nudMarketValue.Value = 0;
                nudUnitValue.Value = 0;
                nudUnitValue.Enabled = false;
                nudMarketValue.Enabled = false;
            }
            else
            {
                nudMarketValue.Enabled = true;
                nudUnitValue.Enabled = true;

                var marketValue = nudTotalNo.Value * GetUnitValue();
                
                nudMarketValue.Value = Helper.RoundToTens(marketValue);
            }
        }

        #region EVENTS ...

        private void nudTotalNo_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ComputeMarketValue();
            }
            catch (Exception error) { Helper.MessageBoxError(error.Message); }
        }

        private void cmbTypeOfTree_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                // Shows the looked-up unit value. ComputeMarketValue then queries the repository
                // again for its own product.
                nudUnitValue.Value = GetUnitValue();
                ComputeMarketValue();
            }
            catch (Exception error) { Helper.MessageBoxError(error.Message); }
        }

        private void cmbClass_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                nudUnitValue.Value = GetUnitValue();
                ComputeMarketValue();
            }
            catch (Exception error) { Helper.MessageBoxError(error.Message); }
        }

        private void chckNonBairing_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // When the box is cleared, the unit value that the checked branch zeroed is
                // restored by lookup. When it is checked, ComputeMarketValue zeroes and disables
                // both value boxes.
                if (!chckNonBairing.Checked)
                {
                    nudUnitValue.Value = GetUnitValue();
                }
                ComputeMarketValue();
            }
            catch (Exception error) { Helper.MessageBoxError(error.Message); }
        }

        private void cmbTypeOfTree_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // A blank combo passes validation; only a non-empty entry whose id the repository
                // does not find is rejected, and e.Cancel keeps focus on it.
                if (string.IsNullOrWhiteSpace(cmbTypeOfTree.Text))
                {
                    return;
                }

                if (!Factory.TypesOfTreeRepository().IdExist(Convert.ToInt32(cmbTypeOfTree.SelectedValue)))
                {
                    errorProvider1.SetError(cmbTypeOfTree, "Type of tree is not valid.");
                    e.Cancel = true;
                }
            }
            catch (Exception error) { Helper.MessageBoxError(error.Message); }
        }

        /// <summary>
        /// Validated runs only after a Validating pass that was not cancelled, so it clears the
        /// message set earlier.
        /// </summary>
        private void cmbTypeOfTree_Validated(object sender, EventArgs e)
        {
            try
            {
                Helper.ClearErrorComboBox(errorProvider1, cmbTypeOfTree);
            }
            catch (Exception error) { Helper.MessageBoxError(error.Message); }
        }

        /// <summary>
        /// Mirrors the tree type check for the class combo, leaving a blank entry allowed.
        /// </summary>
        private void cmbClass_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(cmbClass.Text))
                {
                    return;
                }

                if (!Factory.PropertyClassRepository().IdExist(Convert.ToInt32(cmbClass.SelectedValue)))
                {
                    errorProvider1.SetError(cmbClass, "Class is not valid.");
                    e.Cancel = true;
                }
            }
            catch (Exception error) { Helper.MessageBoxError(error.Message); }
        }

        private void cmbClass_Validated(object sender, EventArgs e)
        {
            try
            {
                Helper.ClearErrorComboBox(errorProvider1, cmbClass);
            }
            catch (Exception error) { Helper.MessageBoxError(error.Message); }
        }

        private void nudMarketValue_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // A zero market value is expected when chckNonBairing is checked, so the empty
                // check is skipped.
                if (chckNonBairing.Checked)
                {
                    return;
                }

                // The helper's boolean result decides whether focus is held on the market value
                // box.
                e.Cancel = Helper.ShowErrorNumericUpDownEmpty(errorProvider1, nudMarketValue, "market value");
            }
            catch (Exception error) { Helper.MessageBoxError(error.Message); }
        }

        private void nudMarketValue_Validated(object sender, EventArgs e)
        {
            try
            {
                // Clears the market value message once validation succeeds.
                Helper.ClearErrorNumericUpDown(errorProvider1, nudMarketValue);
            }
            catch (Exception error) { Helper.MessageBoxError(error.Message); }
        }

        #endregion
    }
}
