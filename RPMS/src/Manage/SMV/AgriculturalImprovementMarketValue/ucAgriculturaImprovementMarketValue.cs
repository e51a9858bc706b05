/*
 * Shared input control for a tree type, a property class and a unit value. On load, both combo
 * boxes are filled from repository lookups with "name" shown and "id" as the value, and then
 * cleared so that nothing is selected. Each combo's Validating handler flags empty text and
 * cancels, and its Validated handler clears the flag. GetFormErrors joins the current texts of
 * both error providers into one message for the host form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RPMS.Views.Manage.SMV.AgriculturalImprovementMarketValue
{
    public partial class ucAgriculturaImprovementMarketValue : UserControl
    {
        /// <summary>
        /// Set by the hosting edit form; the control only carries it.
        /// </summary>
        public int agriculturaImprovementMarketValueId;
        public ucAgriculturaImprovementMarketValue()
        {
            InitializeComponent();
        }

        private void ucAIMV_Load(object sender, EventArgs e)
        {
            HelperLoadRecords.TypesOfTreeCombobox(Data.Factory.AgriculturalImprovementMarketValueRepository().GetTypeOfTreesdID(), cbTypeOfTrees, "name", "id");
            HelperLoadRecords.PropertyClassCombobox(Data.Factory.AgriculturalImprovementMarketValueRepository().GetPropertyClassID(), cbPropertyClass, "name", "id");
            ResetForm();
        }

        public void ResetForm()
        {
            txtUnitValue.Value = 0;
            // An index of -1 leaves the combo's Text empty, so validation fails until the user
            // picks an item.
            cbPropertyClass.SelectedIndex = -1;
            cbTypeOfTrees.SelectedIndex = -1;
        }

        internal string GetFormErrors()
        {
            // Both providers are queried every time, so the list always holds two entries, even
            // when one or both are empty.
            return Data.Factory.CreateErrors(new string[] {
                epTypeOfTree.GetError(cbTypeOfTrees),
                epPropertyClass.GetError(cbPropertyClass)
                }).GenerateErrorMessage();
        }

        private void cbTypeOfTrees_Validating(object sender, CancelEventArgs e)
        {
            if (string.IsNullOrEmpty(cbTypeOfTrees.Text))
            {
                epTypeOfTree.SetError(cbTypeOfTrees, "Type of tree required.");
                // Setting Cancel makes the host's ValidateChildren call return false.
                e.Cancel = true;
            }
        }

        private void cbPropertyClass_Validating(object sender, CancelEventArgs e)
        {
            if (string.IsNullOrEmpty(cbPropertyClass.Text))
            {
                epPropertyClass.SetError(cbPropertyClass, "Property class is required.");
                e.Cancel = true;
            }
        }

        #region Clearing of error
        private void cbTypeOfTrees_Validated(object sender, EventArgs e)
        {
            Helper.ClearErrorComboBox(epTypeOfTree, cbTypeOfTrees);
        }

        private void cbPropertyClass_Validated(object sender, EventArgs e)
        {
            Helper.ClearErrorComboBox(epPropertyClass, cbPropertyClass);
        }
        #endregion

    }
}
