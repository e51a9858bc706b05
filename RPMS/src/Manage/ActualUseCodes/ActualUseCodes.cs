/*
 * Form that lists actual use codes in a grid, filtered by the search box, with toolbar buttons to
 * add, edit and delete. The constructor wires the toolbar clicks, and the designer wires the grid
 * and search events. Add and edit open child dialogs that are given this form. Delete sends the
 * ids of the selected rows to the repository and then calls LoadRecords, which rebuilds the whole
 * grid from the repository using the current search text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using RPMS.Data;
using RPMS.Domain.Models;

namespace RPMS.Views.Manage.ActualUseCodes
{
    /// <summary>
    /// List of actual use codes. The add and edit windows call LoadRecords on it after saving.
    /// </summary>
    public partial class ActualUseCodes : Form
    {
        public ActualUseCodes()
        {
            InitializeComponent();
            btnAdd.Click += BtnAdd_Click;
            btnEdit.Click += BtnEdit_Click;
            btnDelete.Click += BtnDelete_Click;
        }

        private void BtnAdd_Click(object? sender, EventArgs e)
        {
            new ActualUseCodesAdd(this).ShowDialog();
        }

        private void BtnEdit_Click(object? sender, EventArgs e)
        {
            // Column 0 holds the record id.
            int id = int.Parse(DGActualUseCodes.SelectedCells[0].Value.ToString());
            new ActualUseCodesEdit(this, id).ShowDialog();
        }

        private void BtnDelete_Click(object? sender, EventArgs e)
        {
            int count = DGActualUseCodes.SelectedRows.Count;

            try
            {
                // The count check runs first, so when no rows are selected no confirmation is
                // asked and nothing is deleted.
                if (count > 0 && Helper.MessageBoxConfirmDelete(count))
                {
                    List<ActualUseModel> deleteList = new List<ActualUseModel>();

                    foreach (DataGridViewRow row in DGActualUseCodes.SelectedRows)
                    {
                        // Convert.ToSByte limits ids to -128..127. A row with id 200 throws
                        // OverflowException, which the catch reports before the repository is
                        // called, so no row in the selection is deleted.
                        deleteList.Add(new ActualUseModel { Id = Convert.ToSByte(row.Cells[0].Value.ToString()) });
                    }

                    Factory.ActualUseRepository().Delete(deleteList);
                    LoadRecords();
                }
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void ActualUseCodes_Load(object sender, EventArgs e)
        {
            Helper.LoadFormIcon(this);
            Helper.DatagridDefaultStyle(DGActualUseCodes, false);
            LoadRecords();
        }

        /// <summary>
        /// Public because ActualUseCodesAdd and ActualUseCodesEdit refresh the list through it. The
        /// current search text is kept.
        /// </summary>
        public void LoadRecords()
        {
            try
            {
                DataTable dt;
                // The emptiness test reads the untrimmed text. Typing only spaces, say three,
                // takes the search branch with an empty string after Trim instead of calling
                // GetRecords.
                if (!string.IsNullOrEmpty(txtSeach.Text))
                {
                    dt = Factory.ActualUseRepository().GetRecordsBySearch(txtSeach.Text.Trim());
                }
                else
                {
                    dt = Factory.ActualUseRepository().GetRecords();
                }
                HelperLoadRecords.ActualUseCodesDataGridView(dt, DGActualUseCodes);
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

        private void DGActualUseCodes_SelectionChanged(object sender, EventArgs e)
        {
            Helper.EnableDisableToolStripButtons(DGActualUseCodes, btnEdit, btnDelete);
        }
    }
}
