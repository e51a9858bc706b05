/*
 * Collects an actual use code and a percentage from the embedded user control and inserts them as
 * a new land assessment level, stamped with Helper.grYear. After each successful save the parent
 * list is refreshed and the control is reset. The dialog stays open for further entries.
 */
using RPMS.Data;
using RPMS.Domain.Models;
using System;
using System.Windows.Forms;

namespace RPMS.Views.Manage.SMV.LandAssessmentLevel
{
    public partial class frmLandAssessmentLevelAdd : Form
    {
        private ucLandAssessmentLevel uc;
        private frmLandAssessmentLevel frmLandAssessmentLevel;

        public frmLandAssessmentLevelAdd(frmLandAssessmentLevel _frmLandAssessmentLevel)
        {
            InitializeComponent();

            //set form icon
            Helper.LoadFormIcon(this);

            //Initialize Objects
            uc = ucLandAssessmentLevel1;

            //Form Classes
            this.frmLandAssessmentLevel = _frmLandAssessmentLevel;
        }

        private bool SaveData()
        {
            try
            {
                // Validation failures are shown as one message and nothing is inserted.
                if (!uc.ValidateChildren())
                {
                    Helper.MessageBoxError(uc.GetFormErrors());
                    return false;
                }

                // The combo's SelectedValue must hold a boxed sbyte; any other type fails the
                // unboxing cast, and the catch reports it.
                var model = new LandAssesmentLevelModel()
                {
                    ActualUseCode = new ActualUseModel()
                    {
                        Id = (sbyte)uc.cbActualUseCodes.SelectedValue
                    },
                    AssessementmentLevelPercentage = uc.txtPercentage.Value,
                    GrYear = Helper.grYear
                };

                return Factory.LandAssessmentLevelRepository().Insert(model);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }

            return false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                Helper.MessageBoxSuccess("Land Assessment level has been saved.");
                frmLandAssessmentLevel.LoadLandAssessmentLevel();
                //Reset FOrm
                uc.ResetForm();

            }
        }

        /// <summary>
        /// Fills the actual use combo before the user can pick from it.
        /// </summary>
        private void frmLandAssessmentLevelAdd_Load(object sender, EventArgs e)
        {
            uc.LoadActualUseCodes();
        }
    }
}
