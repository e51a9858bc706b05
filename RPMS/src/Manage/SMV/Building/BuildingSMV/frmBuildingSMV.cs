/*
 * Lists the building unit values for Helper.grYear, filtered by the kind of building picked in the
 * dropdown. Load fills the dropdown with its change handler detached, reattaches the handler and
 * loads once; after that each value change reloads the grid. LoadRecords queries by kind and year
 * and passes the table to BuildingUnitValuesDatagridView, which binds it and shows four columns.
 * Add and edit dialogs are given this form so they can refresh it. Delete removes the selected ids
 * in one call and then reloads.
 */
using RPMS.Data;
using RPMS.Domain.Models;

namespace RPMS.Views.Manage.SMV.Building.BuildingSMV
{
    /// <summary>
    /// Building unit values of the current revision year, one type of building at a time.
    /// </summary>
    public partial class frmBuildingSMV : Form
    {
        public frmBuildingSMV()
        {
            InitializeComponent();
            Helper.LoadFormIcon(this);
            // Styled once in the constructor. Load only fetches data.
            Helper.DatagridDefaultStyle(dgBuildingUnitValues, true);
        }

        /// <summary>
        /// The handler is detached while the dropdown is filled, so binding does not load the unit
        /// values on each value change.
        /// </summary>
        void frmBuildingSMV_Load(object? sender, EventArgs e)
        {
            cmbKindOfBuilding.SelectedValueChanged -= cmbKindOfBuilding_SelectedValueChanged;
            try
            {
                HelperLoadRecords.BuildingKindCombobox(Factory.BuildingKindRepository().GetRecords(), cmbKindOfBuilding);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
            // Reattached after the try, so the handler is restored even if filling the dropdown
            // failed.
            cmbKindOfBuilding.SelectedValueChanged += cmbKindOfBuilding_SelectedValueChanged;
            // One explicit load for whatever the binding selected, since the handler was off at
            // that moment.
            LoadRecords();
        }

        /// <summary>
        /// Shows the unit values of the type of building chosen in the dropdown for Helper.grYear.
        /// </summary>
        internal void LoadRecords()
        {
            try
            {
                // A null selection converts to 0. An id above 127 throws OverflowException, which
                // the catch below shows.
                sbyte kindOfBuildingId = Convert.ToSByte(cmbKindOfBuilding.SelectedValue);
                var data = Factory.BuildingUnitValuesRepository().GetRecordsPerBuildingType(kindOfBuildingId, Helper.grYear);

                BuildingUnitValuesDatagridView(data);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        /// <summary>
        /// Columns follow view_building_unit_values; only structural type, class and the two unit
        /// values stay visible.
        /// </summary>
        void BuildingUnitValuesDatagridView(System.Data.DataTable dataTable)
        {
            // The grid's columns come from the table, which is why the lines below look them up by
            // the table's column names.
            dgBuildingUnitValues.DataSource = dataTable;

            foreach (DataGridViewColumn column in dgBuildingUnitValues.Columns)
            {
                // Everything is hidden first, so extra view columns such as id stay out of sight.
                // Edit and delete can still read the id cell.
                column.Visible = false;
            }

            dgBuildingUnitValues.Columns["building_type"].Visible = true;
            dgBuildingUnitValues.Columns["building_type"].HeaderText = "Structural Type";

            dgBuildingUnitValues.Columns["class"].Visible = true;
            dgBuildingUnitValues.Columns["class"].HeaderText = "Class";

            dgBuildingUnitValues.Columns["min_unit_value"].Visible = true;
            dgBuildingUnitValues.Columns["min_unit_value"].HeaderText = "Min Unit Value";
            // N2 gives two decimals with group separators. For example, 12500.5 shows as 12,500.50
            // in a culture that uses those separators.
            dgBuildingUnitValues.Columns["min_unit_value"].DefaultCellStyle.Format = "N2";
            dgBuildingUnitValues.Columns["min_unit_value"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgBuildingUnitValues.Columns["max_unit_value"].Visible = true;
            dgBuildingUnitValues.Columns["max_unit_value"].HeaderText = "Max Unit Value";
            dgBuildingUnitValues.Columns["max_unit_value"].DefaultCellStyle.Format = "N2";
            dgBuildingUnitValues.Columns["max_unit_value"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        void btnAdd_Click(object? sender, EventArgs e)
        {
            new frmBuildingUnitValuesAdd(this).ShowDialog();
        }

        void btnEdit_Click(object? sender, EventArgs e)
        {
            // Guards the indexer below, which needs a selected row.
            if (dgBuildingUnitValues.SelectedRows.Count == 0)
            {
                Helper.MessageBoxError("Please select a record to edit.");
                return;
            }

            // The id comes from the hidden id column of the first selected row.
            int id = Convert.ToInt32(dgBuildingUnitValues.SelectedRows[0].Cells["id"].Value);
            new frmBuildingUnitValuesEdit(this, id).ShowDialog();
        }

        void btnDelete_Click(object? sender, EventArgs e)
        {
            int recordsCheckedCount = dgBuildingUnitValues.SelectedRows.Count;
            try
            {
                // With nothing selected, the && skips the confirmation prompt.
                if (recordsCheckedCount > 0 && Helper.MessageBoxConfirmDelete(recordsCheckedCount))
                {
                    List<BuildingUnitValuesModel> list = [];
                    foreach (DataGridViewRow dgRow in dgBuildingUnitValues.SelectedRows)
                    {
                        // Only Id is set. All selected ids go to the repository in a single Delete
                        // call.
                        list.Add(new() { Id = Convert.ToInt32(dgRow.Cells["id"].Value) });
                    }

                    Factory.BuildingUnitValuesRepository().Delete(list);
                    // The reload keeps the current kind of building, because the dropdown is left
                    // unchanged.
                    LoadRecords();
                }
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        void cmbKindOfBuilding_SelectedValueChanged(object? sender, EventArgs e)
        {
            // Fires only after Load has reattached it, once per value change.
            LoadRecords();
        }

        void dgBuildingUnitValues_SelectionChanged(object? sender, EventArgs e)
        {
            // Enables or disables edit and delete to match the grid selection.
            Helper.EnableDisableToolStripButtons(dgBuildingUnitValues, btnEdit, btnDelete);
        }
    }
}
