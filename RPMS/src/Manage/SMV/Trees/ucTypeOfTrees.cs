/*
 * Wraps the tree type name box with its error provider and validation, and is shared by the add
 * and edit dialogs. treetypeID selects the mode: 0 runs the name-only duplicate check, and any
 * other value passes the ID along with the name.
 */
using System.ComponentModel;
using RPMS.Data;
using RPMS.Domain.Interfaces;

namespace RPMS.Views.Manage.SMV.Trees
{
    public partial class ucTypeOfTrees : UserControl
    {
        public int treetypeID;
        public ucTypeOfTrees()
        {
            InitializeComponent();
        }

        internal string GetFormErrors()
        {
            // Only the name box's current error text is gathered, so the message reflects whatever
            // the last Validating run set.
            string[] _Errors = [epName.GetError(txtTypeOfTrees)];

            return _Errors.CreateErrors().GenerateErrorMessage();
        }

        private void txtTypeOfTrees_Validating(object sender, CancelEventArgs e)
        {
            // The empty check sets Cancel first; the duplicate lookup still runs afterwards and
            // can only force Cancel to true, never clear it.
            e.Cancel = Helper.ShowErrorTextBoxEmpty(epName, txtTypeOfTrees, "Name");
            //check duplicate
            ITypeOfTree typeOfTree = Factory.TypesOfTreeRepository();
            var name = txtTypeOfTrees.Text.Trim();
            bool nameExist;
            if (treetypeID == 0)
            {
                nameExist = typeOfTree.NameExist(name);
            }
            else
            {
                nameExist = typeOfTree.NameExist(name, treetypeID);
            }

            if (nameExist)
            {
                epName.SetError(txtTypeOfTrees, "Name already exist in your records.");
                e.Cancel = true;
            }
        }

        private void txtTypeOfTrees_Validated(object sender, EventArgs e)
        {
            Helper.ClearErrorTextBox(epName, txtTypeOfTrees);
        }

        internal void ResetForm()
        {
            txtTypeOfTrees.Clear();
        }

        private void ucTypeOfTrees_Load(object sender, EventArgs e)
        {

        }
    }
}
