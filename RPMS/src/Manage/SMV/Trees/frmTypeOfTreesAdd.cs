/*
 * Collects a new tree type name from the shared input control and inserts it, refreshing the
 * parent list on success. The control's treetypeID is never set on this form, so it stays 0 and
 * the control's duplicate check runs in add mode.
 */
using RPMS.Data;
using RPMS.Domain.Models;

namespace RPMS.Views.Manage.SMV.Trees
{
    public partial class frmTypeOfTreesAdd : Form
    {
        private frmTypeOfTrees _frmTypeOfTrees;
        public frmTypeOfTreesAdd(frmTypeOfTrees frmTypeOfTrees)
        {
            InitializeComponent();
            _frmTypeOfTrees = frmTypeOfTrees;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            bool rowsAffected = SaveData();
            if (rowsAffected)
            {
                Helper.MessageBoxSuccess("Type of tree has been saved.");
                _frmTypeOfTrees.LoadRecords();
                // The dialog stays open and the box is cleared, so another name can be entered
                // straight away.
                ucTypeOfTrees1.ResetForm();
            }
        }

        /// <summary>
        /// Returns true only when validation passes and Insert reports success; on a validation
        /// error or an exception, the message is shown here and false is returned.
        /// </summary>
        private bool SaveData()
        {
            try
            {
                var ucTypeOfTrees = ucTypeOfTrees1;

                if (!ucTypeOfTrees.ValidateChildren())
                {
                    Helper.MessageBoxError(ucTypeOfTrees.GetFormErrors());
                    return false;
                }

                TypesOfTreeModel treeType = new()
                {
                    Name = ucTypeOfTrees.txtTypeOfTrees.Text.Trim(),
                };

                return Factory.TypesOfTreeRepository().Insert(treeType);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
            return false;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
