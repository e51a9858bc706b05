/*
 * Manages two lists of land adjustment factors, one by location and one by type of road, each
 * shown on its own tab with a search box, a grid and add, edit and delete buttons. On load both
 * grids are styled, their edit and delete buttons are set from the current selection, and both
 * lists are fetched from their repositories. Typing in a search box re-queries that tab's
 * repository; deleting confirms first, sends every selected id in one call and then reloads. The
 * add and edit dialogs are given this form along with, for edits, the selected row's id.
 */
using System.Data;
using RPMS.Data;
using RPMS.Domain.Models;
using RPMS.Views.Manage.Road;
using RPMS.Views.Manage.SMV.Location;

namespace RPMS.Views.Manage.SMV.AdjustmentFactorForAgriculturalLand
{
    public partial class frmAdjustmentFactorForAgriculturalLand : Form
    {
        /// <summary>
        /// Only the toolbar clicks are wired here; the designer code wires Load, the grid
        /// SelectionChanged events and the search boxes' TextChanged events.
        /// </summary>
        public frmAdjustmentFactorForAgriculturalLand()
        {
            InitializeComponent();

            btnAddLocation.Click += BtnAddLocation_Click;
            btnEditLocation.Click += BtnEditLocation_Click;
            btnDeleteLocation.Click += BtnDeleteLocation_Click;

            btnAddRoad.Click += BtnAddRoad_Click;
            btnEditRoad.Click += BtnEditRoad_Click;
            btnDeleteRoad.Click += BtnDeleteRoad_Click;

        }


        private void frmAdjustmentFactorForAgriculturalLand_Load(object sender, EventArgs e)
        {
            Helper.LoadFormIcon(this);

            Helper.DatagridDefaultStyle(dgLocation, false);
            Helper.DatagridDefaultStyle(dgRoad, false);

            // The same helper runs from each grid's SelectionChanged handler, so the button state
            // set here is kept in step as the selection changes.
            Helper.EnableDisableToolStripButtons(dgLocation, btnEditLocation, btnDeleteLocation);
            Helper.EnableDisableToolStripButtons(dgRoad, btnEditRoad, btnDeleteRoad);

            LoadLocationRecords();
            LoadRoadRecords();
        }


        public void LoadRoadRecords()
        {
            try
            {
                DataTable dt;

                // Emptiness is checked on the untrimmed text, so a box holding only spaces still
                // takes the search branch, with the trimmed text passed on.
                if (!string.IsNullOrEmpty(txtSeachRoad.Text))
                    dt = Factory.RoadAdjustmentRepository().GetRecordsBySearch(txtSeachRoad.Text.Trim());
                else
                    dt = Factory.RoadAdjustmentRepository().GetRecords();

                HelperLoadRecords.RoadAdjustmentFactorDataGrid(dt, dgRoad);
            }
            catch (Exception ex)
            {
                // If the query throws, the grid fill is skipped and the error is shown in a
                // message box instead of propagating.
                Helper.MessageBoxError(ex.Message);
            }
        }

        #region TYPES OF ROAD

        private void BtnAddRoad_Click(object? sender, EventArgs e)
        {
            // ShowDialog is modal, so this handler returns only after the dialog closes.
            new frmRoadAdjustmentFactorAdd(this).ShowDialog();
        }

        private void BtnEditRoad_Click(object? sender, EventArgs e)
        {
            // The id is read from the first cell of the selected row. This form is passed to the
            // dialog along with the id.
            int id = int.Parse(dgRoad.SelectedCells[0].OwningRow.Cells[0].Value.ToString());
            new frmRoadAdjustmentFactorEdit(this, id).ShowDialog();
        }

        private void BtnDeleteRoad_Click(object? sender, EventArgs e)
        {
            var row = dgRoad.SelectedRows.Count;

            try
            {
                // The count is checked first, so the confirmation prompt never appears when no row
                // is selected.
                if (row > 0 && Helper.MessageBoxConfirmDelete(row))
                {
                    List<TypesOfRoadAdjustmentModel> list = new List<TypesOfRoadAdjustmentModel>();
                    foreach (DataGridViewRow r in dgRoad.SelectedRows)
                    {
                        // Ids are parsed from the first cell's text; a value that is not a number
                        // or falls outside the Int16 range throws, and the catch below reports it
                        // before Delete is reached, so nothing is removed.
                        var id = Convert.ToInt16(r.Cells[0].Value.ToString());
                        list.Add(new TypesOfRoadAdjustmentModel() { Id = id });
                    }

                    // All selected ids go to the repository in one call, and the reload keeps
                    // whatever search text is in the box.
                    Factory.RoadAdjustmentRepository().Delete(list);
                    LoadRoadRecords();
                }


            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }

        }

        private void dgRoad_SelectionChanged(object sender, EventArgs e)
        {
            Helper.EnableDisableToolStripButtons(dgRoad, btnEditRoad, btnDeleteRoad);

        }

        private void txtSeachRoad_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke runs a new repository query.
            LoadRoadRecords();
        }

        #endregion

        #region LOCATION

        private void BtnAddLocation_Click(object? sender, EventArgs e)
        {
            new frmLocationAdjustmentFactorAdd(this).ShowDialog();
        }

        private void BtnEditLocation_Click(object? sender, EventArgs e)
        {
            int id = int.Parse(dgLocation.SelectedCells[0].OwningRow.Cells[0].Value.ToString());
            new frmLocationAdjustmentFactorEdit(this, id).ShowDialog();
        }

        private void BtnDeleteLocation_Click(object? sender, EventArgs e)
        {
            var row = dgLocation.SelectedRows.Count;

            try
            {
                if (row > 0 && Helper.MessageBoxConfirmDelete(row))
                {
                    List<TypesOfLocationAdjustmentFactorModel> list = new List<TypesOfLocationAdjustmentFactorModel>();
                    foreach (DataGridViewRow r in dgLocation.SelectedRows)
                    {

                        var id = Convert.ToInt16(r.Cells[0].Value.ToString());
                        list.Add(new TypesOfLocationAdjustmentFactorModel() { Id = (sbyte)id });
                    }

                    // As with roads, the list is sent to the repository only after every selected
                    // row has been parsed.
                    Factory.TypesOfLocationAdjustmentFactorRepository().Delete(list);
                    LoadLocationRecords();
                }


            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }

        }

        public void LoadLocationRecords()
        {
            try
            {
                DataTable dt;

                if (!string.IsNullOrEmpty(txtSeachLocation.Text))
                    dt = Factory.TypesOfLocationAdjustmentFactorRepository().GetRecordsBySearch(txtSeachLocation.Text.Trim());
                else
                    dt = Factory.TypesOfLocationAdjustmentFactorRepository().GetRecords();

                // The location grid uses its own fill helper, separate from the road grid's.
                HelperLoadRecords.LocationDatagridView(dt, dgLocation);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void dgLocation_SelectionChanged(object sender, EventArgs e)
        {
            Helper.EnableDisableToolStripButtons(dgLocation, btnEditLocation, btnDeleteLocation);
        }

        private void txtSeachLocation_TextChanged(object sender, EventArgs e)
        {
            LoadLocationRecords();
        }


        #endregion
    }
}
