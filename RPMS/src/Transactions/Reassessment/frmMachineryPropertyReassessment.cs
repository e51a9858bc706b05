using RPMS.Data;
using RPMS.Shared;

namespace RPMS.Views.Transactions.Reassessment
{
    /// <summary>
    /// Host of ucMachinery for a reassessment. The search sets the ids before it
    /// shows this form; the changed record is saved as a new one and the old one is cancelled.
    /// </summary>
    public partial class frmMachineryPropertyReassessment : Form
    {
        private readonly frmSearchProperties frmSearchProperties;

        public frmMachineryPropertyReassessment(frmSearchProperties frmSearchProperties)
        {
            InitializeComponent();
            Helper.LoadFormIcon(this);
            this.frmSearchProperties = frmSearchProperties;
        }

        private void frmMachineryPropertyReassessment_Load(object sender, EventArgs e)
        {
            try
            {
                ucMachinery1.OnLoad();
                ucMachinery1.LoadSelectedMachineryProperty();
                // The new record takes the next ARP No. of its barangay; the old one keeps its own.
                ucMachinery1.GenerateARPNo();
                ucMachinery1.cmbTransactionCode.Text = "Reassessment";
                ucMachinery1.hasActiveProcess = true;
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private bool ReassessProperty()
        {
            return Factory.RealPropertiesRepository().ReassessMachineryProperty(
                ucMachinery1.rptId,
                ucMachinery1.RealPropertiesModel(),
                ucMachinery1.MachineryPropertiesModel(),
                SupersededProperty.PreviousAssessments(ucMachinery1.rptId, ucMachinery1.ucPreviousAssessment.previousAssessmentModels),
                ucMachinery1.MachineryAppraisalModelList(),
                ucMachinery1.MachineryPropertyAssessmentModelList()
            );
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ucMachinery1.ValidateChildren())
                {
                    Helper.MessageBoxError(ucMachinery1.GetFormErrors());
                    return;
                }

                if (ReassessProperty())
                {
                    Helper.MessageBoxSuccess("Property has been reassessed.");
                    ucMachinery1.hasActiveProcess = false;
                    // The search drops the cancelled record and lists the new one.
                    frmSearchProperties.LoadPropertiesRecords();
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

        private void frmMachineryPropertyReassessment_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing asks first while the entry is unsaved.
            e.Cancel = Helper.ConfirmFormClose(ucMachinery1.hasActiveProcess);
        }
    }
}
