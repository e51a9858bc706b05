/*
 * Lists signatories in a grid, narrowed by a row-limit combo and a search box, and shows the
 * reports the single selected signatory must sign in a side panel that can be hidden. Changing the
 * combo or clicking Search calls LoadSignatories, which asks the repository for rows and refills
 * the grid. Moving the selection then refreshes the reports text, the Edit/Delete buttons and the
 * timestamp labels. Add and Edit open modal dialogs that are given this form. Delete sends the
 * selected ids to the repository and reloads. Every handler catches exceptions and shows the
 * message in an error box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using RPMS.Data;
using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;

namespace RPMS.Views.Manage.Signatories
{
    public class frmSignatories : Form
    {
        public frmSignatories()
        {
            // This must run first, because it creates every control that the next lines touch.
            InitializeComponent();
            Helper.LoadFormIcon(this);
            Helper.DatagridFullRowSelectStyle(dgSignatories, true, true, false, true);
            // Setting the index raises SelectedIndexChanged, which InitializeComponent has already
            // wired, so the grid loads here before Load runs. It also makes GetSelectedRowLimit
            // return 50 instead of 0.
            tlStrpCmbxRowFilter.ComboBox.SelectedIndex = 0;
        }

        #region datagridview toolstrip menu button events

        // add
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // ShowDialog blocks until the add dialog closes, and the dialog receives this form
                // as a reference.
                new frmSignatoriesAdd(this).ShowDialog();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        // using combo box
        private int GetSelectedRowLimit()
        {
            // Define a mapping from option strings to their corresponding limit values
            var limits = new Dictionary<string, int>()
            {
                { "Limit to 50 rows", 50 },
                { "Limit to 100 rows", 100},
                { "Limit to 200 rows", 200},
                { "Limit to 300 rows", 300},
            };

            // Check if the selected item is a valid option in the dictionary
            if (tlStrpCmbxRowFilter.SelectedItem is string selectedOption &&
                limits.TryGetValue(selectedOption, out int selectedLimit))
            {
                // For example, "Limit to 100 rows" maps to 100. A label changed in the designer
                // but not here would fall through to 0.
                return selectedLimit;
            }

            // Default case if no valid option is selected
            return 0;
        }

        // using search
        internal void LoadSignatories()
        {
            // The row limit depends on the combo text matching a dictionary key exactly. No
            // selection or a mismatch gives 0, and GetViewRecords decides what 0 means.
            int limitValue = GetSelectedRowLimit();
            // Trimming drops leading and trailing spaces, so a box holding only spaces searches
            // with an empty string.
            string searchValue = tStrpTxtSrch.Text.Trim();

            // load signatories
            var dt = Factory.SignatoriesRepository().GetViewRecords(limitValue, searchValue);
            HelperLoadRecords.SignatoriesDatagridView(dt, dgSignatories);
            // This counts the rows shown, which the row limit caps, not every match in the
            // database.
            lblRcrds.Text = dgSignatories.Rows.Count.ToString();
            // FirstDisplayedCell is null when the grid is empty, so the current cell is cleared.
            // Moving the current cell can change the selection and raise SelectionChanged, which
            // refreshes the reports panel.
            dgSignatories.CurrentCell = dgSignatories.FirstDisplayedCell; // Scroll to the top after load
        }

        // load reports that need to be sign
        private void LoadReportToSign()
        {
            // Column 0 is read as the signatory id. Convert.ToSByte throws OverflowException
            // outside -128..127, and the caller's catch shows it in a message box.
            sbyte signatoryId = Convert.ToSByte(dgSignatories.SelectedRows[0].Cells[0].Value);
            var dt = Factory.SignatoriesRepository().GetReportsToSignBySignatory(signatoryId);

            // The box is cleared before the text is rebuilt, so a failed query leaves it empty
            // instead of showing the previous signatory's reports.
            textBoxReportsToSign.Clear();

            // Generate a structured output
            var output = new StringBuilder();
            // The header and the blank line after it are written even when the signatory has no
            // reports.
            output.AppendLine("Documents");
            output.AppendLine();

            // Group rows by report_name and process
            dt.AsEnumerable()
              .GroupBy(row => row["report_name"].ToString())
              .ToList()
              .ForEach(group =>
              {
                  // GroupBy keeps groups in the order each report_name first appears. Rows (A,p1),
                  // (A,p2), (B,p3) give "● A:", "  - p1", "  - p2", a blank line, then "● B:", "
                  // - p3" and a blank line. A DBNull report_name becomes an empty key.
                  output.AppendLine($"● {group.Key}:");
                  // The joined entries have no trailing newline, so AppendLine ends the last one.
                  output.AppendLine(string.Join(Environment.NewLine,
                      group.Select(row => $"  - {row["where_to_sign"]}")
                  ));
                  output.AppendLine();
              });

            // The text is assigned once, after the whole StringBuilder is built.
            textBoxReportsToSign.Text = output.ToString();
        }

        #endregion

        #region events handling  

        // form load
        private void frmSignatories_Load(object sender, EventArgs e)
        {
            try
            {
                // This second load runs after the one in the constructor and applies the same
                // combo and search values.
                LoadSignatories();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        // row changed
        private void dgSignatories_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // for single row selection
                if (dgSignatories.SelectedRows.Count == 1)
                {
                    // LoadReportToSign reads SelectedRows[0], so it only runs when exactly one row
                    // is selected.
                    LoadReportToSign();
                }
                else
                {
                    // No selection or a multi-row selection empties the reports panel.
                    textBoxReportsToSign.Clear();
                }

                // This runs on every selection change, including the change caused when
                // LoadSignatories resets the current cell.
                Helper.EnableDisableToolStripButtons(dgSignatories, btnEdit, btnDelete);
                // Indexes 3 and 4 are taken as the created and updated timestamp columns. They
                // must follow the column layout HelperLoadRecords builds.
                byte[] colPositions = new byte[] { 3, 4 };
                Helper.ShowRecordTimestamp(dgSignatories, colPositions, lblCreatedAt, lblUpdatedAt);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }
        #endregion

        // edit
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // for single row selection
            try
            {
                // With several rows selected, Edit does nothing.
                if (dgSignatories.SelectedRows.Count == 1)
                {
                    // The id uses the same sbyte conversion as the reports panel, so the same
                    // range limit applies.
                    sbyte id = Convert.ToSByte(dgSignatories.SelectedRows[0].Cells[0].Value);
                    new frmSignatoriesEdit(this, id).ShowDialog();
                }
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        // delete
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The count is taken once, and the confirmation and the loop both work with this
            // selection.
            int selectedRows = dgSignatories.SelectedRows.Count;

            try
            {
                if (selectedRows > 0)
                {
                    // The confirmation shows how many rows are about to be deleted.
                    if(Helper.MessageBoxConfirmDelete(selectedRows))
                    {
                        var models = new List<SignatoriesModel>();

                        // Every selected row's id goes into one Delete call. A bad id throws
                        // before anything is deleted.
                        foreach(DataGridViewRow row in dgSignatories.SelectedRows)
                        {
                            // A null cell value throws on ToString. The catch below reports it,
                            // and no models are sent.
                            sbyte id = Convert.ToSByte(row.Cells[0].Value.ToString());
                            models.Add(new SignatoriesModel { Id = id });
                        }

                        // Each model carries only its Id, which is all the delete call is given.
                        Factory.SignatoriesRepository().Delete(models);
                        // Reloading drops the deleted rows and updates the record count.
                        LoadSignatories();
                    }
                }
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        // show or hide the reports panel
        private void tlStrpBtnDoc_Click(object sender, EventArgs e)
        {
            try
            {
                // The designer starts this panel collapsed, so the first click shows it.
                splitContainer1.Panel2Collapsed = !splitContainer1.Panel2Collapsed;
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        #region refresh datagridview
        // row limit
        private void tlStrpCmbxRowFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // filter “limit the number of rows” 
            try
            {
                // Every change of the limit, including the one set in the constructor, requeries
                // the database.
                LoadSignatories();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        // search button
        private void tStrpBtnSrch_Click(object sender, EventArgs e)
        {
            try
            {
                // Typing in the search box does not filter by itself. The text is read only when
                // this button or the row-limit combo triggers a load.
                LoadSignatories();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }
        #endregion

        #region Code Generator
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components in the container are disposed only on an explicit Dispose, not when
            // called from the finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Form disposes its child controls, including the grid and the tool strips.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(frmSignatories));
            toolLand = new ToolStrip();
            btnAdd = new ToolStripButton();
            btnEdit = new ToolStripButton();
            btnDelete = new ToolStripButton();
            tStrpBtnSrch = new ToolStripButton();
            tStrpTxtSrch = new ToolStripTextBox();
            dgSignatories = new DataGridView();
            statusStrip1 = new StatusStrip();
            toolStripStatusLabel1 = new ToolStripStatusLabel();
            lblRcrds = new ToolStripStatusLabel();
            toolStripStatusLabel2 = new ToolStripStatusLabel();
            toolStripStatusLabel3 = new ToolStripStatusLabel();
            lblCreatedAt = new ToolStripStatusLabel();
            toolStripStatusLabel5 = new ToolStripStatusLabel();
            toolStripStatusLabel6 = new ToolStripStatusLabel();
            lblUpdatedAt = new ToolStripStatusLabel();
            splitContainer1 = new SplitContainer();
            textBoxReportsToSign = new TextBox();
            toolStrip1 = new ToolStrip();
            tlStrpCmbxRowFilter = new ToolStripComboBox();
            tlStrpBtnDoc = new ToolStripButton();
            toolLand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgSignatories).BeginInit();
            statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // toolLand
            // 
            toolLand.BackColor = SystemColors.Control;
            toolLand.GripStyle = ToolStripGripStyle.Hidden;
            toolLand.ImageScalingSize = new Size(20, 20);
            toolLand.Items.AddRange(new ToolStripItem[] { btnAdd, btnEdit, btnDelete, tStrpBtnSrch, tStrpTxtSrch });
            toolLand.Location = new Point(0, 0);
            toolLand.Name = "toolLand";
            toolLand.Padding = new Padding(4);
            toolLand.Size = new Size(764, 35);
            toolLand.TabIndex = 8;
            toolLand.Text = "toolStrip1";
            // 
            // btnAdd
            // 
            btnAdd.Image = Properties.Resources.add24;
            btnAdd.ImageAlign = ContentAlignment.MiddleLeft;
            btnAdd.ImageTransparentColor = Color.Magenta;
            btnAdd.Margin = new Padding(2, 1, 2, 2);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new Size(62, 24);
            btnAdd.Text = "Add...";
            btnAdd.Click += btnAdd_Click;
            // 
            // btnEdit
            // 
            btnEdit.Image = Properties.Resources.edit24;
            btnEdit.ImageTransparentColor = Color.Magenta;
            btnEdit.Margin = new Padding(2, 1, 2, 2);
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new Size(60, 24);
            btnEdit.Text = "Edit...";
            btnEdit.Click += btnEdit_Click;
            // 
            // btnDelete
            // 
            btnDelete.Image = Properties.Resources.delete24;
            btnDelete.ImageTransparentColor = Color.Magenta;
            btnDelete.Margin = new Padding(2, 1, 2, 2);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new Size(64, 24);
            btnDelete.Text = "Delete";
            btnDelete.Click += btnDelete_Click;
            // 
            // tStrpBtnSrch
            // 
            tStrpBtnSrch.Alignment = ToolStripItemAlignment.Right;
            tStrpBtnSrch.Image = Properties.Resources.find_20px;
            tStrpBtnSrch.ImageTransparentColor = Color.Magenta;
            tStrpBtnSrch.Name = "tStrpBtnSrch";
            tStrpBtnSrch.Size = new Size(66, 24);
            tStrpBtnSrch.Text = "Search";
            tStrpBtnSrch.Click += tStrpBtnSrch_Click;
            // 
            // tStrpTxtSrch
            // 
            tStrpTxtSrch.Alignment = ToolStripItemAlignment.Right;
            tStrpTxtSrch.BorderStyle = BorderStyle.FixedSingle;
            tStrpTxtSrch.Name = "tStrpTxtSrch";
            tStrpTxtSrch.Size = new Size(150, 27);
            // 
            // dgSignatories
            // 
            dgSignatories.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgSignatories.Dock = DockStyle.Fill;
            dgSignatories.Location = new Point(4, 4);
            dgSignatories.Name = "dgSignatories";
            dgSignatories.RowTemplate.Height = 25;
            dgSignatories.Size = new Size(756, 333);
            dgSignatories.TabIndex = 9;
            dgSignatories.SelectionChanged += dgSignatories_SelectionChanged;
            // 
            // statusStrip1
            // 
            statusStrip1.Items.AddRange(new ToolStripItem[] { toolStripStatusLabel1, lblRcrds, toolStripStatusLabel2, toolStripStatusLabel3, lblCreatedAt, toolStripStatusLabel5, toolStripStatusLabel6, lblUpdatedAt });
            statusStrip1.Location = new Point(0, 407);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new Size(764, 22);
            statusStrip1.TabIndex = 11;
            statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            toolStripStatusLabel1.Size = new Size(52, 17);
            toolStripStatusLabel1.Text = "Records:";
            // 
            // lblRcrds
            // 
            lblRcrds.Name = "lblRcrds";
            lblRcrds.Size = new Size(13, 17);
            lblRcrds.Text = "0";
            // 
            // toolStripStatusLabel2
            // 
            toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            toolStripStatusLabel2.Size = new Size(487, 17);
            toolStripStatusLabel2.Spring = true;
            // 
            // toolStripStatusLabel3
            // 
            toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            toolStripStatusLabel3.Size = new Size(64, 17);
            toolStripStatusLabel3.Text = "Created at:";
            // 
            // lblCreatedAt
            // 
            lblCreatedAt.Name = "lblCreatedAt";
            lblCreatedAt.Size = new Size(12, 17);
            lblCreatedAt.Text = "-";
            // 
            // toolStripStatusLabel5
            // 
            toolStripStatusLabel5.ForeColor = SystemColors.ControlDarkDark;
            toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            toolStripStatusLabel5.Size = new Size(10, 17);
            toolStripStatusLabel5.Text = "|";
            toolStripStatusLabel5.TextAlign = ContentAlignment.MiddleRight;
            // 
            // toolStripStatusLabel6
            // 
            toolStripStatusLabel6.Name = "toolStripStatusLabel6";
            toolStripStatusLabel6.Size = new Size(68, 17);
            toolStripStatusLabel6.Text = "Updated at:";
            // 
            // lblUpdatedAt
            // 
            lblUpdatedAt.Name = "lblUpdatedAt";
            lblUpdatedAt.Size = new Size(12, 17);
            lblUpdatedAt.Text = "-";
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.Location = new Point(0, 66);
            splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(dgSignatories);
            splitContainer1.Panel1.Padding = new Padding(4);
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(textBoxReportsToSign);
            splitContainer1.Panel2.Padding = new Padding(4);
            splitContainer1.Panel2Collapsed = true;
            splitContainer1.Size = new Size(764, 341);
            splitContainer1.SplitterDistance = 490;
            splitContainer1.TabIndex = 12;
            // 
            // textBoxReportsToSign
            // 
            textBoxReportsToSign.BorderStyle = BorderStyle.FixedSingle;
            textBoxReportsToSign.Dock = DockStyle.Fill;
            textBoxReportsToSign.Location = new Point(4, 4);
            textBoxReportsToSign.Multiline = true;
            textBoxReportsToSign.Name = "textBoxReportsToSign";
            textBoxReportsToSign.ReadOnly = true;
            textBoxReportsToSign.Size = new Size(88, 92);
            textBoxReportsToSign.TabIndex = 0;
            // 
            // toolStrip1
            // 
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new ToolStripItem[] { tlStrpCmbxRowFilter, tlStrpBtnDoc });
            toolStrip1.Location = new Point(0, 35);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Padding = new Padding(4);
            toolStrip1.Size = new Size(764, 31);
            toolStrip1.TabIndex = 13;
            toolStrip1.Text = "toolStrip1";
            // 
            // tlStrpCmbxRowFilter
            // 
            tlStrpCmbxRowFilter.DropDownStyle = ComboBoxStyle.DropDownList;
            tlStrpCmbxRowFilter.FlatStyle = FlatStyle.Flat;
            tlStrpCmbxRowFilter.Items.AddRange(new object[] { "Limit to 50 rows", "Limit to 100 rows", "Limit to 200 rows", "Limit to 300 rows" });
            tlStrpCmbxRowFilter.Name = "tlStrpCmbxRowFilter";
            tlStrpCmbxRowFilter.Size = new Size(121, 23);
            tlStrpCmbxRowFilter.SelectedIndexChanged += tlStrpCmbxRowFilter_SelectedIndexChanged;
            // 
            // tlStrpBtnDoc
            // 
            tlStrpBtnDoc.Alignment = ToolStripItemAlignment.Right;
            tlStrpBtnDoc.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tlStrpBtnDoc.Image = (Image)resources.GetObject("tlStrpBtnDoc.Image");
            tlStrpBtnDoc.ImageTransparentColor = Color.Magenta;
            tlStrpBtnDoc.Name = "tlStrpBtnDoc";
            tlStrpBtnDoc.Size = new Size(23, 20);
            tlStrpBtnDoc.Text = "toolStripButton1";
            tlStrpBtnDoc.Click += tlStrpBtnDoc_Click;
            // 
            // frmSignatories
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(764, 429);
            Controls.Add(splitContainer1);
            Controls.Add(statusStrip1);
            Controls.Add(toolStrip1);
            Controls.Add(toolLand);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmSignatories";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Settings > Signatories";
            Load += frmSignatories_Load;
            toolLand.ResumeLayout(false);
            toolLand.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgSignatories).EndInit();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        private IContainer components;
        private ToolStripButton btnAdd;
        private ToolStripButton btnEdit;
        private ToolStripButton btnDelete;
        private DataGridView dgSignatories;
        private StatusStrip statusStrip1;
        private SplitContainer splitContainer1;
        /// <summary>
        /// Read-only and multiline. It is cleared or rewritten on every selection change.
        /// </summary>
        private TextBox textBoxReportsToSign;
        private ToolStrip toolStrip1;
        /// <summary>
        /// Its item texts must match the keys in GetSelectedRowLimit exactly. DropDownList stops
        /// users from typing other values.
        /// </summary>
        private ToolStripComboBox tlStrpCmbxRowFilter;
        /// <summary>
        /// Toggles Panel2 of splitContainer1, which holds the reports text box.
        /// </summary>
        private ToolStripButton tlStrpBtnDoc;
        private ToolStripTextBox tStrpTxtSrch;
        private ToolStripButton tStrpBtnSrch;
        private ToolStrip toolLand;
        private ToolStripStatusLabel toolStripStatusLabel1;
        /// <summary>
        /// Shows the number of rows currently in the grid, as set at the end of LoadSignatories.
        /// </summary>
        private ToolStripStatusLabel lblRcrds;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripStatusLabel toolStripStatusLabel3;
        /// <summary>
        /// Filled by Helper.ShowRecordTimestamp from grid column 3.
        /// </summary>
        private ToolStripStatusLabel lblCreatedAt;
        private ToolStripStatusLabel toolStripStatusLabel5;
        private ToolStripStatusLabel toolStripStatusLabel6;
        /// <summary>
        /// Filled by Helper.ShowRecordTimestamp from grid column 4.
        /// </summary>
        private ToolStripStatusLabel lblUpdatedAt;
        #endregion UI controls
    }
}
