using System.Transactions;
using RPMS.Data;
using RPMS.Domain.Models;
using RPMS.Helpers;

namespace RPMS.Views.Transactions.Subdivision
{
    /// <summary>
    /// Host of UcLand for a subdivision. The search sets the ids of the parcel being subdivided;
    /// each lot is entered over the parcel's data and saved as a new record, the first of which
    /// cancels the parcel. The lots stay pending until the subdivision is approved.
    /// </summary>
    public partial class frmSubdivision : Form
    {
        private int parcelRptId;
        private PreviousAssessmentModel parcelAssessment;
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
                // The parcel is read once, while it is still active; every lot keeps it as its
                // previous assessment.
                parcelRptId = uc.rptId;
                parcelAssessment = CurrentPropertyAsPreviousAssessment();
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

        private PreviousAssessmentModel CurrentPropertyAsPreviousAssessment()
        {
            var p = Factory.RealPropertiesRepository().GetRecordByID(uc.rptId);

            return new PreviousAssessmentModel
            {
                PrevRealPropertiesId = uc.rptId,
                Pin = p["pin"],
                CompleteArpNo = p["complete_arp_no"],
                AssessedValue = Factory.RealPropertiesRepository().SumAssessedValue(uc.rptId),
                PreviousOwner = p["owner_name"],
                Effectivity = $"{Helper.AddOrdinalSuffix(Convert.ToInt32(p["effectivity_quarter"]))} Qtr. - {p["effectivity_year"]}",
                RecordingPerson = UserHelper.loggedUser.FullName,
                DateRecorded = DateTime.Now
            };
        }

        /// <summary>
        /// Saves the lot and its pending subdivision row together.
        /// </summary>
        private bool SaveLot()
        {
            RealPropertiesModel realPropertiesModel = uc.RealPropertiesModel();
            List<PreviousAssessmentModel> previousAssessments = new List<PreviousAssessmentModel>(uc.ucPreviousAssessment.previousAssessmentModels)
            {
                parcelAssessment
            };

            bool saved;
            using (var scope = new TransactionScope())
            {
                saved = Factory.RealPropertiesRepository().SubDivideLandProperty(
                    parcelRptId,
                    realPropertiesModel,
                    uc.LandPropertiesModel(),
                    uc.LandAppraisalModelList(),
                    uc.LandOtherImprovementsModelList(),
                    uc.LandAdjustmentFactorModelList(),
                    uc.LandPropertyAssessmentModelList(),
                    previousAssessments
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
