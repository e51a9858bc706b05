/*
 * Runs the land property transaction screen. The toolbar buttons move the embedded UcLand between
 * idle, new-entry, viewing and editing states by enabling or disabling buttons and locking or
 * unlocking the control's fields. Save validates the control, builds the property, land,
 * appraisal, improvement, adjustment, assessment and previous-assessment data from it, and passes
 * them to the repository in one call. It inserts when uc.isEdit is false and updates otherwise.
 * Delete, search and the TD & FAAS dialog work from uc.rptId. The control's hasActiveProcess flag
 * is set on entering new or edit mode and cleared by SetDefaultStatus, and it decides whether
 * closing the form asks for confirmation.
 */
using RPMS.Data;
using RPMS.Domain.Models;

using RPMS.Views;
using RPMS.Views.Reports;

namespace RPMS.Views.Transactions.RealProperties.Land
{
    public partial class frmLand : Form
    {
        /// <summary>
        /// Short alias for ucLand1, through which every handler below reads and changes the land
        /// data control.
        /// </summary>
        private readonly UcLand uc;

        public frmLand()
        {
            InitializeComponent();
            Helper.LoadFormIcon(this);
            // Must come after InitializeComponent, because ucLand1 is created there and would
            // still be null before it.
            uc = ucLand1;
        }

        private void frmLand_Load(object sender, EventArgs e)
        {
            // An exception during setup is shown in an error box instead of stopping the form from
            // opening.
            try
            {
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

            uc.SetEnableTab(false);
            // These defaults are assigned after ResetForm, so they replace whatever the reset
            // leaves in these controls; the effectivity year starts at the current calendar year.
            uc.cmbTransactionCode.Text = "Discovery/New Declaration";
            uc.nudEffectivityYear.Value = DateTime.Today.Year;
            uc.cmbRestriction.Text = String.Empty;

            // Only New and Search stay usable at startup; the other five toolbar buttons wait for
            // a new or loaded record.
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnCancel.Enabled = false;
            btnPrint.Enabled = false;
            btnSave.Enabled = false;
        }

        /// <summary>
        /// Collects the control's current contents into the seven parts the repository stores
        /// together and returns the repository's success flag. Unlike UpdateData, it leaves the
        /// model ids as the control built them.
        /// </summary>
        private bool InsertData()
        {
            RealPropertiesModel realPropertiesModel     = uc.RealPropertiesModel();
            LandPropertiesModel landPropertiesModel     = uc.LandPropertiesModel();
            List<LandAppraisalModel> landAppraisals     = uc.LandAppraisalModelList();
            List<LandOtherImprovementsModel> landOtherImprovements = uc.LandOtherImprovementsModelList();
            List<LandAdjustmentFactorModel> landAdjustmentFactors = uc.LandAdjustmentFactorModelList();
            List<LandPropertyAssessmentModel> propertyAssessments = uc.LandPropertyAssessmentModelList();
            // Previous assessments are read straight from the sub-control's list field rather than
            // from a builder method like the others.
            List<PreviousAssessmentModel> previousAssessmentModels = uc.ucPreviousAssessment.previousAssessmentModels;

            return Factory.RealPropertiesRepository().InsertWithLandProperty(
                realPropertiesModel,
                landPropertiesModel,
                landAppraisals,
                landOtherImprovements,
                landAdjustmentFactors,
                propertyAssessments,
                previousAssessmentModels
            );
        }

        /// <summary>
        /// Gathers the same parts as InsertData, but stamps the real property and land models with
        /// the loaded record's ids (uc.rptId and uc.landPropertiesID) so the update is aimed at the
        /// existing rows.
        /// </summary>
        private bool UpdateData()
        {
            RealPropertiesModel realPropertiesModel     = uc.RealPropertiesModel();
            realPropertiesModel.Id                      = uc.rptId;
            LandPropertiesModel landPropertiesModel     = uc.LandPropertiesModel();
            landPropertiesModel.Id                      = uc.landPropertiesID;
            List<LandAppraisalModel> landAppraisals     = uc.LandAppraisalModelList();
            List<LandOtherImprovementsModel> landOtherImprovements = uc.LandOtherImprovementsModelList();
            List<LandAdjustmentFactorModel> landAdjustmentFactors = uc.LandAdjustmentFactorModelList();
            List<LandPropertyAssessmentModel> propertyAssessments = uc.LandPropertyAssessmentModelList();
            List<PreviousAssessmentModel> previousAssessmentModels = uc.ucPreviousAssessment.previousAssessmentModels;

            return Factory.RealPropertiesRepository().UpdateWithLandProperty(
                realPropertiesModel,
                landPropertiesModel,
                landAppraisals,
                landOtherImprovements,
                landAdjustmentFactors,
                propertyAssessments,
                previousAssessmentModels
            );
        }

        private void SaveData()
        {
            // ValidateChildren returns false if any child control fails validation; in that case
            // the collected error text is shown and nothing is written.
            if (!uc.ValidateChildren())
            {
                Helper.MessageBoxError(uc.GetFormErrors());
                return;
            }

            // uc.isEdit picks the branch. If the repository returns false, neither branch changes
            // the buttons, so the user can correct the entry and save again.
            if (!uc.isEdit)
            {
                if (InsertData())
                {
                    Helper.MessageBoxSuccess("Property has been saved.");
                    // After an insert the screen returns to idle: the buttons are reset, the tabs
                    // locked and the entry cleared, ready for the next New.
                    SetDefaultStatus();
                    uc.SetEnableTab(false);
                    uc.ResetForm();
                }

                return;
            }

            if (UpdateData())
            {
                Helper.MessageBoxSuccess("Property has been updated.");
                // After an update the saved record stays on screen read-only, with Edit, Delete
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
            uc.GenerateARPNo();

            btnNew.Enabled    = false;
            btnEdit.Enabled   = false;
            btnDelete.Enabled = false;
            btnSave.Enabled   = true;
            btnCancel.Enabled = true;
            btnSearch.Enabled = false;
            btnPrint.Enabled  = false;

            uc.btnAddAdjustmentFactor.Enabled = true;
            uc.btnDeleteAdjustmentFactor.Enabled = false;

            // hasActiveProcess is what FormClosing checks before asking to confirm.
            uc.hasActiveProcess = true;
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // A nonzero rptId means a saved record is on screen, so switching to a blank entry is
            // confirmed first; answering No leaves the record and the buttons untouched.
            if (uc.rptId != 0)
            {
                DialogResult confirm = MessageBox.Show(
                    "Create new property?",
                    "Land Property",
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
            // Cancelling a new entry discards it and returns to the idle button layout.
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

            // Cancelling an edit reloads the selected record after the reset, which drops the
            // unsaved changes and shows the stored values read-only again.
            uc.ResetForm();
            uc.SetReadonlyControls(true);
            btnNew.Enabled      = true;
            btnPrint.Enabled    = true;
            btnEdit.Enabled     = true;
            btnDelete.Enabled   = true;
            btnSearch.Enabled   = true;
            btnSave.Enabled     = false;
            btnCancel.Enabled   = false;

            uc.LoadSelectedLandProperty();
        }

        /// <summary>
        /// Idle layout shared by a successful insert and a delete: only New and Search are enabled,
        /// and clearing hasActiveProcess lets the form close without confirmation.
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
            // Exceptions from validation, model building or the repository are reported here, and
            // the form stays in its current mode.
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
            // Opens the search dialog modally and passes this form to it.
            new frmSearchLandProperty(this).ShowDialog();
        }

        /// <summary>
        /// Unlocks the loaded record for editing. Save takes the update branch only when uc.isEdit
        /// is already true, and this handler does not change it.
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
                // With no rptId there is no record to delete, so a message is shown and nothing is
                // sent to the repository.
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

                #region notifications

                DialogResult confirm = MessageBox.Show(
                    "Are you sure you want to delete this property?",
                    "Delete Property",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question
                );

                #endregion notifications

                // Only on Yes is the record deleted by its rptId; the screen then returns to idle
                // and the form is cleared.
                if (DialogResult.Yes == confirm)
                {
                    Factory.RealPropertiesRepository().Delete(uc.rptId);
                    Helper.MessageBoxSuccess("Property has been deleted.");
                    SetDefaultStatus();
                    uc.ResetForm();
                }
            }
            catch (MySql.Data.MySqlClient.MySqlException ex)
            {
                if (ex.Number == 1451) // fk constraint error
                {
                    Helper.MessageBoxError("Cannot Delete Property. Property was referenced to Building or Machinery Property record/s.");
                }
                else
                {
                    // Any other MySQL error, like the non-MySQL exceptions caught below, shows its
                    // raw message.
                    Helper.MessageBoxError(ex.Message);
                }
            }
            catch(Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void frmLand_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Opens the TD & FAAS dialog modally for the current record, passing both ids and the
            // character 'L'.
            new frmTDandFAAS(uc.rptId,uc.landPropertiesID,'L').ShowDialog();
        }

        private void frmLand_Shown(object sender, EventArgs e)
        {
            // Indexes the second tab page, so tabControl1 needs at least two pages or this throws
            // when the form is shown.
            uc.tabControl1.TabPages[1].Show();
        }

        private void frmLand_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Setting e.Cancel to true keeps the form open; the helper's answer depends on whether
            // a new or edit process is active.
            e.Cancel = Helper.ConfirmFormClose(uc.hasActiveProcess);
        }
    }
}
