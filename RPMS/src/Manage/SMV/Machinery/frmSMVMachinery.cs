/*
 * A Windows Forms screen that maintains two lists, kinds of machinery and machinery assessment
 * levels, each on its own page of a tab control. The two radio buttons on the left panel pick the
 * page: either one routes through TabSelection, which switches the page, sets the caption and
 * reloads that page's grid from its repository. Add and edit open modal child forms that are given
 * a reference to this form. The grid reload methods are internal rather than private. Delete
 * gathers the ids of the selected rows into model objects, sends them to the repository in one
 * call, then reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace RPMS.Views.Manage.SMV.Machinery
{
    public class frmSMVMachinery : Form
    {
        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private TabControl tabControlMachinery;
        private TabPage tabPageKindOfMachinery;
        private ToolStrip toolStrip1;
        private ToolStripButton btnAddKindsOfMachinery;
        private ToolStripButton btnEditKindsOfMachinery;
        private ToolStripButton btnDeleteKindsOfMachinery;
        private DataGridView dgKindsOfMachinery;
        private TabPage tabPageMachineryAssessmentLevel;
        private DataGridView dgMachineryAssessmentLevel;
        private ToolStrip toolStrip2;
        private ToolStripButton btnAddMachineryAssessmentLevel;
        private ToolStripButton btnEditMachineryAssessmentLevel;
        private ToolStripButton btnDeleteMachineryAssessmentLevel;
        private RadioButton radBtnKindsOfMachinery;
        private RadioButton radBtnMachineryAssessmentLevel;
        public frmSMVMachinery()
        {
            InitializeComponent();
            Helper.LoadFormIcon(this);
        }

        /// <summary>
        /// Both radio handlers call this. It decides by which radio is now checked, not by which
        /// one raised the event, so either handler lands on the same page.
        /// </summary>
        private void TabSelection()
        {
            // If neither radio is checked, no page is chosen and nothing is loaded.
            if (radBtnKindsOfMachinery.Checked)
            {
                tabControlMachinery.SelectedTab = tabPageKindOfMachinery;
                this.Text = "Kinds of Machinery";
                LoadKindsOfMachineryRecords();
            }
            else if (radBtnMachineryAssessmentLevel.Checked)
            {
                tabControlMachinery.SelectedTab = tabPageMachineryAssessmentLevel;
                this.Text = "Machinery Assesment Level";
                LoadMachineryAssessmentLevelRecords();
            }

        }

        private void radBtnKindsOfMachinery_CheckedChanged(object sender, EventArgs e)
        {
            TabSelection();
        }

        private void radBtnMachineryAssessmentLevel_CheckedChanged(object sender, EventArgs e)
        {
            TabSelection();
        }

        /// <summary>
        /// InitializeComponent sets the kinds radio to checked before its CheckedChanged handler is
        /// attached, so no event fires during setup. This call is what loads the first page. The
        /// button state is set for both grids, including the assessment grid, which has not been
        /// loaded yet.
        /// </summary>
        private void frmSMVMachinery_Load(object sender, EventArgs e)
        {
            TabSelection();
            Helper.EnableDisableToolStripButtons(dgKindsOfMachinery, btnEditKindsOfMachinery, btnDeleteKindsOfMachinery);
            Helper.EnableDisableToolStripButtons(dgMachineryAssessmentLevel, btnEditMachineryAssessmentLevel, btnDeleteMachineryAssessmentLevel);
        }

        private void btnAddKindsOfMachinery_Click(object sender, EventArgs e)
        {
            KindsOfMachinery.frmAddKindsOfMachinery frmChildForm = new KindsOfMachinery.frmAddKindsOfMachinery(this);
            frmChildForm.ShowDialog();


        }

        private void btnEditKindsOfMachinery_Click(object sender, EventArgs e)
        {
            int rowIndex;
            int id;

            // The id comes from the row holding the current cell. When several rows are selected,
            // that is just one of them.
            rowIndex = dgKindsOfMachinery.CurrentCell.RowIndex;
            id = Convert.ToInt32(dgKindsOfMachinery.Rows[rowIndex].Cells["id"].Value);
            KindsOfMachinery.frmEditKindsOfMachinery frmChildForm = new KindsOfMachinery.frmEditKindsOfMachinery(this);
            // The id is set before ShowDialog, so the child form already has it while it opens.
            frmChildForm.kindOfMachineryId = id;
            frmChildForm.ShowDialog();

        }

        internal void LoadKindsOfMachineryRecords()
        {
            var data = Data.Factory.MachineryKindsRepository().GetRecords();
            HelperLoadRecords.KindsOfMachineryDatagridView(data, dgKindsOfMachinery);

            // Clearing the selection after binding leaves no row selected, and SelectionChanged
            // then updates the edit and delete buttons to match.
            dgKindsOfMachinery.ClearSelection();
        }

        private void dgKindsOfMachinery_SelectionChanged(object sender, EventArgs e)
        {
            Helper.EnableDisableToolStripButtons(dgKindsOfMachinery, btnEditKindsOfMachinery, btnDeleteKindsOfMachinery);
        }

        private void btnDeleteKindsOfMachinery_Click(object sender, EventArgs e)
        {
            // With nothing selected the count is zero, and the click does nothing.
            int deleteItem = dgKindsOfMachinery.SelectedRows.Count;
            try
            {
                if (deleteItem > 0)
                {

                    if (Helper.MessageBoxConfirmDelete(deleteItem) == true)
                    {
                        List<Domain.Models.MachineryKindsModel> list = new List<Domain.Models.MachineryKindsModel>();
                        foreach (DataGridViewRow row in dgKindsOfMachinery.SelectedRows)
                        {
                            // The cell value is read as text and parsed as a short, the type of
                            // the model's Id.
                            short id = Convert.ToInt16(row.Cells["id"].Value.ToString());
                            list.Add(new Domain.Models.MachineryKindsModel { Id = id });

                        }
                        // All selected ids go to the repository in a single Delete call, and then
                        // the grid is rebuilt from fresh records.
                        Data.Factory.MachineryKindsRepository().Delete(list);
                        LoadKindsOfMachineryRecords();

                    }

                }

            }
            catch (Exception ex)
            {
                // A failure in parsing, confirming, deleting or reloading ends up here and is
                // shown as an error message.
                Helper.MessageBoxError(ex.Message);
            }

        }

        /// <summary>
        /// Copies the repository's view rows into a new table whose columns are added by name only,
        /// so every column is stored as a string. For example, a stored percentage of 0.15 becomes
        /// "15%".
        /// </summary>
        private System.Data.DataTable MachineryAssessmentLevelDatatable()
        {

            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("id");
            dt.Columns.Add("actual_use_codes_id");
            dt.Columns.Add("actual_use_code");
            dt.Columns.Add("actual_use");
            dt.Columns.Add("actual_use_is_government");
            dt.Columns.Add("assessment_level_percentage");
            dt.Columns.Add("gr_year");

            foreach (System.Data.DataRow row in Data.Factory.MachineryAssessmentLevelRepository().GetViewRecords().Rows)
            {
                int id = Convert.ToInt32(row["id"]);
                int actual_use_codes_id = Convert.ToInt32(row["actual_use_codes_id"]);
                string actual_use_code = row["actual_use_code"].ToString();
                string actual_use = row["actual_use"].ToString();
                bool actyal_use_is_government = Convert.ToBoolean(row["actual_use_is_government"]);
                // The stored value is a fraction, so it is multiplied by 100 here. The escaped %
                // in the format below is printed as a literal sign and does no further scaling.
                // The "0" pattern rounds to a whole number, so 0.125 shows as "13%".
                decimal assessment_level_percentage = Convert.ToDecimal(row["assessment_level_percentage"]) * 100;
                short gr_Year = Convert.ToInt16(row["gr_year"]);

                object[] obj = {
                    id,
                    actual_use_codes_id,
                    actual_use_code,
                    actual_use,
                    actyal_use_is_government,
                    assessment_level_percentage.ToString("0\\%"),
                    gr_Year


                };

                dt.Rows.Add(obj);
            }
            return dt;

        }

        /// <summary>
        /// Building the table can throw on a bad conversion. The error is shown and the grid keeps
        /// its previous contents.
        /// </summary>
        internal void LoadMachineryAssessmentLevelRecords()
        {
            try
            {
                var dt = MachineryAssessmentLevelDatatable();
                HelperLoadRecords.MachineryAssessmentLevelDatagridView(dt, dgMachineryAssessmentLevel);
                dgMachineryAssessmentLevel.ClearSelection();

            }
            catch (Exception ex)
            {

                Helper.MessageBoxError(ex.Message);
            }
        }

        private void dgMachineryAssessmentLevel_SelectionChanged(object sender, EventArgs e)
        {
            Helper.EnableDisableToolStripButtons(dgMachineryAssessmentLevel, btnEditMachineryAssessmentLevel, btnDeleteMachineryAssessmentLevel);
        }

        private void btnAddMachineryAssessmentLevel_Click(object sender, EventArgs e)
        {
            MachineryAssesmentLevel.frmAddMachineryAssessmentLevel frmChildForm = new MachineryAssesmentLevel.frmAddMachineryAssessmentLevel(this);
            frmChildForm.ShowDialog();

        }

        private void btnEditMachineryAssessmentLevel_Click(object sender, EventArgs e)
        {
            // The child form is created before the current row is read. The id is assigned to it
            // before ShowDialog, the same order as the kinds edit.
            MachineryAssesmentLevel.frmEditMachineryAssessmentLevel frmChildForm = new MachineryAssesmentLevel.frmEditMachineryAssessmentLevel(this);
            int rowIndex;
            int id;

            rowIndex = dgMachineryAssessmentLevel.CurrentCell.RowIndex;
            id = Convert.ToInt32(dgMachineryAssessmentLevel.Rows[rowIndex].Cells["id"].Value);
            frmChildForm.machineryAssessmentLevelId = id;
            frmChildForm.ShowDialog();

        }

        private void btnDeleteMachineryAssessmentLevel_Click(object sender, EventArgs e)
        {
            int deleteItem = dgMachineryAssessmentLevel.SelectedRows.Count;
            try
            {
                if (deleteItem > 0)
                {

                    if (Helper.MessageBoxConfirmDelete(deleteItem) == true)
                    {
                        List<Domain.Models.MachineryAssessmentLevelModel> list = new List<Domain.Models.MachineryAssessmentLevelModel>();
                        foreach (DataGridViewRow row in dgMachineryAssessmentLevel.SelectedRows)
                        {
                            // Ids are parsed as a byte to match this model's Id. A value above 255
                            // throws OverflowException, which the catch below shows as an error.
                            byte id = Convert.ToByte(row.Cells["id"].Value.ToString());
                            list.Add(new Domain.Models.MachineryAssessmentLevelModel { Id = id });

                        }
                        // The reload after Delete also clears the selection, so the edit and
                        // delete buttons are updated again.
                        Data.Factory.MachineryAssessmentLevelRepository().Delete(list);
                        LoadMachineryAssessmentLevelRecords();

                    }

                }

            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }

        }

        /// <summary>
        /// Disposes the designer's component container, if one was created, before the base form
        /// disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The tab strip is hidden by setting ItemSize to one pixel high with SizeMode Fixed. The
        /// radio buttons drawn as flat buttons are the only way to switch pages.
        /// </summary>
        private void InitializeComponent()
        {
            panel1 = new Panel();
            radBtnMachineryAssessmentLevel = new RadioButton();
            radBtnKindsOfMachinery = new RadioButton();
            tabControlMachinery = new TabControl();
            tabPageKindOfMachinery = new TabPage();
            dgKindsOfMachinery = new DataGridView();
            toolStrip1 = new ToolStrip();
            btnAddKindsOfMachinery = new ToolStripButton();
            btnEditKindsOfMachinery = new ToolStripButton();
            btnDeleteKindsOfMachinery = new ToolStripButton();
            tabPageMachineryAssessmentLevel = new TabPage();
            dgMachineryAssessmentLevel = new DataGridView();
            toolStrip2 = new ToolStrip();
            btnAddMachineryAssessmentLevel = new ToolStripButton();
            btnEditMachineryAssessmentLevel = new ToolStripButton();
            btnDeleteMachineryAssessmentLevel = new ToolStripButton();
            panel1.SuspendLayout();
            tabControlMachinery.SuspendLayout();
            tabPageKindOfMachinery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgKindsOfMachinery).BeginInit();
            toolStrip1.SuspendLayout();
            tabPageMachineryAssessmentLevel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgMachineryAssessmentLevel).BeginInit();
            toolStrip2.SuspendLayout();
            SuspendLayout();
            //
            // panel1
            //
            panel1.BackColor = Color.White;
            panel1.Controls.Add(radBtnMachineryAssessmentLevel);
            panel1.Controls.Add(radBtnKindsOfMachinery);
            panel1.Dock = DockStyle.Left;
            panel1.Location = new Point(0, 0);
            panel1.Margin = new Padding(0);
            panel1.Name = "panel1";
            panel1.Size = new Size(213, 450);
            panel1.TabIndex = 0;
            //
            // radBtnMachineryAssessmentLevel
            //
            radBtnMachineryAssessmentLevel.Appearance = Appearance.Button;
            radBtnMachineryAssessmentLevel.Cursor = Cursors.Hand;
            radBtnMachineryAssessmentLevel.FlatAppearance.BorderSize = 0;
            radBtnMachineryAssessmentLevel.FlatAppearance.CheckedBackColor = SystemColors.Control;
            radBtnMachineryAssessmentLevel.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
            radBtnMachineryAssessmentLevel.FlatStyle = FlatStyle.Flat;
            radBtnMachineryAssessmentLevel.Location = new Point(0, 33);
            radBtnMachineryAssessmentLevel.Margin = new Padding(0);
            radBtnMachineryAssessmentLevel.Name = "radBtnMachineryAssessmentLevel";
            radBtnMachineryAssessmentLevel.Size = new Size(213, 24);
            radBtnMachineryAssessmentLevel.TabIndex = 1;
            radBtnMachineryAssessmentLevel.Text = "Machinery Assesment Level";
            radBtnMachineryAssessmentLevel.UseVisualStyleBackColor = true;
            radBtnMachineryAssessmentLevel.CheckedChanged += radBtnMachineryAssessmentLevel_CheckedChanged;
            //
            // radBtnKindsOfMachinery
            //
            radBtnKindsOfMachinery.Appearance = Appearance.Button;
            radBtnKindsOfMachinery.Checked = true;
            radBtnKindsOfMachinery.Cursor = Cursors.Hand;
            radBtnKindsOfMachinery.FlatAppearance.BorderSize = 0;
            radBtnKindsOfMachinery.FlatAppearance.CheckedBackColor = SystemColors.Control;
            radBtnKindsOfMachinery.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
            radBtnKindsOfMachinery.FlatStyle = FlatStyle.Flat;
            radBtnKindsOfMachinery.Location = new Point(0, 9);
            radBtnKindsOfMachinery.Margin = new Padding(0);
            radBtnKindsOfMachinery.Name = "radBtnKindsOfMachinery";
            radBtnKindsOfMachinery.Size = new Size(213, 24);
            radBtnKindsOfMachinery.TabIndex = 1;
            radBtnKindsOfMachinery.TabStop = true;
            radBtnKindsOfMachinery.Text = "Kinds of Machinery";
            radBtnKindsOfMachinery.UseVisualStyleBackColor = true;
            radBtnKindsOfMachinery.CheckedChanged += radBtnKindsOfMachinery_CheckedChanged;
            //
            // tabControlMachinery
            //
            tabControlMachinery.Appearance = TabAppearance.FlatButtons;
            tabControlMachinery.Controls.Add(tabPageKindOfMachinery);
            tabControlMachinery.Controls.Add(tabPageMachineryAssessmentLevel);
            tabControlMachinery.Dock = DockStyle.Fill;
            tabControlMachinery.ItemSize = new Size(0, 1);
            tabControlMachinery.Location = new Point(213, 0);
            tabControlMachinery.Margin = new Padding(0);
            tabControlMachinery.Name = "tabControlMachinery";
            tabControlMachinery.Padding = new Point(0, 0);
            tabControlMachinery.SelectedIndex = 0;
            tabControlMachinery.Size = new Size(797, 450);
            tabControlMachinery.SizeMode = TabSizeMode.Fixed;
            tabControlMachinery.TabIndex = 1;
            //
            // tabPageKindOfMachinery
            //
            tabPageKindOfMachinery.Controls.Add(dgKindsOfMachinery);
            tabPageKindOfMachinery.Controls.Add(toolStrip1);
            tabPageKindOfMachinery.Location = new Point(4, 5);
            tabPageKindOfMachinery.Margin = new Padding(0);
            tabPageKindOfMachinery.Name = "tabPageKindOfMachinery";
            tabPageKindOfMachinery.Size = new Size(789, 441);
            tabPageKindOfMachinery.TabIndex = 0;
            tabPageKindOfMachinery.Text = "Kinds Of Machinery";
            tabPageKindOfMachinery.UseVisualStyleBackColor = true;
            //
            // dgKindsOfMachinery
            //
            dgKindsOfMachinery.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgKindsOfMachinery.Dock = DockStyle.Fill;
            dgKindsOfMachinery.Location = new Point(0, 46);
            dgKindsOfMachinery.Name = "dgKindsOfMachinery";
            dgKindsOfMachinery.RowTemplate.Height = 25;
            dgKindsOfMachinery.Size = new Size(789, 395);
            dgKindsOfMachinery.TabIndex = 1;
            dgKindsOfMachinery.SelectionChanged += dgKindsOfMachinery_SelectionChanged;
            //
            // toolStrip1
            //
            toolStrip1.BackColor = SystemColors.Control;
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new ToolStripItem[] {
            btnAddKindsOfMachinery,
            btnEditKindsOfMachinery,
            btnDeleteKindsOfMachinery});
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(789, 46);
            toolStrip1.TabIndex = 0;
            toolStrip1.Text = "toolStrip1";
            //
            // btnAddKindsOfMachinery
            //
            btnAddKindsOfMachinery.Image = Properties.Resources.add24;
            btnAddKindsOfMachinery.ImageScaling = ToolStripItemImageScaling.None;
            btnAddKindsOfMachinery.ImageTransparentColor = Color.Magenta;
            btnAddKindsOfMachinery.Name = "btnAddKindsOfMachinery";
            btnAddKindsOfMachinery.Size = new Size(42, 43);
            btnAddKindsOfMachinery.Text = "Add...";
            btnAddKindsOfMachinery.TextImageRelation = TextImageRelation.ImageAboveText;
            btnAddKindsOfMachinery.Click += btnAddKindsOfMachinery_Click;
            //
            // btnEditKindsOfMachinery
            //
            btnEditKindsOfMachinery.Image = Properties.Resources.edit24;
            btnEditKindsOfMachinery.ImageScaling = ToolStripItemImageScaling.None;
            btnEditKindsOfMachinery.ImageTransparentColor = Color.Magenta;
            btnEditKindsOfMachinery.Name = "btnEditKindsOfMachinery";
            btnEditKindsOfMachinery.Size = new Size(40, 43);
            btnEditKindsOfMachinery.Text = "Edit...";
            btnEditKindsOfMachinery.TextImageRelation = TextImageRelation.ImageAboveText;
            btnEditKindsOfMachinery.Click += btnEditKindsOfMachinery_Click;
            //
            // btnDeleteKindsOfMachinery
            //
            btnDeleteKindsOfMachinery.Image = Properties.Resources.delete24;
            btnDeleteKindsOfMachinery.ImageScaling = ToolStripItemImageScaling.None;
            btnDeleteKindsOfMachinery.ImageTransparentColor = Color.Magenta;
            btnDeleteKindsOfMachinery.Name = "btnDeleteKindsOfMachinery";
            btnDeleteKindsOfMachinery.Size = new Size(44, 43);
            btnDeleteKindsOfMachinery.Text = "Delete";
            btnDeleteKindsOfMachinery.TextImageRelation = TextImageRelation.ImageAboveText;
            btnDeleteKindsOfMachinery.Click += btnDeleteKindsOfMachinery_Click;
            //
            // tabPageMachineryAssessmentLevel
            //
            tabPageMachineryAssessmentLevel.Controls.Add(dgMachineryAssessmentLevel);
            tabPageMachineryAssessmentLevel.Controls.Add(toolStrip2);
            tabPageMachineryAssessmentLevel.Location = new Point(4, 5);
            tabPageMachineryAssessmentLevel.Margin = new Padding(0);
            tabPageMachineryAssessmentLevel.Name = "tabPageMachineryAssessmentLevel";
            tabPageMachineryAssessmentLevel.Size = new Size(789, 441);
            tabPageMachineryAssessmentLevel.TabIndex = 1;
            tabPageMachineryAssessmentLevel.Text = "Machinery Assessment Level";
            tabPageMachineryAssessmentLevel.UseVisualStyleBackColor = true;
            //
            // dgMachineryAssessmentLevel
            //
            dgMachineryAssessmentLevel.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgMachineryAssessmentLevel.Dock = DockStyle.Fill;
            dgMachineryAssessmentLevel.Location = new Point(0, 46);
            dgMachineryAssessmentLevel.Name = "dgMachineryAssessmentLevel";
            dgMachineryAssessmentLevel.RowTemplate.Height = 25;
            dgMachineryAssessmentLevel.Size = new Size(789, 395);
            dgMachineryAssessmentLevel.TabIndex = 3;
            dgMachineryAssessmentLevel.SelectionChanged += dgMachineryAssessmentLevel_SelectionChanged;
            //
            // toolStrip2
            //
            toolStrip2.BackColor = SystemColors.Control;
            toolStrip2.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip2.Items.AddRange(new ToolStripItem[] {
            btnAddMachineryAssessmentLevel,
            btnEditMachineryAssessmentLevel,
            btnDeleteMachineryAssessmentLevel});
            toolStrip2.Location = new Point(0, 0);
            toolStrip2.Name = "toolStrip2";
            toolStrip2.Size = new Size(789, 46);
            toolStrip2.TabIndex = 2;
            toolStrip2.Text = "toolStrip2";
            //
            // btnAddMachineryAssessmentLevel
            //
            btnAddMachineryAssessmentLevel.Image = Properties.Resources.add24;
            btnAddMachineryAssessmentLevel.ImageScaling = ToolStripItemImageScaling.None;
            btnAddMachineryAssessmentLevel.ImageTransparentColor = Color.Magenta;
            btnAddMachineryAssessmentLevel.Name = "btnAddMachineryAssessmentLevel";
            btnAddMachineryAssessmentLevel.Size = new Size(42, 43);
            btnAddMachineryAssessmentLevel.Text = "Add...";
            btnAddMachineryAssessmentLevel.TextImageRelation = TextImageRelation.ImageAboveText;
            btnAddMachineryAssessmentLevel.Click += btnAddMachineryAssessmentLevel_Click;
            //
            // btnEditMachineryAssessmentLevel
            //
            btnEditMachineryAssessmentLevel.Image = Properties.Resources.edit24;
            btnEditMachineryAssessmentLevel.ImageScaling = ToolStripItemImageScaling.None;
            btnEditMachineryAssessmentLevel.ImageTransparentColor = Color.Magenta;
            btnEditMachineryAssessmentLevel.Name = "btnEditMachineryAssessmentLevel";
            btnEditMachineryAssessmentLevel.Size = new Size(40, 43);
            btnEditMachineryAssessmentLevel.Text = "Edit...";
            btnEditMachineryAssessmentLevel.TextImageRelation = TextImageRelation.ImageAboveText;
            btnEditMachineryAssessmentLevel.Click += btnEditMachineryAssessmentLevel_Click;
            //
            // btnDeleteMachineryAssessmentLevel
            //
            btnDeleteMachineryAssessmentLevel.Image = Properties.Resources.delete24;
            btnDeleteMachineryAssessmentLevel.ImageScaling = ToolStripItemImageScaling.None;
            btnDeleteMachineryAssessmentLevel.ImageTransparentColor = Color.Magenta;
            btnDeleteMachineryAssessmentLevel.Name = "btnDeleteMachineryAssessmentLevel";
            btnDeleteMachineryAssessmentLevel.Size = new Size(44, 43);
            btnDeleteMachineryAssessmentLevel.Text = "Delete";
            btnDeleteMachineryAssessmentLevel.TextImageRelation = TextImageRelation.ImageAboveText;
            btnDeleteMachineryAssessmentLevel.Click += btnDeleteMachineryAssessmentLevel_Click;
            //
            // frmSMVMachinery
            //
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            ClientSize = new Size(1010, 450);
            Controls.Add(tabControlMachinery);
            Controls.Add(panel1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new Size(1026, 489);
            Name = "frmSMVMachinery";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Machinery";
            Load += frmSMVMachinery_Load;
            panel1.ResumeLayout(false);
            tabControlMachinery.ResumeLayout(false);
            tabPageKindOfMachinery.ResumeLayout(false);
            tabPageKindOfMachinery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgKindsOfMachinery).EndInit();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            tabPageMachineryAssessmentLevel.ResumeLayout(false);
            tabPageMachineryAssessmentLevel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgMachineryAssessmentLevel).EndInit();
            toolStrip2.ResumeLayout(false);
            toolStrip2.PerformLayout();
            ResumeLayout(false);
        }
    }
}
