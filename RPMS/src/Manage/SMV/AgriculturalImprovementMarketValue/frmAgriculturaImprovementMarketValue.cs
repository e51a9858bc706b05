/*
 * Shows agricultural improvement market value records in a grid, with a toolbar to add, edit and
 * delete them and a search box that filters the list. The list is reloaded through LoadRecords
 * when the form loads, on every change to the search text, after a delete, and from the Add and
 * Edit dialogs, which get a reference to this form so they can call it after saving. Delete
 * gathers the ids of the selected rows into bare models and passes them to the repository in a
 * single call.
 */
using RPMS.Data;
using RPMS.Domain.Models;
using RPMS.Domain.Interfaces;
using System.Collections.Generic;

namespace RPMS.Views.Manage.SMV.AgriculturalImprovementMarketValue
{
    public partial class frmAgriculturaImprovementMarketValue : Form
    {

        /// <summary>
        /// Only the toolbar clicks are wired here; load, search and selection handlers are wired in
        /// InitializeComponent.
        /// </summary>
        public frmAgriculturaImprovementMarketValue()
        {
            InitializeComponent();
            btnAdd.Click += BtnAdd_Click;
            btnEdit.Click += BtnEdit_Click;
            btnDelete.Click += BtnDelete_Click;
        }

        #region BUTTON EVENTS

        private void BtnAdd_Click(object? sender, EventArgs e)
        {

            // Passes this form so the dialog can call LoadRecords after it saves; ShowDialog
            // blocks until the dialog closes.
            frmAgriculturaImprovementMarketValueAdd frmAIMVAdd =
                new frmAgriculturaImprovementMarketValueAdd(this);
            frmAIMVAdd.ShowDialog();
        }

        private void BtnEdit_Click(object? sender, EventArgs e)
        {
            // The ID is taken from the first cell of the row holding the first selected cell. This
            // throws if no cell is selected or if the value is not an integer.
            int ID = int.Parse(mainDataGrid.SelectedCells[0].OwningRow.Cells[0].Value.ToString());
            frmAgriculturaImprovementMarketValueEdit frmAIMVEdit =
                new frmAgriculturaImprovementMarketValueEdit(this, ID);
            frmAIMVEdit.ShowDialog();
        }

        private void BtnDelete_Click(object? sender, EventArgs e)
        {
            // SelectedRows counts whole rows only; the grid's FullRowSelect mode makes each
            // clicked cell select its row.
            int recordCount = mainDataGrid.SelectedRows.Count;
            try
            {
                // The && short-circuits, so with zero rows selected no confirmation is shown and
                // nothing happens.
                if (recordCount > 0 && Helper.MessageBoxConfirmDelete(recordCount))
                {
                    List<AgriculturalImprovementMarketValueModel>? records = new();
                    foreach (DataGridViewRow selectedRow in mainDataGrid.SelectedRows)
                    {
                        // Convert.ToInt16 throws an OverflowException for ids above 32767, and the
                        // catch below reports it.
                        int id = Convert.ToInt16(selectedRow.Cells[0].Value.ToString());
                        // Only Id is set, which is all the delete call is given for each record.
                        records.Add(new AgriculturalImprovementMarketValueModel { Id = id });
                    }
                    IRepository<AgriculturalImprovementMarketValueModel> aimv = Factory.AgriculturalImprovementMarketValueRepository();
                    aimv.Delete(records);
                    LoadRecords();
                }
            }
            catch (Exception ex)
            {
                // Any failure while reading ids, deleting or reloading is reported here, and the
                // grid is left as it was.
                Helper.MessageBoxError(ex.Message);
            }
        }


        #endregion

        #region METHOD EVENTS

        /// <summary>
        /// The grid is styled before the first load so the data is shown with that style.
        /// </summary>
        private void frmAIMV_Load(object sender, EventArgs e)
        {
            Helper.LoadFormIcon(this);
            Helper.DatagridDefaultStyle(mainDataGrid, false);
            LoadRecords();
        }

        public void LoadRecords()
        {
            try
            {
                System.Data.DataTable dataTable;

                // The untrimmed text is tested, so whitespace such as "  " takes the search path
                // with an empty search string after Trim.
                if (!string.IsNullOrEmpty(txtSeach.Text))
                {
                    dataTable = Factory.AgriculturalImprovementMarketValueRepository()
                        .GetRecordsBySearch(txtSeach.Text.Trim());
                }
                else
                {
                    dataTable = Factory.AgriculturalImprovementMarketValueRepository().GetRecords();
                }
                HelperLoadRecords.AIMVDatagridView(dataTable, mainDataGrid);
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

        private void mainDataGrid_SelectionChanged(object sender, EventArgs e)
        {
            // Enables or disables Edit and Delete to match the current grid selection.
            Helper.EnableDisableToolStripButtons(mainDataGrid, btnEdit, btnDelete);
        }


        #endregion







    }
}
