using RPMS.Data;

namespace RPMS.Views.Manage.SMV.Building.AssessmentLevel
{
    public partial class frmBuildingAssessmentLevelAdd : Form
    {
        readonly frmBuildingAssessmentLevel _frmBuildingAssessmentLevel;
        readonly ucBuildingAssessmentLevel uc;

        public frmBuildingAssessmentLevelAdd(frmBuildingAssessmentLevel frmBuildingAssessmentLevel)
        {
            InitializeComponent();
            Helper.LoadFormIcon(this);

            // Declare to be used on reloading the brackets after saving
            _frmBuildingAssessmentLevel = frmBuildingAssessmentLevel;

            uc = ucBuildingAssessmentLevel1;
        }

        /// <summary>
        /// The actual use starts on the one the list is showing.
        /// </summary>
        void frmBuildingAssessmentLevelAdd_Load(object? sender, EventArgs e)
        {
            try
            {
                uc.LoadActualUseCodes();
                // The list is empty until an actual use has brackets for the year, and SelectedValue
                // cannot be set to null.
                if (_frmBuildingAssessmentLevel.cmbActualUse.SelectedValue != null)
                {
                    uc.cmbActualUse.SelectedValue = _frmBuildingAssessmentLevel.cmbActualUse.SelectedValue;
                }
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        /// <summary>
        /// True only when the insert reports success. A validation failure or an exception shows a
        /// message and returns false.
        /// </summary>
        internal bool SaveData()
        {
            try
            {
                if (!uc.ValidateChildren())
                {
                    Helper.MessageBoxError(uc.GetFormErrors());
                    return false;
                }

                return Factory.BuildingAssessmentLevelRepository().Insert(uc.BuildingAssessmentLevelModel());
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }

            return false;
        }

        void btnSave_Click(object? sender, EventArgs e)
        {
            // The dialog stays open for the next entry.
            if (SaveData())
            {
                Helper.MessageBoxSuccess("Assessment level has been saved.");
                _frmBuildingAssessmentLevel.LoadActualUses();
                uc.ResetForm();
            }
        }
    }
}
