/*
 * Hosts the building property editor (UcBuilding) under a toolbar, and moves the screen between
 * four states: idle, new record, loaded read-only and editing. Each state is set by toggling the
 * buttons' Enabled flags together with the control's hasActiveProcess, isEdit and read-only flags.
 * Save collects every model and list from the control and sends them in one repository call,
 * choosing insert or update from uc.isEdit. Delete removes by uc.rptId. Closing is checked against
 * hasActiveProcess so that a pending new record or edit is not dropped silently.
 */
using RPMS.Data;
using RPMS.Domain.Models;

using RPMS.Views;
using RPMS.Views.Reports;

namespace RPMS.Views.Transactions.RealProperties.Building
{
    public partial class frmBuilding : Form
    {
        /// <summary>
        /// Alias for the designer-created ucBuilding1, used by every handler in this form.
        /// </summary>
        private readonly UcBuilding uc;

        public frmBuilding()
        {
            InitializeComponent();
            Helper.LoadFormIcon(this);
            // Must follow InitializeComponent, which is where ucBuilding1 is created.
            uc = ucBuilding1;
        }

        private void frmBuilding_Load(object sender, EventArgs e)
        {
            try
            {
                // Any exception raised while preparing the control or generating the ARP number
                // appears as an error box instead of escaping the Load event.
                OnLoad();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void OnLoad()
        {
            uc.OnLoad();
            uc.GenerateARPNo();
            uc.ResetForm();

            // The form opens idle with tabs disabled; New and Search are the only actions until a
            // property is created or loaded.
            uc.SetEnableTab(false);
            // These defaults are assigned after ResetForm, so the first new record starts as a
            // discovery/new declaration effective in the current calendar year.
            uc.cmbTransactionCode.Text = "Discovery/New Declaration";
            uc.nudEffectivityYear.Value = DateTime.Today.Year;

            // New and Search keep the Enabled state set by the designer, so they are the only
            // buttons left usable.
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnCancel.Enabled = false;
            btnPrint.Enabled = false;
            btnSave.Enabled = false;
        }

        /// <summary>
        /// Builds each model from the control's current values and passes them all to a single
        /// repository call. The previous-assessment list is taken as it stands in
        /// ucPreviousAssessment, not rebuilt. The repository's boolean result becomes the return
        /// value.
        /// </summary>
        private bool InsertData()
        {
            RealPropertiesModel realPropertiesModel             = uc.RealPropertiesModel();
            BuildingPropertiesModel buildingPropertiesModel     = uc.BuildingPropertiesModel();
            List<BuildingDetailsModel> buildingDetails          = uc.BuildingDetailsModelList();
            List<BuildingStructuralMaterialsChecklistModel> structuralMaterials = uc.BuildingStructuralMaterialsChecklistModelList();
            List<BuildingAdditionalItemsModel> additionalItems  = uc.BuildingAdditionalItemsModelList();
            List<BuildingPropertyAssessmentModel> propertyAssessments = uc.BuildingPropertyAssessmentModelList();
            List<PreviousAssessmentModel> previousAssessmentModels = uc.ucPreviousAssessment.previousAssessmentModels;

            return Factory.RealPropertiesRepository().InsertWithBuildingProperty(
                realPropertiesModel,
                buildingPropertiesModel,
                buildingDetails,
                structuralMaterials,
                additionalItems,
                propertyAssessments,
                previousAssessmentModels
            );
        }

        /// <summary>
        /// Same collection as InsertData, except the parent and building records carry the loaded
        /// ids. The child lists are sent exactly as the control's builders produce them.
        /// </summary>
        private bool UpdateData()
        {
            RealPropertiesModel realPropertiesModel             = uc.RealPropertiesModel();
            // The update targets the record ids held by the control.
            realPropertiesModel.Id                              = uc.rptId;
            BuildingPropertiesModel buildingPropertiesModel     = uc.BuildingPropertiesModel();
            buildingPropertiesModel.Id                          = uc.buildingPropertiesId;
            List<BuildingDetailsModel> buildingDetails          = uc.BuildingDetailsModelList();
            List<BuildingStructuralMaterialsChecklistModel> structuralMaterials = uc.BuildingStructuralMaterialsChecklistModelList();
            List<BuildingAdditionalItemsModel> additionalItems  = uc.BuildingAdditionalItemsModelList();
            List<BuildingPropertyAssessmentModel> propertyAssessments = uc.BuildingPropertyAssessmentModelList();
            List<PreviousAssessmentModel> previousAssessmentModels = uc.ucPreviousAssessment.previousAssessmentModels;

            return Factory.RealPropertiesRepository().UpdateWithBuildingProperty(
                realPropertiesModel,
                buildingPropertiesModel,
                buildingDetails,
                structuralMaterials,
                additionalItems,
                propertyAssessments,
                previousAssessmentModels
            );
        }

        /// <summary>
        /// Validation runs first; if it fails, the combined error text is shown and the repository
        /// is never called. If insert or update returns false, no message appears and the buttons
        /// stay as they were, so the user can try Save again.
        /// </summary>
        private void SaveData()
        {
            if (!uc.ValidateChildren())
            {
                Helper.MessageBoxError(uc.GetFormErrors());
                return;
            }

            if (!uc.isEdit)
            {
                if (InsertData())
                {
                    Helper.MessageBoxSuccess("Property has been saved.");
                    // After an insert, the screen returns to idle: the toolbar is reset, the tabs
                    // are disabled and the fields are cleared.
                    SetDefaultStatus();
                    uc.SetEnableTab(false);
                    uc.ResetForm();
                }

                return;
            }

            if (UpdateData())
            {
                Helper.MessageBoxSuccess("Property has been updated.");
                // After an update, the same record stays on screen as read-only, with Edit, Delete
                // and Print available again.
                uc.SetReadonlyControls(true);
                btnNew.Enabled      = true;
                btnPrint.Enabled    = true;
                btnEdit.Enabled     = true;
                btnDelete.Enabled   = true;
                btnSave.Enabled     = false;
                btnCancel.Enabled   = false;
                btnSearch.Enabled   = true;
            }
        }

        private void SetNewPropertyStatus()
        {
            // Setting isEdit to false before the reset drops a loaded record's ids, so Save
            // inserts rather than updates.
            uc.isEdit = false;
            uc.SetEnableTab(true);
            uc.SetReadonlyControls(false);
            uc.ResetForm();
            // A new ARP number is generated after the reset, so the cleared form starts with its
            // own number.
            uc.GenerateARPNo();

            btnNew.Enabled    = false;
            btnEdit.Enabled   = false;
            btnDelete.Enabled = false;
            btnSave.Enabled   = true;
            btnCancel.Enabled = true;
            btnSearch.Enabled = false;
            btnPrint.Enabled  = false;

            // While this flag is true, the FormClosing handler passes true to
            // Helper.ConfirmFormClose.
            uc.hasActiveProcess = true;
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // A nonzero rptId means a property is loaded, so the user confirms before it is
            // cleared.
            if (uc.rptId != 0)
            {
                DialogResult confirm = MessageBox.Show(
                    "Create new property?",
                    "Building Property",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question
                );

                if (DialogResult.Yes == confirm)
                {
                    SetNewPropertyStatus();
                }
            }
            else
            {
                SetNewPropertyStatus();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancelling a new record clears the form; cancelling an edit reloads the selected
            // property, discarding the unsaved changes.
            if (!uc.isEdit)
            {
                uc.ResetForm();
                uc.SetEnableTab(false);
                btnNew.Enabled      = true;
                btnEdit.Enabled     = false;
                btnDelete.Enabled   = false;
                btnSave.Enabled     = false;
                btnCancel.Enabled   = false;
                btnSearch.Enabled   = true;
                return;
            }

            uc.ResetForm();
            uc.SetReadonlyControls(true);
            btnNew.Enabled      = true;
            btnPrint.Enabled    = true;
            btnEdit.Enabled     = true;
            btnDelete.Enabled   = true;
            btnSearch.Enabled   = true;
            btnSave.Enabled     = false;
            btnCancel.Enabled   = false;

            // The reload comes after ResetForm and the read-only switch, so the restored values
            // fill the locked controls.
            uc.LoadSelectedBuildingProperty();
        }

        /// <summary>
        /// Idle toolbar: only New and Search stay enabled. Clearing hasActiveProcess means that
        /// closing now passes false to the close check.
        /// </summary>
        private void SetDefaultStatus()
        {
            btnNew.Enabled      = true;
            btnEdit.Enabled     = false;
            btnDelete.Enabled   = false;
            btnSave.Enabled     = false;
            btnCancel.Enabled   = false;
            btnPrint.Enabled    = false;
            btnSearch.Enabled   = true;
            uc.hasActiveProcess = false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                SaveData();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The search dialog is modal and receives this form as its argument.
            new frmSearchBuildingProperty(this).ShowDialog();
        }

        /// <summary>
        /// Unlocks the loaded record for changes but does not alter uc.isEdit. SaveData takes the
        /// update path only when isEdit is already true.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            uc.SetReadonlyControls(false);
            btnSave.Enabled     = true;
            btnCancel.Enabled   = true;
            btnSearch.Enabled   = false;
            btnNew.Enabled      = false;
            btnEdit.Enabled     = false;
            btnDelete.Enabled   = false;
            btnPrint.Enabled    = false;
            uc.hasActiveProcess = true;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // A zero rptId means no record is loaded, so nothing is deleted; the YesNo box's
                // answer is ignored and the method returns.
                if (uc.rptId == 0)
                {
                    MessageBox.Show(
                        "Something's wrong. Unable to delete this property. Please contact the application developer.",
                        "Delete Property",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question
                    );
                    return;
                }

                DialogResult confirm = MessageBox.Show(
                    "Are you sure you want to delete this property?",
                    "Delete Property",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question
                );

                if (DialogResult.Yes == confirm)
                {
                    // The record is deleted by rptId, then the screen goes idle and the fields are
                    // cleared. If Delete throws, neither of these steps runs.
                    Factory.RealPropertiesRepository().Delete(uc.rptId);
                    Helper.MessageBoxSuccess("Property has been deleted.");
                    SetDefaultStatus();
                    uc.ResetForm();
                }
            }
            catch (MySql.Data.MySqlClient.MySqlException ex)
            {
                // MySQL error 1451: a machinery record still references this building.
                if (ex.Number == 1451) // fk constraint error
                {
                    Helper.MessageBoxError("Cannot Delete Property. Property was referenced to Machinery Property record/s.");
                }
                else
                {
                    Helper.MessageBoxError(ex.Message);
                }
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void frmBuilding_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Opens the tax declaration/FAAS dialog modally with the loaded property and building
            // ids and the character 'B'.
            new frmTDandFAAS(uc.rptId, uc.buildingPropertiesId, 'B').ShowDialog();
        }

        private void frmBuilding_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Whatever ConfirmFormClose returns becomes e.Cancel, so a true result keeps the form
            // open.
            e.Cancel = Helper.ConfirmFormClose(uc.hasActiveProcess);
        }
    }
}
