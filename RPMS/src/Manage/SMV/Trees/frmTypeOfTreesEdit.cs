/*
 * Loads one tree type by ID into the shared input control, then saves the edited name back with
 * Update and closes. The ID is stored on the control in the constructor, before Load runs, so both
 * the record lookup and the control's duplicate-name check see the non-zero ID.
 */
using RPMS.Data;
using RPMS.Domain.Models;

namespace RPMS.Views.Manage.SMV.Trees
{
    public partial class frmTypeOfTreesEdit : Form
    {
        private frmTypeOfTrees _frmTypeOfTrees;
        public frmTypeOfTreesEdit(frmTypeOfTrees frmTypeOfTrees, int treeID)
        {
            InitializeComponent();
            _frmTypeOfTrees = frmTypeOfTrees;
            ucTypeOfTrees1.treetypeID = treeID;
        }

        private void frmTypeOfTreesEdit_Load(object sender, EventArgs e)
        {
            LoadSelectedRecord();
        }

        private void LoadSelectedRecord()
        {
            try
            {
                var ucTypeOfTrees = ucTypeOfTrees1;

                Dictionary<string, string> record = Factory.TypesOfTreeRepository().GetRecordByID(ucTypeOfTrees1.treetypeID);
                // The repository returns the row as a string dictionary, and the name is read
                // under the key "name"; a missing key throws and lands in the catch below.
                ucTypeOfTrees.txtTypeOfTrees.Text = record["name"];
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            bool rowsAffected = SaveData();
            if (rowsAffected)
            {
                Helper.MessageBoxSuccess("Tree type class has been updated.");
                _frmTypeOfTrees.LoadRecords();
                this.Close();
            }
        }

        /// <summary>
        /// Mirrors the add form's save, but the ID from the constructor goes into the model so
        /// Update targets the loaded record; false means validation failed or an error was already
        /// shown.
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
                    Id = (sbyte)ucTypeOfTrees1.treetypeID,
                    Name = ucTypeOfTrees.txtTypeOfTrees.Text.Trim(),
                };

                return Factory.TypesOfTreeRepository().Update(treeType);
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
