/*
 * Lists owners by owner type. On load the owner-type list box is filled from the repository. After
 * that, each change of its selection or of the search text reruns LoadRecords, which picks either
 * a search query or a per-type query and rebinds the grid. Add and edit open modal dialogs that
 * are given this form, so they can call LoadRecords after saving. Delete collects the ids of the
 * selected rows, removes them in one repository call and reloads. The edit and delete buttons
 * follow the grid selection through a shared helper.
 */
using RPMS.Data;
using RPMS.Domain.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace RPMS.Views.Manage.Owners
{
    /// <summary>
    /// Owners listed per owner type: the list box on the left picks the type, the grid shows its
    /// owners. Also opened from the land and building forms to add an owner.
    /// </summary>
    public partial class frmOwners : Form
    {
        public frmOwners()
        {
            InitializeComponent();
            // The button handlers are attached here, once per form instance. The owner-type
            // handler waits until Load.
            btnAdd.Click += BtnAdd_Click;
            btnEdit.Click += BtnEdit_Click;
            btnDelete.Click += BtnDelete_Click;
        }
        private void BtnAdd_Click(object sender, EventArgs e)
        {
            new frmOwnersAdd(this).ShowDialog();
        }
        private void BtnEdit_Click(object sender, EventArgs e)
        {
            // The id is parsed from the first entry of SelectedCells, while delete reads column 0
            // of each selected row.
            int id = int.Parse(DGOwners.SelectedCells[0].Value.ToString());
            new frmOwnersEdit(this, id).ShowDialog();
        }
        private void BtnDelete_Click(object sender, EventArgs e)
        {
            // With no rows selected, the && skips the confirmation prompt and nothing is deleted.
            int countRecords = DGOwners.SelectedRows.Count;
            try
            {
                if (countRecords > 0 && Helper.MessageBoxConfirmDelete(countRecords))
                {
                    // Only Id is set on each model. For example, three selected rows give one
                    // Delete call holding three ids.
                    List<OwnersModel> owners = new List<OwnersModel>();
                    foreach (DataGridViewRow row in DGOwners.SelectedRows)
                    {
                        int id = Convert.ToInt32(row.Cells[0].Value.ToString());
                        owners.Add(new OwnersModel { Id = id });
                    }
                    Factory.OwnersRepository().Delete(owners);
                    // The reload reuses the current owner type and search text, so the filter
                    // stays in place.
                    LoadRecords();
                }
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }
        private void frmOwners_Load(object sender, EventArgs e)
        {
            Helper.LoadFormIcon(this);
            Helper.DatagridDefaultStyle(DGOwners, false);
            // Sets the buttons from the current selection before any rows exist. SelectionChanged
            // keeps them in step after that.
            Helper.EnableDisableToolStripButtons(DGOwners, btnEdit, btnDelete);
            try
            {
                // The columns named here are owner_type and id. LoadRecords later reads the
                // selected id through SelectedValue.
                HelperLoadRecords.OwnerTypesListbox(Factory.OwnerTypesRepository().GetRecords(), lbOwnerTypes, "owner_type", "id");
                // Wired only now: binding the list raises the event before ValueMember is set.
                lbOwnerTypes.SelectedIndexChanged += lbOwnerTypes_SelectedIndexChanged;
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
            // If no owner type ends up selected, LoadRecords returns at its null check and the
            // grid stays empty.
            LoadRecords();
        }
        /// <summary>
        /// Public so the add and edit dialogs can refresh this list after saving. Shows the owners
        /// of the selected owner type, filtered by the search text.
        /// </summary>
        public void LoadRecords()
        {
            try
            {
                if (lbOwnerTypes.SelectedValue == null)
                {
                    return;
                }

                // Convert.ToSByte only accepts -128 to 127. A larger id throws OverflowException,
                // which the catch shows.
                sbyte ownerTypeID = Convert.ToSByte(lbOwnerTypes.SelectedValue);
                DataTable records;
                // Text of spaces only still takes the search branch, and the term becomes empty
                // after Trim.
                if (!string.IsNullOrEmpty(txtSeach.Text))
                {
                    records = Factory.OwnersRepository().GetRecordsBySearch(ownerTypeID, txtSeach.Text.Trim());
                }
                else
                {
                    records = Factory.OwnersRepository().GetRecordsPerOwnerTypesID(ownerTypeID);
                }

                HelperLoadRecords.OwnersDatagridView(records, DGOwners);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void lbOwnerTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadRecords();
        }

        private void txtSeach_TextChanged(object sender, EventArgs e)
        {
            // Every keystroke runs a fresh query.
            LoadRecords();
        }

        private void DGOwners_SelectionChanged(object sender, EventArgs e)
        {
            // Enables or disables edit and delete to match the new selection.
            Helper.EnableDisableToolStripButtons(DGOwners, btnEdit, btnDelete);
        }
    }
}
