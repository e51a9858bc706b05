/*
 * Shows urban land market values in a grid with a search box, and opens add or edit dialogs or
 * deletes the selected rows. LoadRecords is the one refresh path: it chooses the search query or
 * the full view by the search text, binds the result, and then hides and renames columns. It runs
 * on Load, on each search keystroke, after a delete, and from the add and edit dialogs, which
 * receive this form. Edit and Delete are enabled or disabled by a helper according to the grid
 * selection.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RPMS.Views.Manage.SMV.UrbanLandMarketValues
{
    public partial class frmUrbanLandMarketValue : Form
    {
        public frmUrbanLandMarketValue()
        {
            InitializeComponent();

            // The toolbar click handlers are attached here because the designer does not wire
            // them.
            btnAdd.Click += BtnAdd_Click;
            btnEdit.Click += BtnEdit_Click;
            btnDelete.Click += BtnDelete_Click;
            // Runs once before any rows are bound, and again on every selection change.
            Helper.EnableDisableToolStripButtons(mainDataGrid, btnEdit, btnDelete);
        }

        private void frmULMV_Load(object sender, EventArgs e)
        {
            Helper.LoadFormIcon(this);
            Helper.DatagridDefaultStyle(mainDataGrid, false);
            LoadRecords();
        }

        /// <summary>
        /// Public so the add and edit forms can refresh the list after saving.
        /// </summary>
        public void LoadRecords()
        {
            try
            {
                System.Data.DataTable dt;
                // A text of only spaces is not empty, so it takes the search branch with an empty
                // string after Trim.
                if (!string.IsNullOrEmpty(txtSeach.Text))
                {
                    dt = Data.Factory.UrbanLandMarketValueRepository().GetViewRecordsBySearch(txtSeach.Text.Trim());
                }
                else
                {
                    dt = Data.Factory.UrbanLandMarketValueRepository().GetViewRecords();
                }

                // Columns exist only after binding, so they are hidden and renamed afterwards. If
                // a named column is missing, the indexer yields null and the resulting exception
                // is shown by the catch.
                HelperLoadRecords.ULMVDatagridView(dt, mainDataGrid);
                // The view also carries the ids and a second copy of the property class name.
                mainDataGrid.Columns["classification_codes_id"].Visible = false;
                mainDataGrid.Columns["property_class_id"].Visible = false;
                mainDataGrid.Columns["property_class_name"].Visible = false;
                mainDataGrid.Columns["is_poblacion"].HeaderText = "Poblacion";
                mainDataGrid.Columns["gr_year"].HeaderText = "GR Year";
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the dialog closes. The add dialog calls LoadRecords itself
            // after each save, so nothing is reloaded here.
            var form = new frmUrbanLandMarketValueAdd(this);
            form.ShowDialog();
        }
        private void BtnEdit_Click(object sender, EventArgs e)
        {
            // Uses CurrentRow, the row with the focused cell, so with several rows selected only
            // that one is edited.
            int id = Convert.ToInt32(mainDataGrid.CurrentRow.Cells["id"].Value);
            var form = new frmUrbanLandMarketValueEdit(this, id);
            form.ShowDialog();
        }
        private void BtnDelete_Click(object sender, EventArgs e)
        {
            // With zero selected rows there is nothing to delete and no confirmation is shown.
            var row = mainDataGrid.SelectedRows.Count;
            if (row <= 0)
                return;
            try
            {
                // The confirmation receives the row count. Each model carries only Id, all of them
                // go to the repository in one Delete call, and the grid is then reloaded.
                if (Helper.MessageBoxConfirmDelete(row))
                {
                    var list = new List<Domain.Models.UrbanLandMarketValueModel>();
                    foreach (DataGridViewRow item in mainDataGrid.SelectedRows)
                    {
                        list.Add(new Domain.Models.UrbanLandMarketValueModel()
                        {
                            Id = Convert.ToInt16(item.Cells["id"].Value),
                        });
                    }

                    Data.Factory.UrbanLandMarketValueRepository().Delete(list);
                    LoadRecords();
                }
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        /// <summary>
        /// Every keystroke queries the repository again through LoadRecords.
        /// </summary>
        private void txtSeach_TextChanged(object sender, EventArgs e)
        {
            LoadRecords();
        }

        private void mainDataGrid_SelectionChanged(object sender, EventArgs e)
        {
            Helper.EnableDisableToolStripButtons(mainDataGrid, btnEdit, btnDelete);
        }
    }
}
