using RPMS.Data;
using RPMS.Shared;

namespace RPMS.Views.Transactions.Reclassification
{
    /// <summary>
    /// Host of ucMachinery for a reclassification. The search sets the ids before it shows this form;
    /// the record under its new classification is saved as a new one and the old one is cancelled.
    /// </summary>
    public partial class frmMachineryPropertyReclassification : Form
    {
        public frmMachineryPropertyReclassification()
        {
            InitializeComponent();
            Helper.LoadFormIcon(this);
        }

        private void frmMachineryPropertyReclassification_Load(object sender, EventArgs e)
        {
            try
            {
                uc.OnLoad();
                uc.LoadSelectedMachineryProperty();
                // The new record takes the next ARP No. of its barangay; the old one keeps its own.
                uc.GenerateARPNo();
                uc.cmbTransactionCode.Text = "Reclassification";
                uc.hasActiveProcess = true;
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private bool ReclassifyProperty()
        {
            return Factory.RealPropertiesRepository().ReclassifyMachineryProperty(
                uc.rptId,
                uc.RealPropertiesModel(),
                uc.MachineryPropertiesModel(),
                SupersededProperty.PreviousAssessments(uc.rptId, uc.ucPreviousAssessment.previousAssessmentModels),
                uc.MachineryAppraisalModelList(),
                uc.MachineryPropertyAssessmentModelList()
            );
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (!uc.ValidateChildren())
                {
                    Helper.MessageBoxError(uc.GetFormErrors());
                    return;
                }

                if (ReclassifyProperty())
                {
                    Helper.MessageBoxSuccess("Property has been reclassified.");
                    uc.hasActiveProcess = false;
                    Close();
                }
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmMachineryPropertyReclassification_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing asks first while the entry is unsaved.
            e.Cancel = Helper.ConfirmFormClose(uc.hasActiveProcess);
        }
    }
}
