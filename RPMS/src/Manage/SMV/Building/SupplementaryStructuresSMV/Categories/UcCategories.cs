/*
 * A category text box with validation: the entry must not be empty and must not match a stored
 * category, and any failure is kept on the error provider for GetFormErrors to report.
 */
using System.ComponentModel;
using RPMS.Data;

namespace RPMS.Views.Manage.SMV.Building.SupplementaryStructuresSMV.Categories
{
    public partial class UcCategories : UserControl
    {
        public UcCategories()
        {
            InitializeComponent();
        }

        // Form validation
        internal bool isEdit;
        /// <summary>
        /// The hosting form must set isEdit and categoryId before validation runs, since Validating
        /// chooses the duplicate check from them; categoryId is read only in edit mode.
        /// </summary>
        internal sbyte categoryId;


        /// <summary>
        /// Builds the message from whatever error the provider currently holds for the text box, so
        /// it reflects the last Validating run.
        /// </summary>
        internal string GetFormErrors()
        {
            return Factory.CreateErrors(
                errorProvider1.GetError(txtCategory)
                ).GenerateErrorMessage();
        }

        public void ResetForm()
        {
            txtCategory.Clear();
        }

        // Validations
        void txtCategory_Validating(object? sender, CancelEventArgs e)
        {
            e.Cancel = Helper.ShowErrorTextBoxEmpty(errorProvider1, txtCategory, "category");

            // Check if exists
            bool exist;
            string category = txtCategory.Text.Trim();
            // In edit mode the trimmed text is checked together with categoryId instead of on its
            // own.
            if (isEdit)
            {
                // Check the existence of a data when editing
                exist = Factory.BuildingSupplementaryStructuresCategoriesRepository().CategoryExist(category, categoryId);
            }
            else
            {
                // Check the existence of a data when adding
                exist = Factory.BuildingSupplementaryStructuresCategoriesRepository().CategoryExist(category);
            }

            // Either failure leaves Cancel true, because after the empty check it is only ever set
            // to true; a duplicate message replaces any empty-text message on the provider.
            if (exist)
            {
                errorProvider1.SetError(txtCategory, "Category already exist in your records.");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Validated runs only when Validating was not cancelled, so the error is cleared only for
        /// accepted text.
        /// </summary>
        void txtCategory_Validated(object? sender, EventArgs e)
        {
            Helper.ClearErrorTextBox(errorProvider1, txtCategory);
        }
    }
}
