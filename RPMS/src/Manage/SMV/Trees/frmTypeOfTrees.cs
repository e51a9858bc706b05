/*
 * Lists tree types in a grid, filtered by the search box, and drives add, edit and delete from the
 * toolbar buttons. Add and Edit open modal dialogs that receive this form and call its public
 * LoadRecords after a successful save, so the grid refreshes without being reopened. Delete
 * removes every selected row in one repository call and then reloads. The selection handler
 * enables or disables Edit and Delete as the grid's selection changes.
 */
using System.Data;
using RPMS.Data;
using RPMS.Domain.Models;

namespace RPMS.Views.Manage.SMV.Trees
{
    public partial class frmTypeOfTrees : Form
    {
        public frmTypeOfTrees()
        {
            InitializeComponent();
            btnAdd.Click += BtnAdd_Click;
            btnEdit.Click += BtnEdit_Click;
            btnDelete.Click += BtnDelete_Click;
        }

        private void BtnAdd_Click(object? sender, EventArgs e)
        {
            var frm = new frmTypeOfTreesAdd(this);
            frm.ShowDialog();
        }

        private void BtnEdit_Click(object? sender, EventArgs e)
        {
            // The first cell of the row that owns the first selected cell is taken as the record
            // ID, so the grid's first column must hold the ID as text that int.Parse accepts.
            int treeID = int.Parse(DGTreeType.SelectedCells[0].OwningRow.Cells[0].Value.ToString());
            var frm = new frmTypeOfTreesEdit(this, treeID);
            frm.ShowDialog();
        }

        private void BtnDelete_Click(object? sender, EventArgs e)
        {
            int selections = DGTreeType.SelectedRows.Count;

            try
            {
                if (selections > 0)
                {
                    bool confirm = Helper.MessageBoxConfirmDelete(selections);

                    if (confirm)
                    {
                        List<TypesOfTreeModel> tree = [];
                        foreach (DataGridViewRow row in DGTreeType.SelectedRows)
                        {
                            // Each selected row becomes a model carrying only its ID, read from
                            // the first column; a row showing 7 yields a model with Id 7.
                            short treeTypeID = Convert.ToInt16(row.Cells[0].Value.ToString());
                            tree.Add(new() { Id = (sbyte)treeTypeID });
                        }
                        Factory.TypesOfTreeRepository().Delete(tree);
                        LoadRecords();
                    }
                }
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void frmTypeOfTrees_Load(object sender, EventArgs e)
        {
            Helper.LoadFormIcon(this);
            Helper.DatagridDefaultStyle(DGTreeType);
            LoadRecords();
        }

        public void LoadRecords()
        {
            try
            {
                DataTable recordBySearch;
                // The untrimmed text is tested here, so a box holding only spaces still takes the
                // search path, with an empty search string after Trim.
                if (!string.IsNullOrEmpty(txtSeach.Text))
                {
                    recordBySearch = Factory.TypesOfTreeRepository().GetRecordsBySearch(txtSeach.Text.Trim());
                }
                else
                {
                    recordBySearch = Factory.TypesOfTreeRepository().GetRecords();
                }
                HelperLoadRecords.TypesOfLandDatagridView(recordBySearch, DGTreeType);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void txtSeach_TextChanged(object sender, EventArgs e)
        {
            LoadRecords();
        }

        private void DGTreeType_SelectionChanged(object sender, EventArgs e)
        {
            Helper.EnableDisableToolStripButtons(DGTreeType, btnEdit, btnDelete);
        }
    }
}
