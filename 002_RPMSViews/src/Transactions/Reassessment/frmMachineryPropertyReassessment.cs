using RPMS.Data;
using RPMS.Domain.Models;
using RPMS.Helpers;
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

        /// <summary>
        /// The record being reassessed, as a previous assessment of the new one. It is read before
        /// the save, while the record is still active.
        /// </summary>
        private PreviousAssessmentModel CurrentPropertyAsPreviousAssessment()
        {
            var p = Factory.RealPropertiesRepository().GetRecordByID(ucMachinery1.rptId);

            return new PreviousAssessmentModel
            {
                PrevRealPropertiesId = ucMachinery1.rptId,
                Pin = p["pin"],
                CompleteArpNo = p["complete_arp_no"],
                AssessedValue = Factory.RealPropertiesRepository().SumAssessedValue(ucMachinery1.rptId),
                PreviousOwner = p["owner_name"],
                Effectivity = $"{Helper.AddOrdinalSuffix(Convert.ToInt32(p["effectivity_quarter"]))} Qtr. - {p["effectivity_year"]}",
                RecordingPerson = UserHelper.loggedUser.FullName,
                DateRecorded = DateTime.Now
            };
        }

        private bool ReassessProperty()
        {
            List<PreviousAssessmentModel> previousAssessments = new List<PreviousAssessmentModel>(ucMachinery1.ucPreviousAssessment.previousAssessmentModels)
            {
                CurrentPropertyAsPreviousAssessment()
            };

            return Factory.RealPropertiesRepository().ReassessMachineryProperty(
                ucMachinery1.rptId,
                ucMachinery1.RealPropertiesModel(),
                ucMachinery1.MachineryPropertiesModel(),
                previousAssessments,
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
