/*
 * Edit dialog for one stored assessment-level bracket. The constructor passes the record id to the
 * field control that the add dialog also uses. Load fills the actual-use list and then the fields
 * from the stored row. Save validates, updates, refreshes the parent list and closes.
 */
using RPMS.Data;

namespace RPMS.Views.Manage.SMV.Building.AssessmentLevel
{
    public partial class frmBuildingAssessmentLevelEdit : Form
    {
        readonly frmBuildingAssessmentLevel _frmBuildingAssessmentLevel;
        readonly ucBuildingAssessmentLevel uc;

        public frmBuildingAssessmentLevelEdit(frmBuildingAssessmentLevel frmBuildingAssessmentLevel, int assessmentLevelId)
        {
            InitializeComponent();
            Helper.LoadFormIcon(this);

            _frmBuildingAssessmentLevel = frmBuildingAssessmentLevel;

            uc = ucBuildingAssessmentLevel1;
            // Must be set before Load, which reads the row by this id; it also goes into the built
            // model, so Update targets this row.
            uc.assessmentLevelId = assessmentLevelId;
        }

        /// <summary>
        /// The record is read from the base table, so its percentage is the stored fraction and is
        /// shown as a whole percentage.
        /// </summary>
        void frmBuildingAssessmentLevelEdit_Load(object? sender, EventArgs e)
        {
            try
            {
                // The codes must be loaded before SelectedValue is set below, or the value has no
                // item to match.
                uc.LoadActualUseCodes();

                var record = Factory.BuildingAssessmentLevelRepository().GetRecordByID(uc.assessmentLevelId);
                uc.cmbActualUse.SelectedValue = Convert.ToSByte(record["actual_use_codes_id"]);
                uc.nudMinMarketValue.Value = Convert.ToDecimal(record["min_market_value"]);
                uc.nudMaxMarketValue.Value = Convert.ToDecimal(record["max_market_value"]);
                // For example, a stored 0.35 shows as 35.00, and BuildingAssessmentLevelModel
                // divides by 100 again on save.
                uc.nudPercentage.Value = Convert.ToDecimal(record["percentage"]) * 100;
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        internal bool SaveData()
        {
            try
            {
                if (!uc.ValidateChildren())
                {
                    Helper.MessageBoxError(uc.GetFormErrors());
                    return false;
                }

                return Factory.BuildingAssessmentLevelRepository().Update(uc.BuildingAssessmentLevelModel());
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }

            return false;
        }

        void btnSave_Click(object? sender, EventArgs e)
        {
            if (SaveData())
            {
                Helper.MessageBoxSuccess("Assessment level has been updated.");
                _frmBuildingAssessmentLevel.LoadActualUses();
                // Unlike the add dialog, this one closes after a successful save.
                Close();
            }
        }
    }
}
