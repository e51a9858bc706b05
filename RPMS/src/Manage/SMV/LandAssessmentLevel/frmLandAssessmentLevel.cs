/*
 * Lists land assessment levels in a grid that is filtered live by the search box, and opens the
 * add and edit dialogs or deletes the selected rows. LoadLandAssessmentLevel is the single refresh
 * path. It runs on load, on every search text change and after a delete, and the add and edit
 * dialogs call it back, which is why they are given this form. Each action takes record IDs from
 * the grid's "id" column.
 */
using RPMS.Data;
using RPMS.Domain.Models;
using System;
using System.Windows.Forms;

namespace RPMS.Views.Manage.SMV.LandAssessmentLevel
{
    public partial class frmLandAssessmentLevel : Form
    {
        public frmLandAssessmentLevel()
        {
            InitializeComponent();

            //set form icon
            Helper.LoadFormIcon(this);

            //Set Default DataGridView Settings
            Helper.DatagridDefaultStyle(dgLandAssessmentLevel, false);

            //Event Handlers
            btnAdd.Click += BtnAdd_Click;
            btnEdit.Click += BtnEdit_Click;
            btnDelete.Click += BtnDelete_Click;
        }

        private void frmLandAssessmentLevel_Load(object sender, EventArgs e)
        {
            //set form icon
            Helper.LoadFormIcon(this);
            //Set Default DataGridView Settings
            Helper.DatagridDefaultStyle(dgLandAssessmentLevel, false);
            //load all land assesment level
            LoadLandAssessmentLevel();
        }

        /// <summary>
        /// Internal so the add and edit dialogs can refresh this grid after saving. If the
        /// repository call throws, the error is shown and the grid keeps its previous rows.
        /// </summary>
        internal void LoadLandAssessmentLevel()
        {
            try
            {
                var result = new System.Data.DataTable();

                // A box holding only spaces is not empty, so it takes the search path with an
                // empty string after Trim.
                if (!string.IsNullOrEmpty(txtSeach.Text))
                {
                    result = Factory.LandAssessmentLevelRepository().GetRecordsBySearch(txtSeach.Text.Trim());
                }
                else
                {
                    result = Factory.LandAssessmentLevelRepository().GetRecords();
                }

                HelperLoadRecords.LandAssessmentLevelDataGridView(result, dgLandAssessmentLevel);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void BtnAdd_Click(object? sender, EventArgs e)
        {
            // The dialog gets this form so it can call LoadLandAssessmentLevel after each save;
            // ShowDialog blocks until the dialog closes.
            frmLandAssessmentLevelAdd frm = new frmLandAssessmentLevelAdd(this);
            frm.ShowDialog();
        }

        private void BtnEdit_Click(object? sender, EventArgs e)
        {
            if (dgLandAssessmentLevel.SelectedCells.Count == 0)
                return;

            // The "id" column of the first selected cell's row is taken as the record ID for the edit dialog.
            int selectedID = int.Parse(dgLandAssessmentLevel.SelectedCells[0].OwningRow.Cells["id"].Value.ToString());

            frmLandAssessmentLevelEdit frm = new frmLandAssessmentLevelEdit(this, selectedID);
            frm.ShowDialog();
        }

        private void BtnDelete_Click(object? sender, EventArgs e)
        {
            // The grid uses full-row selection, so clicking any cell selects its row and counts
            // here.
            int RowCounts = dgLandAssessmentLevel.SelectedRows.Count;

            try
            {
                if (RowCounts > 0)
                {
                    if (Helper.MessageBoxConfirmDelete(RowCounts))
                    {
                        var list = new System.Collections.Generic.List<LandAssesmentLevelModel>();

                        // All IDs are collected before the single Delete call, so a row whose id
                        // cannot be parsed throws here and nothing is deleted.
                        foreach (System.Windows.Forms.DataGridViewRow row in dgLandAssessmentLevel.SelectedRows)
                        {
                            int ID = Convert.ToInt16(row.Cells["id"].Value.ToString());
                            list.Add(new LandAssesmentLevelModel()
                            {
                                Id = (sbyte)ID
                            });
                        }

                        Factory.LandAssessmentLevelRepository().Delete(list);
                        LoadLandAssessmentLevel();
                    }
                }
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void txtSeach_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke reloads from the repository.
            LoadLandAssessmentLevel();
        }
    }
}
