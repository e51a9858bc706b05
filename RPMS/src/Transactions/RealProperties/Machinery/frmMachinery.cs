/*
 * Drives machinery property records through a toolbar, moving the buttons between a browse state
 * and an active new or edit state. Save branches on uc.isEdit: it either inserts a new record or
 * updates the loaded one through Factory.RealPropertiesRepository, and Delete removes the record
 * by uc.rptId. The search dialog is given this form, and LoadProperty is internal, so code outside
 * the form can ask it to show a chosen record. uc.hasActiveProcess, set when New or Edit starts,
 * is what the closing check reads.
 */
using RPMS.Data;
using MySql.Data.MySqlClient;
using RPMS.Domain.Models;
using RPMS.Views.Reports;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

namespace RPMS.Views.Transactions.RealProperties.Machinery
{
    /// <summary>
    /// Toolbar shell around ucMachinery. It switches the buttons between a browse state and an
    /// active new or edit state, while the control holds the data and the isEdit and
    /// hasActiveProcess flags.
    /// </summary>
    public class frmMachinery : Form
    {
        /// <summary>
        /// The form keeps no record state of its own. Ids, mode flags and field values are all read
        /// from and written to this control.
        /// </summary>
        ucMachinery uc;

        public frmMachinery()
        {
            InitializeComponent();
            // The designer creates ucMachinery1, and uc is a shorter name for that same instance.
            uc = ucMachinery1;
            Helper.LoadFormIcon(this);
        }

        #region "EVENTS"
        /// <summary>
        /// An exception from the startup sequence is shown as an error message rather than
        /// propagating out of the Load event.
        /// </summary>
        private void frmMachinery_Load(object sender, EventArgs e)
        {
            try
            {
                OnLoad();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                CreateNewRecord();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog is modal, so the toolbar state here stays as it is until the search
                // dialog closes.
                new frmSearchMachPrprty(this).ShowDialog();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // In edit mode, Cancel reloads the selected property and drops unsaved changes.
            // Otherwise the new entry is cleared and the toolbar goes back to its idle state.
            if (uc.isEdit)
            {
                LoadProperty();
            }
            else
            {
                uc.ResetForm();
                uc.SetReadonlyControls(true);
                btnNew.Enabled = true;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnSavePropery.Enabled = false;
                btnCancel.Enabled = false;
                btnSearch.Enabled = true;
                btnPrint.Enabled = false;
            }
        }

        /// <summary>
        /// Returns false when validation fails, and otherwise passes on the repository's result.
        /// The caller clears the form only on true, so the user's input survives a failed save.
        /// </summary>
        private bool InsertData()
        {
            // ValidateChildren runs every child's Validating handler. If any of them fails, the
            // collected errors are shown and nothing is written.
            if (!uc.ValidateChildren())
            {
                Helper.MessageBoxError(uc.GetFormErrors());
                return false;
            }

            // Each model is built from the control's field values at the moment Save is clicked,
            // not from values cached when the record was loaded.
            RealPropertiesModel realPropertiesModel = uc.RealPropertiesModel();
            MachineryPropertiesModel machineryPropertyModel = uc.MachineryPropertiesModel();
            // Unlike the other lists, previous assessments are read straight from the
            // sub-control's field instead of through a builder method on uc.
            List<PreviousAssessmentModel> previousAssessments = uc.ucPreviousAssessment.previousAssessmentModels;
            List<MachineryAppraisalModel> machineryAppraisals = uc.MachineryAppraisalModelList();
            List<MachineryPropertyAssessmentModel> machineryPropertyAssessments = uc.MachineryPropertyAssessmentModelList();

            // The main record, the machinery record and all three lists go to the repository in a
            // single call.
            return Factory.RealPropertiesRepository().InsertWithMachineryProperty(realPropertiesModel, machineryPropertyModel, previousAssessments, machineryAppraisals, machineryPropertyAssessments);
        }

        /// <summary>
        /// Builds the same five arguments as InsertData. It differs only in copying the loaded ids
        /// onto the two models before the repository call.
        /// </summary>
        private bool UpdateData()
        {
            if (!uc.ValidateChildren())
            {
                Helper.MessageBoxError(uc.GetFormErrors());
                return false;
            }

            RealPropertiesModel realPropertiesModel = uc.RealPropertiesModel();
            MachineryPropertiesModel machineryPropertyModel = uc.MachineryPropertiesModel();
            List<PreviousAssessmentModel> previousAssessments = uc.ucPreviousAssessment.previousAssessmentModels;
            List<MachineryAppraisalModel> machineryAppraisals = uc.MachineryAppraisalModelList();
            List<MachineryPropertyAssessmentModel> machineryPropertyAssessments = uc.MachineryPropertyAssessmentModelList();

            // The ids of the loaded records are set on the models here so the update targets the
            // stored rows.
            realPropertiesModel.Id = uc.rptId;
            machineryPropertyModel.Id = uc.machineryPropertyId;

            return Factory.RealPropertiesRepository().UpdatedWithMachineryProperty(realPropertiesModel, machineryPropertyModel, previousAssessments, machineryAppraisals, machineryPropertyAssessments);
        }

        private void btnSavePropery_Click(object sender, EventArgs e)
        {
            try
            {
                // isEdit picks the branch. It is false after CreateNewRecord, so a new entry is
                // inserted, not updated.
                if (!uc.isEdit)
                {
                    // If the insert returns false, no button changes, so Save and Cancel stay
                    // enabled and the user can correct the entry and try again.
                    if (InsertData())
                    {
                        Helper.MessageBoxSuccess("Property has been saved.");
                        uc.ResetForm();
                        uc.SetReadonlyControls(true);

                        btnNew.Enabled = true;
                        btnEdit.Enabled = false;
                        btnDelete.Enabled = false;
                        btnSavePropery.Enabled = false;
                        btnCancel.Enabled = false;
                        btnSearch.Enabled = true;
                        btnPrint.Enabled = false;
                    }
                }
                else
                {
                    if (UpdateData())
                    {
                        Helper.MessageBoxSuccess("Property has been updated.");

                        // After an update the record stays on screen, so Print is enabled again
                        // and Edit and Delete are left as they were. After an insert the form is
                        // cleared instead.
                        uc.SetReadonlyControls(true);

                        btnNew.Enabled = true;
                        btnSavePropery.Enabled = false;
                        btnCancel.Enabled = false;
                        btnSearch.Enabled = true;
                        btnPrint.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }
        #endregion EVENTS

        #region "METHODS"
        /// <summary>
        /// Starting state has nothing loaded and read-only fields, with only New and Search left
        /// usable.
        /// </summary>
        private void OnLoad()
        {
            // The control's own startup runs first, so the read-only switch and the button states
            // are applied on top of whatever it sets up.
            uc.OnLoad();

            uc.SetReadonlyControls(true);

            // btnNew and btnSearch are not touched here. They keep the ToolStripButton default of
            // Enabled true, which makes them the only usable buttons at start.
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;
            btnCancel.Enabled = false;
            btnSavePropery.Enabled = false;
        }

        private void CreateNewRecord()
        {
            // Trace of a New click: the fields unlock, only Save and Cancel stay enabled, then
            // isEdit is cleared before ResetForm empties the fields, and hasActiveProcess is
            // raised last.
            uc.SetReadonlyControls(false);

            btnNew.Enabled = false;
            btnSavePropery.Enabled = true;
            btnCancel.Enabled = true;
            btnSearch.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;

            // With isEdit false, Save inserts rather than updates. hasActiveProcess flags unsaved
            // work for the close check.
            uc.isEdit = false;
            uc.ResetForm();
            uc.hasActiveProcess = true;
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // Edit unlocks the fields of the record already on screen and switches to Save and
                // Cancel. Save will then branch on the isEdit value the control already holds.
                btnNew.Enabled = false;
                btnSavePropery.Enabled = true;
                btnCancel.Enabled = true;
                btnPrint.Enabled = false;
                btnSearch.Enabled = false;

                // This marks unsaved work, so closing the form while editing goes through the
                // confirmation check.
                uc.hasActiveProcess = true;

                uc.SetReadonlyControls(false);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // An id of 0 means no property is loaded, so no delete reaches the repository.
                if (uc.rptId == 0)
                {
                    MessageBox.Show("Something's wrong. Unable to delete this property. Please contact the application developer.", "Delete Property", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    return;
                }

                // The confirmation is only reached when a property id is loaded. Any answer other
                // than Yes leaves the record and the buttons untouched.
                DialogResult result = MessageBox.Show("Are you sure you want to delete this property?", "Delete Property", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (DialogResult.Yes == result)
                {
                    // If the repository throws, the lines after this call do not run, so the
                    // record stays on screen with its buttons still enabled.
                    Factory.RealPropertiesRepository().Delete(uc.rptId);

                    Helper.MessageBoxSuccess("Property has been deleted.");

                    // After a successful delete the fields are emptied and the toolbar returns to
                    // the New and Search state, because no record is loaded any more.
                    uc.ResetForm();

                    btnNew.Enabled = true;
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                    btnSavePropery.Enabled = false;
                    btnCancel.Enabled = false;
                    btnSearch.Enabled = true;
                    btnPrint.Enabled = false;
                }
            }
            catch (MySqlException myEx)
            {
                // MySQL error 1451 means a foreign key blocked deleting a parent row, so other
                // records still point at this property. Any other MySQL error shows its own
                // message.
                if (myEx.Number == 1451)
                {
                    Helper.MessageBoxError("Cannot delete record. Property was referenced to a record/s.");
                }
                else
                {
                    Helper.MessageBoxError(myEx.Message);
                }
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        /// <summary>
        /// Print is enabled only after LoadProperty or after a successful update, so both ids
        /// passed here come from a property that is on screen.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Both ids and the 'M' argument are passed unchanged to the TD and FAAS report
                // dialog.
                new frmTDandFAAS(uc.rptId, uc.machineryPropertyId, 'M').ShowDialog();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        /// <summary>
        /// Shows the selected property read-only with every browse action enabled, which is the
        /// same state Cancel returns to in edit mode.
        /// </summary>
        internal void LoadProperty()
        {
            // The control loads the selected record into its fields first. Locking the fields and
            // enabling the browse buttons follow, so the buttons never point at a half-loaded
            // record.
            uc.LoadSelectedMachineryProperty();

            uc.SetReadonlyControls(true);

            btnNew.Enabled = true;
            btnEdit.Enabled = true;
            btnDelete.Enabled = true;
            btnSavePropery.Enabled = false;
            btnCancel.Enabled = false;
            btnSearch.Enabled = true;
            btnPrint.Enabled = true;
        }

        /// <summary>
        /// This runs on every close request. If the helper throws, e.Cancel stays at its incoming
        /// value and the error is shown.
        /// </summary>
        private void frmMachinery_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Setting e.Cancel to true keeps the form open. The helper decides this from
                // hasActiveProcess, so closing in the middle of an entry can be stopped.
                e.Cancel = Helper.ConfirmFormClose(uc.hasActiveProcess);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        #endregion METHODS

        #region Designer
        private IContainer components;

        /// <summary>
        /// Designer-generated disposal. components is only disposed when it was created, and
        /// base.Dispose always runs.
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
        /// Builds the toolbar and the panel that hosts ucMachinery1, and wires the Click, Load and
        /// FormClosing handlers. AutoValidate is EnableAllowFocusChange, so a failed Validating
        /// handler does not trap focus. Errors are gathered instead when Save calls
        /// ValidateChildren.
        /// </summary>
        private void InitializeComponent()
        {
            toolStrip1 = new ToolStrip();
            btnNew = new ToolStripButton();
            btnEdit = new ToolStripButton();
            btnDelete = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            btnSavePropery = new ToolStripButton();
            btnCancel = new ToolStripButton();
            toolStripSeparator2 = new ToolStripSeparator();
            btnPrint = new ToolStripButton();
            btnSearch = new ToolStripButton();
            ucMachinery1 = new ucMachinery();
            panel1 = new Panel();
            toolStrip1.SuspendLayout();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // toolStrip1
            // 
            toolStrip1.BackColor = System.Drawing.SystemColors.Control;
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            toolStrip1.Items.AddRange(new ToolStripItem[] { btnNew, btnEdit, btnDelete, toolStripSeparator1, btnSavePropery, btnCancel, toolStripSeparator2, btnPrint, btnSearch });
            toolStrip1.Location = new System.Drawing.Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Padding = new Padding(4);
            toolStrip1.Size = new System.Drawing.Size(1059, 32);
            toolStrip1.TabIndex = 0;
            toolStrip1.Text = "toolStrip1";
            // 
            // btnNew
            // 
            btnNew.Image = RPMS.Properties.Resources.new24;
            btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnNew.Margin = new Padding(0);
            btnNew.Name = "btnNew";
            btnNew.Size = new System.Drawing.Size(55, 24);
            btnNew.Text = "&New";
            btnNew.Click += btnNew_Click;
            // 
            // btnEdit
            // 
            btnEdit.Image = RPMS.Properties.Resources.edit24;
            btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnEdit.Margin = new Padding(0);
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new System.Drawing.Size(51, 24);
            btnEdit.Text = "&Edit";
            btnEdit.Click += btnEdit_Click;
            // 
            // btnDelete
            // 
            btnDelete.Image = RPMS.Properties.Resources.delete24;
            btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnDelete.Margin = new Padding(0);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new System.Drawing.Size(64, 24);
            btnDelete.Text = "&Delete";
            btnDelete.Click += btnDelete_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 24);
            // 
            // btnSavePropery
            // 
            btnSavePropery.Image = RPMS.Properties.Resources.save24;
            btnSavePropery.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnSavePropery.Margin = new Padding(0);
            btnSavePropery.Name = "btnSavePropery";
            btnSavePropery.Size = new System.Drawing.Size(103, 24);
            btnSavePropery.Text = "&Save Property";
            btnSavePropery.Click += btnSavePropery_Click;
            // 
            // btnCancel
            // 
            btnCancel.Image = RPMS.Properties.Resources.cancel24;
            btnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnCancel.Margin = new Padding(0);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(67, 24);
            btnCancel.Text = "&Cancel";
            btnCancel.Click += btnCancel_Click;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(6, 24);
            // 
            // btnPrint
            // 
            btnPrint.Image = RPMS.Properties.Resources.printer24;
            btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnPrint.Margin = new Padding(0);
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new System.Drawing.Size(97, 24);
            btnPrint.Text = "&TD && FAAS...";
            btnPrint.Click += btnPrint_Click;
            // 
            // btnSearch
            // 
            btnSearch.Alignment = ToolStripItemAlignment.Right;
            btnSearch.Image = RPMS.Properties.Resources.find;
            btnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnSearch.Margin = new Padding(0);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new System.Drawing.Size(75, 24);
            btnSearch.Text = "&Search...";
            btnSearch.Click += btnSearch_Click;
            // 
            // ucMachinery1
            // 
            ucMachinery1.AutoSize = true;
            ucMachinery1.Dock = DockStyle.Fill;
            ucMachinery1.Location = new System.Drawing.Point(4, 4);
            ucMachinery1.Name = "ucMachinery1";
            ucMachinery1.Size = new System.Drawing.Size(1051, 577);
            ucMachinery1.TabIndex = 1;
            // 
            // panel1
            // 
            panel1.Controls.Add(ucMachinery1);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 32);
            panel1.Name = "panel1";
            panel1.Padding = new Padding(4);
            panel1.Size = new System.Drawing.Size(1059, 585);
            panel1.TabIndex = 2;
            // 
            // frmMachinery
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            ClientSize = new System.Drawing.Size(1059, 617);
            Controls.Add(panel1);
            Controls.Add(toolStrip1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmMachinery";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Transaction > Machinery";
            FormClosing += frmMachinery_FormClosing;
            Load += frmMachinery_Load;
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        private ToolStrip toolStrip1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btnSavePropery;
        private ToolStripButton btnCancel;
        private Panel panel1;
        /// <summary>
        /// These are internal, so other types in the same assembly can reach the control and these
        /// buttons directly.
        /// </summary>
        internal ucMachinery ucMachinery1;
        internal ToolStripButton btnNew;
        internal ToolStripButton btnEdit;
        internal ToolStripButton btnDelete;
        internal ToolStripButton btnPrint;
        private ToolStripButton btnSearch;
        #endregion Designer
    }
}
