
/*
 * Edits one property appraisal row of the owning ucMachinery in the embedded appraisal control. On
 * load the machinery control fills the editor from its selected row. On OK the values are
 * validated and written back into the current row of its appraisal grid, and the assessment and
 * total market value are recomputed before the dialog closes.
 */
namespace RPMS.Views.Transactions.RealProperties.Machinery
{
    public partial class frmMachineryAppraisalEdit : Form
    {
        ucMachineryPropertyAppraisal _ucMachineryPropertyAppraisal;
        ucMachinery _ucMachinery;
        public frmMachineryAppraisalEdit(ucMachinery ucMachinery)
        {
            InitializeComponent();
            _ucMachinery = ucMachinery;
            _ucMachineryPropertyAppraisal = ucMachineryPropertyAppraisal1;
        }

        private void frmMachineryAppraisalEdit_Load(object sender, EventArgs e)
        {
            _ucMachinery.LoadSelectedPropertyAppraisal(this);
        }
        private bool UpdateData()
        {
            try
            {
                if (!_ucMachineryPropertyAppraisal.ValidateChildren())
                {
                    Helper.MessageBoxError(_ucMachineryPropertyAppraisal.GetFormErrors());
                    return false;
                }

                int rowIndex = _ucMachinery.dgPropertyAppraisal.CurrentRow.Index;

                // SetValues fills the row's cells in column order from the returned values.
                _ucMachinery.dgPropertyAppraisal.Rows[rowIndex].SetValues(_ucMachineryPropertyAppraisal.GetMachineryPropertyAppraisalData());
                _ucMachinery.GeneratePropertyAssessment();
                return true;
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);

            }

            return false;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // After a validation failure or an exception the form stays open so the entry can be
            // corrected.
            if (UpdateData())
            {
                _ucMachinery.ComputeTotalMarketValue();
                Close();
            }

        }
    }
}
