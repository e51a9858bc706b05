using System.Transactions;
using RPMS.Data;
using RPMS.Domain.Models;
using RPMS.Shared;

namespace RPMS.Views.Transactions.Subdivision
{
    /// <summary>
    /// Host of UcLand for a subdivision. The search sets the ids of the parcel being subdivided;
    /// each lot is entered over the parcel's data and saved as a new record, the first of which
    /// cancels the parcel. The lots stay pending until the subdivision is approved.
    /// </summary>
    public partial class frmSubdivision : Form
    {
        private readonly List<int> lotRptIds = new List<int>();

        public frmSubdivision()
        {
            InitializeComponent();
            Helper.LoadFormIcon(this);
        }

        private void frmSubdivision_Load(object sender, EventArgs e)
        {
            try
            {
                uc.OnLoad();
                uc.LoadSelectedLandProperty();
                NewLot();
                uc.hasActiveProcess = true;
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        /// <summary>
        /// Each lot takes the next ARP No. of its barangay.
        /// </summary>
        private void NewLot()
        {
            uc.GenerateARPNo();
            uc.cmbTransactionCode.Text = "Subdivision";
        }

        /// <summary>
        /// Saves the lot and its pending subdivision row together.
        /// </summary>
        private bool SaveLot()
        {
            RealPropertiesModel realPropertiesModel = uc.RealPropertiesModel();

            bool saved;
            using (var scope = new TransactionScope())
            {
                saved = Factory.RealPropertiesRepository().SubDivideLandProperty(
                    uc.rptId,
                    realPropertiesModel,
                    uc.LandPropertiesModel(),
                    uc.LandAppraisalModelList(),
                    uc.LandOtherImprovementsModelList(),
                    uc.LandAdjustmentFactorModelList(),
                    uc.LandPropertyAssessmentModelList(),
                    SupersededProperty.PreviousAssessments(uc.rptId, uc.ucPreviousAssessment.previousAssessmentModels)
                );
                // The repository leaves the new record's id on the model.
                Factory.SubDivisionRepository().Insert(new SubdivisionModel { RealPropertiesID = realPropertiesModel.Id });

                scope.Complete();
            }

            lotRptIds.Add(realPropertiesModel.Id);
            return saved;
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

                if (SaveLot())
                {
                    Helper.MessageBoxSuccess("Lot has been saved.");
                    btnApprove.Enabled = true;
                    NewLot();
                }
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void btnApprove_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (int lotRptId in lotRptIds)
                {
                    Factory.SubDivisionRepository().Update(new SubdivisionModel { RealPropertiesID = lotRptId });
                }

                Helper.MessageBoxSuccess("Subdivision has been approved.");
                uc.hasActiveProcess = false;
                Close();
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

        private void frmSubdivision_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing asks first while the entry is unsaved.
            e.Cancel = Helper.ConfirmFormClose(uc.hasActiveProcess);
        }
    }
}
