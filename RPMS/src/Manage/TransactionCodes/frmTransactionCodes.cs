/*
 * Lists transaction codes in a grid, filters it as the search box changes, and opens add and edit
 * dialogs or deletes the selected rows. The add and edit dialogs receive this form and call its
 * public LoadRecords after saving, so the grid is reloaded from the repository rather than patched
 * in place. Toolbar button state is refreshed on load and on each selection change.
 */
using RPMS.Data;
using RPMS.Domain.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace RPMS.Views.Manage.TransactionCodes
{
    public partial class frmTransactionCodes : Form
    {
        public frmTransactionCodes()
        {
            InitializeComponent();
            // The buttons exist only after InitializeComponent has run, so their click handlers
            // are attached after it.
            btnAdd.Click += BtnAdd_Click;
            btnEdit.Click += BtnEdit_Click;
            btnDelete.Click += BtnDelete_Click;
        }
        private void BtnAdd_Click(object sender, EventArgs e)
        {
            new frmTransactionCodesAdd(this).ShowDialog();
        }
        private void BtnEdit_Click(object sender, EventArgs e)
        {
            // The id comes from the first cell of the row that owns the first selected cell;
            // sbyte.Parse throws if that text is not a whole number from -128 to 127.
            sbyte id = sbyte.Parse(DGTransactionCodes.SelectedCells[0].OwningRow.Cells[0].Value.ToString());
            new frmTransactionCodesEdit(this, id).ShowDialog();
        }
        private void BtnDelete_Click(object sender, EventArgs e)
        {
            int countRecords = DGTransactionCodes.SelectedRows.Count;
            try
            {
                // With no rows selected nothing is asked or deleted; the confirmation receives the
                // selected row count.
                if (countRecords > 0 && Helper.MessageBoxConfirmDelete(countRecords))
                {
                    List<TransactionCodeModel> transactionCodes = new List<TransactionCodeModel>();
                    foreach (DataGridViewRow row in DGTransactionCodes.SelectedRows)
                    {
                        sbyte id = Convert.ToSByte(row.Cells[0].Value.ToString());
                        transactionCodes.Add(new TransactionCodeModel { Id = id });
                    }
                    // All selected ids go to the repository in one Delete call, and the grid is
                    // reloaded only if that call returns without throwing.
                    Factory.TransCodeRepository().Delete(transactionCodes);
                    LoadRecords();
                }
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }
        private void frmTransactionCodes_Load(object sender, EventArgs e)
        {
            Helper.LoadFormIcon(this);
            Helper.DatagridDefaultStyle(DGTransactionCodes, false);
            Helper.EnableDisableToolStripButtons(DGTransactionCodes, btnEdit, btnDelete);
            LoadRecords();
        }
        public void LoadRecords()
        {
            try
            {
                DataTable records;
                // Text made only of spaces is not empty here, so it takes the search branch and is
                // searched as an empty string after Trim.
                if (!string.IsNullOrEmpty(txtSeach.Text))
                {
                    records = Factory.TransCodeRepository().GetRecordsBySearch(txtSeach.Text.Trim());
                }
                else
                {
                    records = Factory.TransCodeRepository().GetRecords();
                }

                HelperLoadRecords.OwnerTypesDatagridView(records, DGTransactionCodes);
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

        private void DGTransactionCodes_SelectionChanged(object sender, EventArgs e)
        {
            Helper.EnableDisableToolStripButtons(DGTransactionCodes, btnEdit, btnDelete);
        }
    }
}
