/*
 * Shows the assessment-level brackets for Helper.grYear, one actual use at a time. LoadActualUses
 * refills the dropdown from the year's view records, restores the previous choice and then calls
 * LoadRecords. LoadRecords queries the brackets for the chosen actual use and year and binds them
 * to the grid. The add dialog and delete both call back into LoadActualUses, because adding or
 * removing brackets can change which actual uses the dropdown lists.
 */
using RPMS.Data;
using RPMS.Domain.Models;

namespace RPMS.Views.Manage.SMV.Building.AssessmentLevel
{
    /// <summary>
    /// Assessment-level brackets of the current revision year, one actual use at a time. The
    /// dropdown lists only the actual uses that already have brackets; a new actual use is picked in
    /// the add dialog.
    /// </summary>
    public partial class frmBuildingAssessmentLevel : Form
    {
        public frmBuildingAssessmentLevel()
        {
            InitializeComponent();
            // Icon and grid style are applied once in the constructor. Load only fetches data.
            Helper.LoadFormIcon(this);
            Helper.DatagridDefaultStyle(dgBuildingAssessmentLevel, true);
        }

        void frmBuildingAssessmentLevel_Load(object? sender, EventArgs e)
        {
            LoadActualUses();
        }

        /// <summary>
        /// Refills the dropdown, keeping the chosen actual use when it is still listed, then reloads
        /// the brackets. The handler is detached while the dropdown is filled.
        /// </summary>
        internal void LoadActualUses()
        {
            // Captured before the refill, because rebinding the dropdown replaces its selection.
            object selectedValue = cmbActualUse.SelectedValue;

            // Detached so that binding does not trigger a query for each intermediate value.
            cmbActualUse.SelectedValueChanged -= cmbActualUse_SelectedValueChanged;
            try
            {
                var data = Factory.BuildingAssessmentLevelRepository().GetViewRecords(Helper.grYear);
                HelperLoadRecords.BuildingAssessmentLevelCombobox(data, cmbActualUse);

                if (selectedValue != null)
                {
                    // Restored only when there was a previous choice. Otherwise the dropdown keeps
                    // whatever the binding selected.
                    cmbActualUse.SelectedValue = selectedValue;
                }
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
            // Reattached after the try, so the handler comes back even when the query failed.
            cmbActualUse.SelectedValueChanged += cmbActualUse_SelectedValueChanged;

            // Called directly, because the handler was off while the dropdown changed.
            LoadRecords();
        }

        /// <summary>
        /// Shows the brackets of the actual use chosen in the dropdown.
        /// </summary>
        internal void LoadRecords()
        {
            try
            {
                // With nothing selected, Convert.ToSByte(null) returns 0, so the query asks for
                // actual use 0 and the grid comes back with whatever matches that id.
                var model = new BuildingAssessmentLevelModel
                {
                    ActualUseModel = new ActualUseModel { Id = Convert.ToSByte(cmbActualUse.SelectedValue) },
                    GRYear = Helper.grYear
                };
                var data = Factory.BuildingAssessmentLevelRepository().GetRecordsPerActualUse(model);

                HelperLoadRecords.BuildingAssessmentLevelDatagridView(data, dgBuildingAssessmentLevel);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        void btnAdd_Click(object? sender, EventArgs e)
        {
            new frmBuildingAssessmentLevelAdd(this).ShowDialog();
        }

        void btnEdit_Click(object? sender, EventArgs e)
        {
            // Guards the indexer below, which needs at least one selected row.
            if (dgBuildingAssessmentLevel.SelectedRows.Count == 0)
            {
                Helper.MessageBoxError("Please select a record to edit.");
                return;
            }

            // Reads the id from the column named id of the first selected row.
            int id = Convert.ToInt32(dgBuildingAssessmentLevel.SelectedRows[0].Cells["id"].Value);
            new frmBuildingAssessmentLevelEdit(this, id).ShowDialog();
        }

        void btnDelete_Click(object? sender, EventArgs e)
        {
            int recordsCheckedCount = dgBuildingAssessmentLevel.SelectedRows.Count;
            try
            {
                if (recordsCheckedCount > 0 && Helper.MessageBoxConfirmDelete(recordsCheckedCount))
                {
                    List<BuildingAssessmentLevelModel> list = [];
                    foreach (DataGridViewRow dgRow in dgBuildingAssessmentLevel.SelectedRows)
                    {
                        list.Add(new() { Id = Convert.ToInt32(dgRow.Cells["id"].Value) });
                    }

                    Factory.BuildingAssessmentLevelRepository().Delete(list);
                    // LoadActualUses is used here rather than LoadRecords. It also reloads the
                    // brackets at its end.
                    LoadActualUses();
                }
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        void cmbActualUse_SelectedValueChanged(object? sender, EventArgs e)
        {
            LoadRecords();
        }

        void dgBuildingAssessmentLevel_SelectionChanged(object? sender, EventArgs e)
        {
            // Keeps edit and delete enabled only to match the grid selection.
            Helper.EnableDisableToolStripButtons(dgBuildingAssessmentLevel, btnEdit, btnDelete);
        }
    }
}
