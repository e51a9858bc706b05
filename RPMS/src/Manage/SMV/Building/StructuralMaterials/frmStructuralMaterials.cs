/*
 * Shows building structural materials in a grid filtered by a category dropdown, with a second tab
 * for the categories themselves. Categories are loaded first, because the dropdown they fill
 * supplies the id that LoadStructuralMaterials reads; after that, each change of the dropdown
 * reloads the materials grid. The toolbar's Add, Edit and Delete buttons act on whichever tab is
 * selected. Add and Edit open modal dialogs that receive this form, while Delete removes the
 * selected rows and reloads that grid. Errors from loading and deleting are caught and shown in
 * message boxes.
 */
using MySql.Data.MySqlClient;
using RPMS.Data;
using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;
using RPMS.Properties;
using RPMS.Views.Manage.SMV.Building.StructuralMaterials.Categories;

namespace RPMS.Views.Manage.SMV.Building.StructuralMaterials
{
    public partial class frmStructuralMaterials : Form
    {
        public frmStructuralMaterials()
        {
            InitializeComponent();
            // Grid styling is applied after InitializeComponent, because both grids are created
            // there.
            Helper.LoadFormIcon(this);
            Helper.DatagridDefaultStyle(dgCategories, true);
            Helper.DatagridDefaultStyle(dgStructuralMaterials, true);
        }

        /// <summary>
        /// Reads all categories once and feeds the same records to the categories grid and to the
        /// dropdown, which is bound using the category and id columns; the dropdown's selected
        /// value is what LoadStructuralMaterials filters on.
        /// </summary>
        internal void LoadCategories()
        {
            try
            {
                // Load from repository
                var repo = Factory.BuildingStructuralMaterialsCategories();
                var data = repo.GetRecords();

                // Load on categories datagridview
                HelperLoadRecords.BuildingStructuralMaterialsCategoriesDatagridView(data, dgCategories);
                // Load on dropdown
                HelperLoadRecords.BuildingStructuralMaterialsCategoriesCombobox(data, cmbCategories, "category", "id");
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        internal void LoadStructuralMaterials()
        {
            // Convert.ToSByte turns a null SelectedValue, as when the dropdown is empty, into 0,
            // so the query then runs for category id 0; a value outside -128 to 127 throws
            // OverflowException, which the catch below shows as a message.
            try
            {
                // Declare
                sbyte categoryId = Convert.ToSByte(cmbCategories.SelectedValue);
                var repo = Factory.BuildingStructuralMaterialsRepository();

                // The repository receives a category model that carries only the selected id.
                var model = new BuildingStructuralMaterialsCategoriesModel { Id = categoryId };
                var datas = repo.GetViewRecordsPerCategoryId(model);

                HelperLoadRecords.BuildingStructuralMaterialsDatagridView(datas, dgStructuralMaterials);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        void frmStructuralMaterials_Load(object? sender, EventArgs e)
        {
            // The dropdown handler is detached while LoadCategories binds the dropdown, so filling
            // it does not trigger material loads partway through; it is then reattached, and the
            // materials are loaded once for the resulting selection.
            cmbCategories.SelectedValueChanged -= cmbCategories_SelectedValueChanged;
            LoadCategories();
            cmbCategories.SelectedValueChanged += cmbCategories_SelectedValueChanged;
            LoadStructuralMaterials();
            // Removing the categories tab takes it out of TabPages, so SelectedTab cannot equal
            // tabCategories while it stays removed; LoadCategories still fills its grid.
            tabControl1.TabPages.Remove(tabCategories);
        }

        void btnAdd_Click(object? sender, EventArgs e)
        {
            // ShowDialog blocks until the dialog closes, and nothing is reloaded here after it
            // returns.
            if (tabControl1.SelectedTab == tabCategories)
            {
                // Categories
                new frmStructuralMaterialsCategoriesAdd(this).ShowDialog();
            }
            else if (tabControl1.SelectedTab == tabStructuralMaterials)
            {
                // Structural Materials
                new Manage.SMV.Building.StructuralMaterials.StructuralMaterials.frmStructuralMaterialsAdd(this).ShowDialog();
            }
        }

        void btnEdit_Click(object? sender, EventArgs e)
        {
            if (tabControl1.SelectedTab == tabCategories)
            {
                // SelectedRows is checked rather than SelectedCells, so a selection of cells
                // without a whole row still counts as none.
                if (dgCategories.SelectedRows.Count == 0)
                {
                    Helper.MessageBoxError("Please select a record to edit.");
                    return;
                }

                // The unboxing cast needs the first selected cell to hold a boxed sbyte; a cell of
                // any other type, such as int or short, throws InvalidCastException, which is not
                // caught in this handler.
                sbyte selectedCategoryId = (sbyte)dgCategories.SelectedCells[0].Value;
                new frmStructuralMaterialsCategoriesEdit(this, selectedCategoryId).ShowDialog();
            }
            else if (tabControl1.SelectedTab == tabStructuralMaterials)
            {
                if (dgStructuralMaterials.SelectedRows.Count == 0)
                {
                    Helper.MessageBoxError("Please select a record to edit.");
                    return;
                }

                // This unboxing cast likewise needs a boxed int; any other cell type throws
                // InvalidCastException.
                int structuralMaterialId = (int)dgStructuralMaterials.SelectedCells[0].Value;
                new Manage.SMV.Building.StructuralMaterials.StructuralMaterials.frmStructuralMaterialsEdit(this, structuralMaterialId).ShowDialog();
            }
        }

        /// <summary>
        /// Both local helpers follow one pattern: count the selected rows, ask for confirmation
        /// with that count, build models carrying only the id from each row's first cell, and hand
        /// the whole list to the repository's Delete.
        /// </summary>
        void btnDelete_Click(object? sender, EventArgs e)
        {
            // Helpers
            void DeleteStructuralMaterialsCategories()
            {
                int recordsCheckedCount = dgCategories.SelectedRows.Count;
                if (recordsCheckedCount > 0 && Helper.MessageBoxConfirmDelete(recordsCheckedCount))
                {
                    List<BuildingStructuralMaterialsCategoriesModel> list = [];
                    foreach (DataGridViewRow dgRow in dgCategories.SelectedRows)
                    {
                        int id = Convert.ToInt16(dgRow.Cells[0].Value.ToString());
                        list.Add(new()
                        {
                            Id = (sbyte)id
                        });
                    }

                    IRepository<BuildingStructuralMaterialsCategoriesModel> repository = Factory.BuildingStructuralMaterialsCategories();
                    repository.Delete(list);
                }
            }

            void DeleteStructuralMaterial()
            {
                int recordsCheckedCount = dgStructuralMaterials.SelectedRows.Count;
                if (recordsCheckedCount > 0 && Helper.MessageBoxConfirmDelete(recordsCheckedCount))
                {
                    List<BuildingStructuralMaterialsModel> list = [];
                    foreach (DataGridViewRow dgRow in dgStructuralMaterials.SelectedRows)
                    {
                        // A null cell value makes ToString throw NullReferenceException, and an id
                        // outside -32768 to 32767 throws OverflowException; both end in the
                        // general catch below.
                        int id = Convert.ToInt16(dgRow.Cells[0].Value.ToString());
                        list.Add(new()
                        {
                            Id = id
                        });
                    }

                    IRepository<BuildingStructuralMaterialsModel> repository = Factory.BuildingStructuralMaterialsRepository();
                    repository.Delete(list);
                }
            }

            // Processes
            try
            {
                // The grid is reloaded after each delete attempt, including when nothing was
                // selected or the user declined, but not when Delete throws.
                if (tabControl1.SelectedTab == tabCategories)
                {
                    // Categories
                    DeleteStructuralMaterialsCategories();
                    LoadCategories();
                }
                else if (tabControl1.SelectedTab == tabStructuralMaterials)
                {
                    // Structural Materials
                    DeleteStructuralMaterial();
                    LoadStructuralMaterials();
                }
            }
            catch (MySqlException ex)
            {
                // Unable to delete record because it is referenced to other records
                if (ex.Number == 1451)
                {
                    // MySQL error 1451 is a foreign key failure: the row is still referenced by a
                    // child row, so the delete is refused.
                    Helper.MessageBoxError("Unable to delete record because it is referenced to other records.");
                }
                else
                {
                    Helper.MessageBoxError(ex.Message);
                }
            }
            catch (Exception ex)
            {
                // This general handler must come after the MySqlException one, because
                // MySqlException derives from Exception and C# rejects a specific clause placed
                // after a broader one.
                Helper.MessageBoxError(ex.Message);
            }
        }

        void cmbCategories_SelectedValueChanged(object? sender, EventArgs e)
        {
            LoadStructuralMaterials();
        }

        void dgStructuralMaterials_SelectionChanged(object? sender, EventArgs e)
        {
            // Edit and Delete availability follows the materials grid only; the categories grid
            // has no such handler.
            Helper.EnableDisableToolStripButtons(dgStructuralMaterials, btnEdit, btnDelete);
        }
    }
}
