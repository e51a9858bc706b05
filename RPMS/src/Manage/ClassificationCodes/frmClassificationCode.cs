/*
 * Lists classification codes in a grid and lets the user search, add, edit and delete them.
 * LoadRecords pulls either all records or those matching the search box from the repository and
 * binds them to the grid. The Add and Edit dialogs receive this form so they can call LoadRecords
 * after saving, while Delete reloads the grid itself. Grid selection decides whether Edit and
 * Delete are enabled.
 */
using System.Data;
using RPMS.Domain.Models;
using RPMS.Views.Manage.Classification_Codes;

namespace RPMS.Views.Manage.ClassificationCodes
{
    public partial class frmClassificationCode : Form
    {
        public frmClassificationCode()
        {
            InitializeComponent();
            // The toolbar buttons get their Click handlers here, not in InitializeComponent, so
            // without these lines the buttons do nothing.
            btnAdd.Click += BtnAdd_Click;
            btnEdit.Click += BtnEdit_Click;
            btnDelete.Click += BtnDelete_Click;
        }

        private void BtnAdd_Click(object? sender, EventArgs e)
        {
            frmClassificationCodeAdd _frmClassificationCodeNew = new frmClassificationCodeAdd(this);
            _frmClassificationCodeNew.ShowDialog();
        }

        private void BtnEdit_Click(object? sender, EventArgs e)
        {
            // The grid uses full-row selection, so the first cell of the row owning the first
            // selected cell holds the selected record's id.
            var selectedID = int.Parse(DGClassification.SelectedCells[0].OwningRow.Cells[0].Value.ToString());
            frmClassificationCodeEdit _frmClassificationCodeEdit = new frmClassificationCodeEdit(this, selectedID);
            _frmClassificationCodeEdit.ShowDialog();
        }

        private void BtnDelete_Click(object? sender, EventArgs e)
        {
            int count = DGClassification.SelectedRows.Count;

            try
            {
                // With no selected rows the method ends without asking for confirmation.
                if (count > 0)
                {
                    if (Helper.MessageBoxConfirmDelete(count))
                    {
                        List<ClassificationCodeModel> deleteList = new List<ClassificationCodeModel>();

                        foreach (DataGridViewRow row in DGClassification.SelectedRows)
                        {
                            // Each model carries only the row's id from the first cell, and all of
                            // them go to the repository in one Delete call.
                            int setId = Convert.ToInt16(row.Cells[0].Value.ToString());
                            deleteList.Add(new ClassificationCodeModel { Id = (sbyte)setId });
                        }

                        var record = Data.Factory.ClassificationCodeRepository();
                        record.Delete(deleteList);

                        LoadRecords();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from reading ids or from the repository are shown to the user instead of
                // propagating, and the grid is then not reloaded.
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void frmClassificationCode_Load(object sender, EventArgs e)
        {
            Helper.LoadFormIcon(this);
            Helper.DatagridDefaultStyle(DGClassification, false);
            LoadRecords();
        }

        public void LoadRecords()
        {
            try
            {
                DataTable dt;
                // The emptiness test uses the raw text but the search uses the trimmed text, so a
                // box holding only spaces searches with an empty string instead of listing all
                // records.
                if (!string.IsNullOrEmpty(txtSeach.Text))
                {
                    dt = Data.Factory.ClassificationCodeRepository()
                        .GetRecordsBySearch(txtSeach.Text.Trim());
                }
                else
                {
                    dt = Data.Factory.ClassificationCodeRepository()
                        .GetRecords();
                }
                HelperLoadRecords.ClassificationCodesDataGridView(dt, DGClassification);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void txtSeach_TextChanged(object sender, EventArgs e)
        {
            // Every keystroke runs a new query and rebinds the grid.
            LoadRecords();
        }

        private void DGClassification_SelectionChanged(object sender, EventArgs e)
        {
            Helper.EnableDisableToolStripButtons(DGClassification, btnEdit, btnDelete);
        }
    }
}
