using RPMS.Data;
using RPMS.Shared;

namespace RPMS.Views.Transactions.Reassessment
{
    /// <summary>
    /// Host of UcLand for a reassessment. The search sets the ids and locks the owner before it
    /// shows this form; the changed record is saved as a new one and the old one is cancelled.
    /// </summary>
    public partial class frmLandPropertyReassessment : Form
    {
        private readonly frmSearchProperties frmSearchProperties;

        public frmLandPropertyReassessment(frmSearchProperties frmSearchProperties)
        {
            InitializeComponent();
            Helper.LoadFormIcon(this);
            this.frmSearchProperties = frmSearchProperties;
        }

        private void frmLandPropertyReassessment_Load(object sender, EventArgs e)
        {
            try
            {
                ucLand1.OnLoad();
                ucLand1.LoadSelectedLandProperty();
                // The new record takes the next ARP No. of its barangay; the old one keeps its own.
                ucLand1.GenerateARPNo();
                ucLand1.cmbTransactionCode.Text = "Reassessment";
                ucLand1.hasActiveProcess = true;
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private bool ReassessProperty()
        {
            return Factory.RealPropertiesRepository().ReassessLandProperty(
                ucLand1.rptId,
                ucLand1.RealPropertiesModel(),
                ucLand1.LandPropertiesModel(),
                ucLand1.LandAppraisalModelList(),
                ucLand1.LandOtherImprovementsModelList(),
                ucLand1.LandAdjustmentFactorModelList(),
                ucLand1.LandPropertyAssessmentModelList(),
                SupersededProperty.PreviousAssessments(ucLand1.rptId, ucLand1.ucPreviousAssessment.previousAssessmentModels)
            );
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ucLand1.ValidateChildren())
                {
                    Helper.MessageBoxError(ucLand1.GetFormErrors());
                    return;
                }

                if (ReassessProperty())
                {
                    Helper.MessageBoxSuccess("Property has been reassessed.");
                    ucLand1.hasActiveProcess = false;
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

        private void frmLandPropertyReassessment_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing asks first while the entry is unsaved.
            e.Cancel = Helper.ConfirmFormClose(ucLand1.hasActiveProcess);
        }
    }
}
