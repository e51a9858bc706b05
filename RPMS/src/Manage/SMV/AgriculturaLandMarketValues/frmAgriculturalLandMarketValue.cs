/*
 * Lists agricultural land market value records in a grid and reloads them from the repository
 * whenever the search text changes or a delete finishes. Add and Edit open modal dialogs that get
 * this form as a constructor argument, and Edit also gets the id from the first cell of the
 * selected row. Delete collects the ids of all selected rows and sends them to the repository in
 * one call. Each selection change passes the grid and the Edit and Delete buttons to the helper
 * again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RPMS.Views.Manage.SMV.AgriculturaLandMarketValues
{
    public partial class frmAgriculturalLandMarketValue : Form
    {
        public frmAgriculturalLandMarketValue()
        {
            InitializeComponent();

            btnAdd.Click += BtnAdd_Click;
            btnEdit.Click += BtnEdit_Click;
            btnDelete.Click += BtnDelete_Click;
            // Runs once before any rows are loaded, so the buttons are set up for an empty grid at
            // the start.
            Helper.EnableDisableToolStripButtons(mainDataGrid, btnEdit, btnDelete);
        }

        private void frmALMV_Load(object sender, EventArgs e)
        {
            Helper.LoadFormIcon(this);
            Helper.DatagridDefaultStyle(mainDataGrid, false);
            var uc = new ucAgriculturalLandMarketValue();
            LoadRecords();
        }
        public void LoadRecords()
        {
            try
            {
                System.Data.DataTable dt;
                // The emptiness test uses the untrimmed text but the search uses the trimmed text,
                // so a box holding only spaces calls GetRecordsBySearch with an empty string.
                if (!string.IsNullOrEmpty(txtSeach.Text))
                {
                    dt = Data.Factory.AgriculturalLandMarketValueRepository().GetRecordsBySearch(txtSeach.Text.Trim());
                }
                else
                {
                    dt = Data.Factory.AgriculturalLandMarketValueRepository().GetRecords();
                }

                HelperLoadRecords.ALMVDatagridView(dt, mainDataGrid);
            }
            catch (Exception ex)
            {
                // A repository or binding failure is shown in an error box instead of being thrown
                // out of Load, a handler or a caller.
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            var form = new frmAgriculturalLandMarketValuedd(this);
            form.ShowDialog();
        }
        private void BtnEdit_Click(object sender, EventArgs e)
        {
            // The id is read from column 0 of the row that owns the first selected cell, converted
            // through its string form; FullRowSelect makes that row a selected row.
            int id = int.Parse(mainDataGrid.SelectedCells[0].OwningRow.Cells[0].Value.ToString());
            var form = new frmAgriculturalLandMarketValueEdit(this, id);
            form.ShowDialog();
        }
        private void BtnDelete_Click(object sender, EventArgs e)
        {
            // The count goes to the confirmation prompt, and a count of zero returns before any
            // prompt.
            var row = mainDataGrid.SelectedRows.Count;
            if (row <= 0)
                return;
            try
            {
                if (Helper.MessageBoxConfirmDelete(row))
                {
                    var list = new List<Domain.Models.AgriculturalLandMarketValueModel>();
                    foreach (DataGridViewRow item in mainDataGrid.SelectedRows)
                    {
                        // Delete is called only after every row converts, so a failure deletes nothing.
                        int itemId = Convert.ToInt32(item.Cells[0].Value.ToString());
                        list.Add(new Domain.Models.AgriculturalLandMarketValueModel()
                        {
                            Id = itemId,
                        });
                    }

                    // The models carry only the Id, and the grid is reloaded only after Delete
                    // returns without throwing.
                    Data.Factory.AgriculturalLandMarketValueRepository().Delete(list);
                    LoadRecords();
                }
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void txtSeach_TextChanged(object sender, EventArgs e)
        {
            // Every keystroke runs a full repository query.
            LoadRecords();
        }

        private void mainDataGrid_SelectionChanged(object sender, EventArgs e)
        {
            Helper.EnableDisableToolStripButtons(mainDataGrid, btnEdit, btnDelete);
        }
    }
}
