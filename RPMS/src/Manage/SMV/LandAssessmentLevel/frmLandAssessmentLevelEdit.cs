/*
 * Loads one land assessment level by ID into the shared user control, lets the user change its
 * actual use code and percentage, and writes the change back with Update. The ID goes from the
 * constructor argument into uc.landAssessmentID, which both loading and saving read. On a
 * successful save the list form is refreshed and the dialog closes.
 */
using RPMS.Data;
using RPMS.Domain.Models;
using System;
using System.Windows.Forms;

namespace RPMS.Views.Manage.SMV.LandAssessmentLevel
{
    public partial class frmLandAssessmentLevelEdit : Form
    {
        private ucLandAssessmentLevel uc;
        private frmLandAssessmentLevel _frmLandAssessmentLevel;

        public frmLandAssessmentLevelEdit(frmLandAssessmentLevel frmLandAssessmentLevel, int selectedID)
        {
            InitializeComponent();

            //set form icon
            Helper.LoadFormIcon(this);

            uc = ucLandAssessmentLevel1;
            _frmLandAssessmentLevel = frmLandAssessmentLevel;

            //Set landAssessmentID
            uc.landAssessmentID = selectedID;
        }

        private void frmLandAssessmentLevelEdit_Load(object sender, EventArgs e)
        {
            // The combo must be filled before LoadSelectedRecord sets its SelectedValue, otherwise
            // there is no item to select.
            uc.LoadActualUseCodes();

            //Load Selected Land Assessment Level
            LoadSelectedRecord();
        }

        private void LoadSelectedRecord()
        {
            try
            {
                var result = Factory.LandAssessmentLevelRepository().GetRecordByID(uc.landAssessmentID);
                // Converted to sbyte to match the type that the save path unboxes from
                // SelectedValue.
                uc.cbActualUseCodes.SelectedValue = Convert.ToSByte(result["actual_use_codes_id"]);
                uc.txtPercentage.Value = Convert.ToDecimal(result["assessment_level_percentage"]);

            }
            catch (Exception ex)
            {
                // On failure the dialog still opens, but without the record's values.
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                Helper.MessageBoxSuccess("Land Assessment Level has been updated.");

                _frmLandAssessmentLevel.LoadLandAssessmentLevel();
                Close();
            }
        }

        private bool SaveData()
        {
            try
            {
                var formUC = ucLandAssessmentLevel1;

                if (!formUC.ValidateChildren())
                {
                    Helper.MessageBoxError(formUC.GetFormErrors());

                    return false;
                }

                // Unlike the add dialog, this sets no GrYear; the Id picks which record Update
                // changes.
                var model = new LandAssesmentLevelModel()
                {
                    Id = (sbyte)formUC.landAssessmentID,
                    ActualUseCode = new ActualUseModel()
                    {
                        Id = (sbyte)formUC.cbActualUseCodes.SelectedValue
                    },
                    AssessementmentLevelPercentage = formUC.txtPercentage.Value
                };

                return Factory.LandAssessmentLevelRepository().Update(model);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }

            return false;
        }
    }
}
