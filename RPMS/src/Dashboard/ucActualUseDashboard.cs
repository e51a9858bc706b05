/*
 * Loads a per-actual-use summary into a grid on a background thread. For each actual-use record,
 * it counts the real properties and sums their assessed value for Helper.grYear, then binds the
 * table when the work finishes. OnLoad or InitiateData starts the worker, and TerminateProgress
 * asks it to stop. A stopped or failed run leaves the grid as it was, and the progress bar is
 * reset on each start and fed from the worker's progress events.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RPMS.Domain.Models;
using System.ComponentModel;
using System.Data;
using RPMS.Data;
using RPMS.Domain.Interfaces;

namespace RPMS.Views.Dashboard
{
    public partial class ucActualUseDashboard : UserControl
    {
        private IContainer components;
        internal GroupBox groupBox1;
        internal Panel panel1;
        internal DataGridView dgActualUse;
        internal ProgressBar progressBar1;
        internal BackgroundWorker backgroundWorker1;

        public ucActualUseDashboard()
        {
            InitializeComponent();
            Helper.DatagridDefaultStyle(dgActualUse, false);
        }
        internal void OnLoad()
        {
            InitiateData();
        }
        internal void TerminateProgress()
        {
            if (backgroundWorker1.IsBusy)
            {
                backgroundWorker1.CancelAsync();
            }
        }
        /// <summary>
        /// Ignores the call while a run is active, since BackgroundWorker throws if RunWorkerAsync
        /// is called when busy; the bar is zeroed so a rerun starts from empty.
        /// </summary>
        internal void InitiateData()
        {
            if (!backgroundWorker1.IsBusy)
            {
                progressBar1.Value = 0;
                backgroundWorker1.RunWorkerAsync();
            }
        }
        private DataTable DtActualUseDash()
        {
            return new DataTable()
            {
                Columns = { { "id", typeof(int)},{ "code", typeof(string)},
                {"actual_use", typeof(string)},{ "rpu_no", typeof(int)},
                    {"assessed_value", typeof(decimal)} }
            };
        }
        /// <summary>
        /// Runs off the UI thread and touches no controls; it only builds a new table and hands it
        /// back through e.Result to RunWorkerCompleted.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            DataTable dtActualUse = DtActualUseDash();
            DataTable records = Factory.ActualUseRepository().GetRecords();
            int records_number = records.Rows.Count;
            int counter = 0;
            foreach (DataRow row in records.Rows)
            {
                // Cancellation is checked once per record, so a stop request takes effect only
                // between one row's repository calls and the next.
                if (backgroundWorker1.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                int id = Convert.ToInt32(row["id"]);
                object code = row["code"];
                object actual_use = row["actual_use"];
                // Two repository calls per actual use, both filtered by the same Helper.grYear
                // value, so 20 codes mean 40 calls.
                int rpu_no = Factory.RealPropertiesRepository().CountPerActualUse(id, Helper.grYear);
                decimal assessed_value = Factory.RealPropertiesRepository().SumAssessedValuePerActualUse(id, Helper.grYear);

                DataRow inserRow = dtActualUse.NewRow();
                inserRow["id"] = id;
                inserRow["code"] = code;
                inserRow["actual_use"] = actual_use;
                inserRow["rpu_no"] = rpu_no;
                inserRow["assessed_value"] = assessed_value.ToString("N2");
                dtActualUse.Rows.Add(inserRow);
                counter++;
                // With 4 records, counter runs 1 to 4 against records_number 4, passed after each
                // row is added.
                Helper.ProgressCounter(backgroundWorker1, records_number, counter, "");
            }
            e.Result = dtActualUse;
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Reading e.Result after a cancelled or failed run throws, so these checks come first.
            if (e.Cancelled || e.Error != null) return;
            if (e.Result is not DataTable results) return;
            HelperLoadRecords.DatagridViewDashboardActualUse(dgActualUse, results);
            // Selects the top-left visible cell once the new rows are bound.
            dgActualUse.CurrentCell = dgActualUse.FirstDisplayedCell;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.panel1 = new Panel();
            this.dgActualUse = new DataGridView();
            this.progressBar1 = new ProgressBar();
            this.backgroundWorker1 = new BackgroundWorker();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.dgActualUse)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Margin = new Padding(0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(643, 567);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ACTUAL USE";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgActualUse);
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Font = new Font("Segoe UI", 9F);
            this.panel1.Location = new Point(3, 19);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(637, 545);
            this.panel1.TabIndex = 0;
            // 
            // dgActualUse
            // 
            this.dgActualUse.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgActualUse.Dock = DockStyle.Fill;
            this.dgActualUse.Location = new Point(0, 5);
            this.dgActualUse.Name = "dgActualUse";
            this.dgActualUse.RowTemplate.Height = 25;
            this.dgActualUse.ShowCellToolTips = false;
            this.dgActualUse.Size = new Size(637, 540);
            this.dgActualUse.TabIndex = 4;
            // 
            // progressBar1
            // 
            this.progressBar1.Dock = DockStyle.Top;
            this.progressBar1.Location = new Point(0, 0);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(637, 5);
            this.progressBar1.TabIndex = 5;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // ucActualUseDashboard
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "ucActualUseDashboard";
            this.Size = new Size(643, 567);
            this.groupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.dgActualUse)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
