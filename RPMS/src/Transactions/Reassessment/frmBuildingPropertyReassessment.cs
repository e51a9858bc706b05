using RPMS.Data;
using RPMS.Shared;

namespace RPMS.Views.Transactions.Reassessment
{
    /// <summary>
    /// Host of UcBuilding for a reassessment. The search sets the ids and locks the owner before it
    /// shows this form; the changed record is saved as a new one and the old one is cancelled.
    /// </summary>
    public partial class frmBuildingPropertyReassessment : Form
    {
        private readonly frmSearchProperties frmSearchProperties;

        public frmBuildingPropertyReassessment(frmSearchProperties frmSearchProperties)
        {
            InitializeComponent();
            Helper.LoadFormIcon(this);
            this.frmSearchProperties = frmSearchProperties;
        }

        private void frmBuildingPropertyReassessment_Load(object sender, EventArgs e)
        {
            try
            {
                ucBuilding1.OnLoad();
                ucBuilding1.LoadSelectedBuildingProperty();
                // The new record takes the next ARP No. of its barangay; the old one keeps its own.
                ucBuilding1.GenerateARPNo();
                ucBuilding1.cmbTransactionCode.Text = "Reassessment";
                ucBuilding1.hasActiveProcess = true;
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private bool ReassessProperty()
        {
            return Factory.RealPropertiesRepository().ReassessBuildingProperty(
                ucBuilding1.rptId,
                ucBuilding1.RealPropertiesModel(),
                ucBuilding1.BuildingPropertiesModel(),
                ucBuilding1.BuildingDetailsModelList(),
                ucBuilding1.BuildingStructuralMaterialsChecklistModelList(),
                ucBuilding1.BuildingAdditionalItemsModelList(),
                ucBuilding1.BuildingPropertyAssessmentModelList(),
                SupersededProperty.PreviousAssessments(ucBuilding1.rptId, ucBuilding1.ucPreviousAssessment.previousAssessmentModels)
            );
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ucBuilding1.ValidateChildren())
                {
                    Helper.MessageBoxError(ucBuilding1.GetFormErrors());
                    return;
                }

                if (ReassessProperty())
                {
                    Helper.MessageBoxSuccess("Property has been reassessed.");
                    ucBuilding1.hasActiveProcess = false;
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

        private void frmBuildingPropertyReassessment_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing asks first while the entry is unsaved.
            e.Cancel = Helper.ConfirmFormClose(ucBuilding1.hasActiveProcess);
        }
    }
}
