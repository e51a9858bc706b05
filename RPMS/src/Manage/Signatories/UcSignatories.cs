/*
 * Edits one signatory's name and job title, and lets the user move reports between two grids: the
 * left grid lists reports still available to sign, and the right grid holds the ones assigned. On
 * load, both grids get the shared style and the same three columns (hidden id, report name, where
 * to sign). Every later row add and every cell lookup by column name relies on those columns.
 * LoadReportToSign refills the left grid from the signatory reports repository, leaving out ids
 * already assigned, and the arrow buttons move selected rows across. First and last name are
 * checked on validation, and GetFormErrors gathers the messages those checks left.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using RPMS.Data;
using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;

namespace RPMS.Views.Manage.Signatories
{
    public partial class UcSignatories : UserControl
    {
        public UcSignatories()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the message each validation handler left on the two error providers. A field that
        /// passed has its error cleared by its Validated handler, so only failing fields carry
        /// text.
        /// </summary>
        internal string GetFormErrors()
        {
            IError errorBuilder;
            List<string> inputErrors = new();

            inputErrors.Add(epFirstName.GetError(txtFirstName));
            inputErrors.Add(epLastName.GetError(txtLastName));

            errorBuilder = Factory.CreateErrors(inputErrors.ToArray());
            
            return errorBuilder.GenerateErrorMessage();
        }

        /// <summary>
        /// Only the assigned grid is emptied. The available grid keeps its rows until
        /// LoadReportToSign runs again, which then lists every record because none is assigned.
        /// </summary>
        public void ResetForm()
        {
            txtPrefix.Focus();
            txtPrefix.Clear();
            txtFirstName.Clear();
            txtMidInitial.Clear();
            txtLastName.Clear();
            txtSuffix.Clear();
            txtJobTitle.Clear();
            dgReportToSign.Rows.Clear();
        }

        /// <summary>
        /// Row arrays added elsewhere must follow this column order: id, report name, where to
        /// sign.
        /// </summary>
        internal void CreateDatagridViewColumns(DataGridView datagrid)
        {
            datagrid.ColumnCount = 3;

            datagrid.Columns[0].Name = "id";
            datagrid.Columns[0].Visible = false;

            datagrid.Columns[1].Name = "Report";
            datagrid.Columns[2].Name = "Where to Sign";

            datagrid.RowHeadersVisible = false; // remove arrow column
            datagrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            datagrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        /// <summary>
        /// Linear scan of the assigned grid by the hidden id column, comparing as strings.
        /// </summary>
        private bool SignatoryReportExist(string signatoryReportId)
        {
            foreach (DataGridViewRow row in dgReportToSign.Rows)
            {
                if (signatoryReportId == row.Cells["id"].Value.ToString()) 
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// For example, if the repository returns ids 1, 2 and 3 and id 2 is already assigned, the
        /// available grid ends with rows 1 and 3.
        /// </summary>
        internal void LoadReportToSign()
        {
            DataTable datatable;
            ISignatoryReports repository = Factory.SignatoryReportsRepository();

            dgSignatoryReport.Rows.Clear(); // clear first datagrid table
            datatable = repository.GetRecords();

            foreach (DataRow row in datatable.Rows)
            {
                string id = row["id"].ToString();
                string reportName = row["report_name"].ToString();
                string whereToSign = row["where_to_sign"].ToString();

                if (!SignatoryReportExist(id))
                {
                    dgSignatoryReport.Rows.Add(new string[] { id, reportName, whereToSign });
                }
            }
        }

        /// <summary>
        /// The columns must exist before LoadReportToSign or either button adds rows, since both
        /// address cells by column name.
        /// </summary>
        private void UcSignatories_Load(object sender, EventArgs e)
        {
            Helper.DatagridDefaultStyle(dgReportToSign, false);
            Helper.DatagridDefaultStyle(dgSignatoryReport, false);
            CreateDatagridViewColumns(dgSignatoryReport);
            CreateDatagridViewColumns(dgReportToSign);
        }

        private void cmbReport_SelectionChangeCommitted(object sender, EventArgs e)
        {
            LoadReportToSign();
        }

        /// <summary>
        /// When the helper reports an error, Cancel keeps focus in the box, and the Validated
        /// handler that clears the error does not run.
        /// </summary>
        private void txtFirstName_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = Helper.ShowErrorTextBoxEmpty(epFirstName, txtFirstName, "first name");
        }

        private void txtFirstName_Validated(object sender, EventArgs e)
        {
            Helper.ClearErrorTextBox(epFirstName, txtFirstName);
        }

        private void txtLastName_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = Helper.ShowErrorTextBoxEmpty(epLastName, txtLastName, "last name");
        }

        private void txtLastName_Validated(object sender, EventArgs e)
        {
            Helper.ClearErrorTextBox(epLastName, txtLastName);
        }

        private void AddPermission(DataGridView datagrid, string[] signatoryReportData)
        {
            datagrid.Rows.Add(signatoryReportData);
        }

        private void RemovePermission(DataGridView datagrid, DataGridViewRow row)
        {
            datagrid.Rows.Remove(row);
        }

        /// <summary>
        /// All selected rows are copied to the assigned grid before any is removed, so each row's
        /// cells are read while it still belongs to the source grid.
        /// </summary>
        private void btnAssign_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgSignatoryReport.SelectedRows)
            {
                string id = row.Cells["id"].Value.ToString();
                string permission = row.Cells["Report"].Value.ToString();
                string whereToSign = row.Cells["Where to Sign"].Value.ToString();
                AddPermission(dgReportToSign, new string[] { id, permission, whereToSign });
            }

            foreach (DataGridViewRow row in dgSignatoryReport.SelectedRows)
            {
                RemovePermission(dgSignatoryReport, row);
            }
        }

        /// <summary>
        /// Mirror of btnAssign_Click, moving selected assigned rows back to the available list in
        /// the same copy-then-remove order.
        /// </summary>
        private void btnReassign_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgReportToSign.SelectedRows)
            {
                string id = row.Cells["id"].Value.ToString();
                string permission = row.Cells["Report"].Value.ToString();
                string whereToSign = row.Cells["Where to Sign"].Value.ToString();
                AddPermission(dgSignatoryReport, new string[] { id, permission, whereToSign });
            }

            foreach (DataGridViewRow row in dgReportToSign.SelectedRows)
            {
                RemovePermission(dgReportToSign, row);
            }
        }
    }
}
