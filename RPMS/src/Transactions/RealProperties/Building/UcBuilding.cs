/*
 * Backs a WinForms user control for entering or editing a building real-property record. The
 * caller sets isEdit, rptId and the other ids, then calls OnLoad, which prepares an assessment
 * table, fills lookup lists, generates the ARP number and PIN prefixes from the selected barangay,
 * and builds the grid columns. ResetForm clears every field and regenerates those values, and
 * SetReadonlyControls switches editing on or off. Validating handlers put their messages in
 * control Tags or in errorProvider1, and GetFormErrors gathers them into one message.
 * RealPropertiesModel and BuildingPropertiesModel then read the controls into models for saving.
 */
using RPMS.Data;
using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;
using RPMS.Helpers;
using System.ComponentModel;
using System.Data;

namespace RPMS.Views.Transactions.RealProperties.Building
{
    public partial class UcBuilding : UserControl
    {
        /// <summary>
        /// Ids of the record being worked on. Zero means none: ResetForm zeroes them outside edit
        /// mode, and an ownerId of 0 fails owner validation.
        /// </summary>
        internal int rptId, buildingPropertiesId, ownerId;
        /// <summary>
        /// Null when no land reference is chosen; BuildingPropertiesModel passes it as
        /// LandPropertiesId.
        /// </summary>
        internal int? landReferenceId = null;

        /// <summary>
        /// isEdit makes ResetForm keep the ids, makes the ARP duplicate check pass rptId, and lets
        /// checked date pickers stay enabled in read-only mode. isReadonly records the last value
        /// given to SetReadonlyControls.
        /// </summary>
        internal new bool isEdit, isReadonly;
        internal string transactionCode = string.Empty;
        internal string landReferenceTitle;
        /// <summary>
        /// ResetForm sets this back to false.
        /// </summary>
        internal bool hasActiveProcess;
        /// <summary>
        /// Holds classification, actual-use and market-value columns, which OnLoad adds.
        /// </summary>
        DataTable dtPropertyAssessment = new();
        /// <summary>
        /// Exposes the designer's ucPreviousAssessment1 under a readonly name. It can only be
        /// assigned after InitializeComponent has created that control.
        /// </summary>
        internal readonly ucPreviousAssessment ucPreviousAssessment;

        public UcBuilding()
        {
            InitializeComponent();
            ucPreviousAssessment = ucPreviousAssessment1;
        }

        internal void OnLoad()
        {
            // Skips all data loading while the form designer hosts the control, so repository and
            // server lookups don't run at design time.
            if (!DesignMode)
            {
                // Clear removes rows only; the columns are added again below.
                dtPropertyAssessment.Clear();
                dtPropertyAssessment.Columns.Add("ClassificationCodesId");
                dtPropertyAssessment.Columns.Add("ActualUseCodesId");
                dtPropertyAssessment.Columns.Add("Market Value");
                // 'B' marks a building, the same kind code that RealPropertiesModel writes as
                // PropertyKind. isEdit and rptId must already be set when this runs.
                ucPreviousAssessment.OnLoad(isEdit, 'B', rptId);

                // Barangays must load before GenerateARPNo and GeneratePin, because both read
                // cmbBarangay.SelectedValue.
                LoadBarangays();
                LoadTransactionCodes();
                LoadEffectivityQuarter();
                LoadSignatories();
                LoadStructuralMaterialCheckList();
                GenerateARPNo();
                GeneratePin();

                // Defaults the effectivity year to the current calendar year.
                nudEffectivityYear.Value = DateTime.Today.Year;
                Helper.DatagridDefaultStyle(dgBuildingDetails);
                Helper.DatagridDefaultStyle(dgAdditionalItems);
                Helper.DatagridDefaultStyle(dgPropertyAssessment);

                // Edit and Delete start disabled. SetReadonlyControls(false) enables them later.
                btnBuildingDetailsEdit.Enabled = false;
                btnBuildingDetailsDelete.Enabled = false;
                btnAdditionalItemsEdit.Enabled = false;
                btnAdditionalItemsDelete.Enabled = false;

                CreateDatagridViewColumnsBuildingDetails();
                CreateDatagridViewColumnsAdditionalItems();
                CreateDatagridViewColumnsPropertyAssessment();
            }
        }

        /// <summary>
        /// Combines three messages: the owner message kept in txtOwnerName.Tag, the ARP error on
        /// txtArpNoExtension, and the assessment message in dgPropertyAssessment.Tag. Each
        /// Validated handler resets its message to empty once its check passes.
        /// </summary>
        internal string GetFormErrors()
        {
            var errorProviders = Factory.CreateErrors(new[] {
                txtOwnerName.Tag.ToString(),
                errorProvider1.GetError(txtArpNoExtension),
                dgPropertyAssessment.Tag.ToString()
            });
            return errorProviders.GenerateErrorMessage();
        }

        internal void ResetForm()
        {
            // In edit mode the ids are kept, so the reset form still points at the record being
            // edited.
            if (!isEdit)
            {
                rptId = 0;
                buildingPropertiesId = 0;
                landReferenceId = null;
                ownerId = 0;
            }
            txtOwnerName.Clear();
            txtOwnerAddress.Clear();
            txtOwnerTIN.Clear();
            txtOwnerContact.Clear();

            txtAdminName.Clear();
            txtAdminContact.Clear();
            txtAdminTIN.Clear();
            txtAdminContact.Clear();
            txtAdminAddress.Clear();

            txtARPNoSeries.Clear();
            txtArpNoExtension.Clear();
            txtPermitNo.Clear();
            txtCondoCertTitle.Clear();
            chkDatePermitIssued.Checked = false;
            chkDateCompletion.Checked = false;
            chkDateOccupancy.Checked = false;
            // Setting SelectedIndex to 0 needs loaded lists; on an empty combo box it throws
            // ArgumentOutOfRangeException. So this needs OnLoad to have run first.
            cmbEffectivityQuarter.SelectedIndex = 0;
            nudEffectivityYear.Value = DateTime.Today.Year;
            txtStreet.Clear();
            // Returning to the first barangay changes the ARP and PIN prefixes, which is why they
            // are regenerated at the end.
            cmbBarangay.SelectedIndex = 0;
            txtMemoranda.Clear();

            dtpAppraisedBy.Value = DateTime.Today;
            dtpRecomApprovalBy.Value = DateTime.Today;
            dtpApprovedBy.Value = DateTime.Today;
            pictureBox1.Image = null;

            txtPINSection.Clear();
            txtPINLot.Clear();
            txtBuildingPin.Clear();

            txtLandReferenceOwner.Clear();
            txtLandReferenceARP.Clear();
            txtLandReferenceArea.Clear();
            txtLandReferenceBlock.Clear();
            txtLandReferenceLot.Clear();
            txtLandReferenceSurvey.Clear();
            txtLandReferenceTitle.Clear();

            // The grid is unbound before Rows.Clear, because DataGridView throws
            // InvalidOperationException when rows of a bound grid are cleared.
            dgBuildingDetails.DataSource = null;
            dgBuildingDetails.Rows.Clear();
            txtTotalAreaBuildingDetails.Text = "0.00";
            txtBuildingDetailsTotalMV.Text = "0.00";

            ResetStructuralMaterialsChecklist();

            dgAdditionalItems.DataSource = null;
            dgAdditionalItems.Rows.Clear();
            txtAdditionalItemsTotalMV.Text = "0.00";

            dgPropertyAssessment.DataSource = null;
            dgPropertyAssessment.Rows.Clear();
            txtTotalAssessedValue.Text = "0.00";

            hasActiveProcess = false;
            GenerateARPNo();
            GeneratePin();
            LoadTransactionCodes();
            // Reloads the previous-assessment panel with the ids as they stand after the reset;
            // rptId is 0 here unless editing.
            ucPreviousAssessment.OnLoad(isEdit, 'B', rptId);
        }

        /// <summary>
        /// A TabControl's controls are its tab pages, so this enables or disables whole pages and
        /// everything on them.
        /// </summary>
        internal void SetEnableTab(bool enable)
        {
            foreach (Control c in tabControl1.Controls)
            {
                c.Enabled = enable;
            }
        }

        internal void SetReadonlyControls(bool enable)
        {
            // A date picker is enabled only in edit mode when its checkbox is checked, whatever
            // enable says. For example, isEdit true, the checkbox checked and enable true still
            // leave the picker enabled, while a new record leaves all three pickers disabled.
            bool ValidateDateTimePickerControl(CheckBox chkBox)
            {
                if (isEdit && chkBox.Checked)
                {
                    return true;
                }
                return false;
            }

            // Records the mode before the controls are switched.
            isReadonly = enable;

            btnOwnerAdd.Enabled = !enable;
            btnOwnerSearch.Enabled = !enable;

            txtAdminName.ReadOnly = enable;
            txtAdminContact.ReadOnly = enable;
            txtAdminAddress.ReadOnly = enable;
            txtAdminTIN.ReadOnly = enable;

            txtPINSection.Enabled = !enable;
            txtPINLot.Enabled = !enable;
            txtBuildingPin.Enabled = !enable;

            radCancelledYes.Enabled = !enable;
            radCancelledNo.Enabled = !enable;
            radTaxable.Enabled = !enable;
            radExempt.Enabled = !enable;
            cmbTransactionCode.Enabled = !enable;
            txtARPNoSeries.ReadOnly = enable;
            txtArpNoExtension.ReadOnly = enable;
            cmbEffectivityQuarter.Enabled = !enable;
            nudEffectivityYear.ReadOnly = enable;
            dtpDateOfEntry.Enabled = !enable;
            txtPermitNo.ReadOnly = enable;
            txtCondoCertTitle.ReadOnly = enable;
            dtpPermitIssuedDate.Enabled = ValidateDateTimePickerControl(chkDatePermitIssued);
            dtpCertCompletion.Enabled = ValidateDateTimePickerControl(chkDateCompletion);
            dtpCertOccupancy.Enabled = ValidateDateTimePickerControl(chkDateOccupancy);
            chkDatePermitIssued.Enabled = !enable;
            chkDateCompletion.Enabled = !enable;
            chkDateOccupancy.Enabled = !enable;

            btnLandReference.Enabled = !enable;
            txtStreet.ReadOnly = enable;
            cmbBarangay.Enabled = !enable;
            txtMemoranda.ReadOnly = enable;
            cmbAppraisedBy.Enabled = !enable;
            dtpAppraisedBy.Enabled = !enable;
            cmbRecommendingApproval.Enabled = !enable;
            dtpRecomApprovalBy.Enabled = !enable;
            cmbApprovedBy.Enabled = !enable;
            dtpApprovedBy.Enabled = !enable;

            btnBrowseFloorPlan.Enabled = !enable;
            linkClearFloorPlan.Enabled = !enable;

            btnBuildingDetailsAdd.Enabled = !enable;
            // Edit and Delete are turned on with Add whenever editing is allowed, not only after a
            // row is selected.
            btnBuildingDetailsEdit.Enabled = !enable;
            btnBuildingDetailsDelete.Enabled = !enable;
            flowLayoutPanel1.Enabled = !enable;

            btnAdditionalItemsAdd.Enabled = !enable;
            btnAdditionalItemsEdit.Enabled = !enable;
            btnAdditionalItemsDelete.Enabled = !enable;
        }

        /// <summary>
        /// The first ARP part is the server's municipality code and the barangay code joined by a
        /// dash; for example, codes 12 and 003 give "12-003". The series comes from the repository
        /// for that barangay and the general-revision year Helper.grYear.
        /// </summary>
        internal void GenerateARPNo()
        {
            // Convert.ToInt32 turns a null SelectedValue into 0, so an empty barangay list looks
            // up id 0.
            int barangayID = Convert.ToInt32(cmbBarangay.SelectedValue);
            var barangayModel = Factory.BarangayRepository().GetRecordByID(barangayID);
            var arpNumber = Factory.RealPropertiesRepository().GenerateARPNo(barangayID, Helper.grYear);

            txtARPNo1st.Text = $"{ServerHelper.selectedServer.MunicipalityCode}-{barangayModel["code"]}";
            txtARPNoSeries.Text = arpNumber;

        }

        /// <summary>
        /// Builds the PIN prefix as province-municipality-barangay; for example, codes 05, 12 and
        /// 003 give "05-12-003". Only the prefix box is filled; section, lot and building PIN are
        /// typed by the user.
        /// </summary>
        internal void GeneratePin()
        {
            string provinceCode = ServerHelper.selectedServer.ProvinceCode;
            string municipalityCode = ServerHelper.selectedServer.MunicipalityCode;

            int barangayID = Convert.ToInt32(cmbBarangay.SelectedValue);
            var barangayModel = Factory.BarangayRepository().GetRecordByID(barangayID);

            txtPINGeneratedSeries.Text = $"{provinceCode}-{municipalityCode}-{barangayModel["code"]}";
        }

        /// <summary>
        /// Makes each current column unsortable, so it has no effect on columns added after the
        /// call.
        /// </summary>
        private void DisableSortDatagridView(DataGridView dataGridView)
        {
            foreach (DataGridViewColumn column in dataGridView.Columns)
            {
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// The extension is optional. Series "0123" with extension "A" gives "0123-A", and with an
        /// empty extension just "0123".
        /// </summary>
        internal string GetArpNo()
        {
            string arpNoSeries = txtARPNoSeries.Text;
            string arpNoExtension = txtArpNoExtension.Text;

            if (string.IsNullOrEmpty(arpNoExtension))
            {
                return arpNoSeries;
            }

            return $"{arpNoSeries}-{arpNoExtension}";
        }

        /// <summary>
        /// Checks in order: an incomplete series mask fails first, without touching the repository.
        /// Otherwise the full ARP number is checked for an existing record in the same barangay and
        /// general-revision year. In edit mode rptId is also passed, so the check can account for
        /// the record being edited.
        /// </summary>
        private bool ArpNoValidated(ErrorProvider errorProvider, TextBox textBox, short barangayId, string arpNo, short grYear)
        {
            if (!txtARPNoSeries.MaskCompleted)
            {
                // Errors go on the textBox argument, which both callers set to txtArpNoExtension.
                // GetFormErrors reads them from that box.
                errorProvider.SetError(textBox, "Invalid ARP No.");
                return false;
            }

            if (isEdit ? Factory.RealPropertiesRepository().ARPNumberExist(arpNo, barangayId, grYear, rptId) : Factory.RealPropertiesRepository().ARPNumberExist(arpNo, barangayId, grYear))
            {
                errorProvider.SetError(textBox, "ARP No. already exist.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Setting e.Cancel keeps focus on the series box until the number is valid. If an
        /// exception is thrown, it is shown in a message box and e.Cancel stays false, so focus can
        /// leave.
        /// </summary>
        private void txtARPNoSeries_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // The barangay id is converted to short to match the repository's ARP lookup
                // parameters.
                short barangayId = Convert.ToInt16(cmbBarangay.SelectedValue);
                string arpNo = GetArpNo();
                e.Cancel = !ArpNoValidated(errorProvider1, txtArpNoExtension, barangayId, arpNo, Helper.grYear);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        /// <summary>
        /// Validated runs only when Validating did not cancel, so the error is cleared only after a
        /// passing check.
        /// </summary>
        private void txtARPNoSeries_Validated(object sender, EventArgs e)
        {
            Helper.ClearErrorTextBox(errorProvider1, txtArpNoExtension);
        }

        /// <summary>
        /// Validates the same combined ARP number as the series box, since the extension is part of
        /// it.
        /// </summary>
        private void txtArpNoExtension_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                short barangayId = Convert.ToInt16(cmbBarangay.SelectedValue);
                string arpNo = GetArpNo();
                e.Cancel = !ArpNoValidated(errorProvider1, txtArpNoExtension, barangayId, arpNo, Helper.grYear);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void txtArpNoExtension_Validated(object sender, EventArgs e)
        {
            Helper.ClearErrorTextBox(errorProvider1, txtArpNoExtension);
        }

        private void txtOwnerName_Validating(object sender, CancelEventArgs e)
        {
            // The owner id is checked first. A typed name without a selected owner still fails,
            // and the message waits in the Tag for GetFormErrors.
            if (ownerId == 0)
            {
                txtOwnerName.Tag = "Please select an owner.";
                e.Cancel = true;
                return;
            }

            if (string.IsNullOrWhiteSpace(txtOwnerName.Text))
            {
                txtOwnerName.Tag = "Please enter an owner name";
                e.Cancel = true;
                return;
            }

            e.Cancel = false;

        }

        private void txtOwnerName_Validated(object sender, EventArgs e)
        {
            txtOwnerName.Tag = string.Empty;
        }

        /// <summary>
        /// The assessment grid must hold at least one row. An empty grid cancels validation and
        /// leaves its message in the Tag.
        /// </summary>
        private void dgPropertyAssessment_Validating(object sender, CancelEventArgs e)
        {
            if (dgPropertyAssessment.Rows.Count < 1)
            {
                dgPropertyAssessment.Tag = "Property Assesment is required.";
                e.Cancel = true;
            }
            else
            {
                e.Cancel = false;
            }
        }

        private void dgPropertyAssessment_Validated(object sender, EventArgs e)
        {
            dgPropertyAssessment.Tag = string.Empty;
        }

        /// <summary>
        /// The transaction-code and barangay ids are cast directly from SelectedValue. That
        /// unboxing only works if the values are boxed as sbyte and short exactly, and throws
        /// InvalidCastException otherwise. The signatory ids go through Convert.ToSByte, which
        /// accepts other numeric types. Text fields are trimmed, and the user id comes from the
        /// logged-in user.
        /// </summary>
        internal RealPropertiesModel RealPropertiesModel()
        {
            return new RealPropertiesModel
            {
                TransactionCode = new TransactionCodeModel { Id = (SByte)cmbTransactionCode.SelectedValue },
                Owner = new OwnersModel { Id = ownerId },
                Barangay = new BarangayModel { Id = (short)cmbBarangay.SelectedValue },
                PropertyKind = "B",
                IsCancelled = radCancelledYes.Checked,
                ARPNo = GetArpNo(),
                PINSection = txtPINSection.Text.Trim(),
                PINLot = txtPINLot.Text.Trim(),
                OwnerName = txtOwnerName.Text.Trim(),
                OwnerAddress = txtOwnerAddress.Text.Trim(),
                OwnerContact = txtOwnerContact.Text.Trim(),
                OwnerTIN = txtOwnerTIN.Text.Trim(),
                AdminName = txtAdminName.Text.Trim(),
                AdminAddress = txtAdminAddress.Text.Trim(),
                AdminContact = txtAdminContact.Text.Trim(),
                AdminTIN = txtAdminTIN.Text.Trim(),
                Street = txtStreet.Text.Trim(),
                IsTaxable = radTaxable.Checked,
                EffectivityQuarter = Convert.ToSByte(cmbEffectivityQuarter.SelectedValue),
                EffectivityYear = (short)nudEffectivityYear.Value,
                Memoranda = txtMemoranda.Text.Trim(),
                DateOfEntry = dtpDateOfEntry.Value,
                GRYear = Helper.grYear,
                AppraisedBy = new SignatoriesModel { Id = Convert.ToSByte(cmbAppraisedBy.SelectedValue) },
                AppraisedDate = dtpAppraisedBy.Value,
                RecommendingApprovalBy = new SignatoriesModel { Id = Convert.ToSByte(cmbRecommendingApproval.SelectedValue) },
                RecommendingApprovalDate = dtpRecomApprovalBy.Value,
                ApprovedBy = new SignatoriesModel { Id = Convert.ToSByte(cmbApprovedBy.SelectedValue) },
                ApprovedDate = dtpApprovedBy.Value,
                User = new UsersModel { Id = (SByte)UserHelper.loggedUser.Id }
            };
        }

        /// <summary>
        /// Each optional date is null unless its checkbox is checked, whatever the picker shows.
        /// The floor plan is taken from pictureBox1 as a byte array.
        /// </summary>
        internal BuildingPropertiesModel BuildingPropertiesModel()
        {
            var buildingModel = new BuildingPropertiesModel
            {
                LandPropertiesId = landReferenceId,
                Pin = txtBuildingPin.Text.Trim(),
                PermitNo = txtPermitNo.Text.Trim(),
                PermitNoDate = !chkDatePermitIssued.Checked ? null : dtpPermitIssuedDate.Value,
                CondoCertificateTitle = txtCondoCertTitle.Text.Trim(),
                CertificateCompletionDate = !chkDateCompletion.Checked ? null : dtpCertCompletion.Value,
                CertificateOccupancyDate = !chkDateOccupancy.Checked ? null : dtpCertOccupancy.Value,
                FloorPlan = Helper.ImageToByteArray(pictureBox1)
            };
            return buildingModel;
        }

        /// <summary>
        /// Designer-generated fields follow. The controls marked internal are read or set by the
        /// form that hosts this control.
        /// </summary>
        private IContainer components;
        private TabPage tabPageOwner;
        private TabPage tabPagePropertyDetails;
        private TabPage tabPageLandRef;
        internal ComboBox cmbBarangay;
        private Label label23;
        internal TextBox txtStreet;
        private Label label24;
        private GroupBox groupBoxPropertyDetails;
        private Panel panel1;
        private Panel panel9;
        internal RadioButton radCancelledNo;
        internal RadioButton radCancelledYes;
        private Label label2;
        internal DateTimePicker dtpDateOfEntry;
        private Label label49;
        internal ComboBox cmbTransactionCode;
        internal MaskedTextBox txtARPNoSeries;
        internal MaskedTextBox txtARPNo1st;
        private Label label11;
        private Label label17;
        private TabPage tabPageStructuralMaterials;
        private Label label22;
        private Label label21;
        private Label label20;
        private Label label19;
        private Label label18;
        private Label label13;
        private Label label12;
        /// <summary>
        /// Holds the ARP number error shown next to txtArpNoExtension.
        /// </summary>
        private ErrorProvider errorProvider1;
        internal DateTimePicker dtpPermitIssuedDate;
        private Label label52;
        private Label label53;
        internal TextBox txtPermitNo;
        internal DateTimePicker dtpCertOccupancy;
        private Label label54;
        internal DateTimePicker dtpCertCompletion;
        private Label label55;
        private Label label56;
        internal TextBox txtCondoCertTitle;
        internal TextBox txtLandReferenceArea;
        internal TextBox txtLandReferenceARP;
        internal TextBox txtLandReferenceBlock;
        internal TextBox txtLandReferenceLot;
        internal TextBox txtLandReferenceSurvey;
        internal TextBox txtLandReferenceTitle;
        internal TextBox txtLandReferenceOwner;
        /// <summary>
        /// Dialog for choosing a floor-plan image with btnBrowseFloorPlan, shown in pictureBox1.
        /// </summary>
        private OpenFileDialog openFileDialog1;
        internal TabControl tabControl1;
        internal FlowLayoutPanel flowLayoutPanel1;
        internal CheckBox chkDatePermitIssued;
        internal CheckBox chkDateOccupancy;
        internal CheckBox chkDateCompletion;
        internal Button btnLandReference;
        internal Label lblTransactionCode;
        internal TabPage tabPagePreviousAssessment;
        private TabPage tabPageMemorandaAndSignatories;
        private GroupBox groupBox4;
        private Panel panel4;
        internal ComboBox cmbApprovedBy;
        internal ComboBox cmbRecommendingApproval;
        internal ComboBox cmbAppraisedBy;
        internal DateTimePicker dtpApprovedBy;
        private Label label31;
        internal DateTimePicker dtpRecomApprovalBy;
        private Label label30;
        internal DateTimePicker dtpAppraisedBy;
        private Label label29;
        private GroupBox groupBox3;
        private Panel panel3;
        internal TextBox txtMemoranda;
        internal TabPage tabPageBuildingDetails;
        internal TextBox txtPINLot;
        internal TextBox txtPINGeneratedSeries;
        internal TextBox txtPINSection;
        private Label label25;
        private Label label16;
        internal TextBox txtBuildingPin;
        private Label label26;
        private Label label36;
        private Label label39;
        internal TextBox txtArpNoExtension;
        private SplitContainer splitContainer3;
        private GroupBox groupBox2;
        private Panel panel15;
        internal TextBox txtOwnerName;
        internal Button btnOwnerAdd;
        private Label label1;
        internal Button btnOwnerSearch;
        private Label label3;
        internal TextBox txtOwnerTIN;
        internal TextBox txtOwnerAddress;
        private Label label5;
        private Label label4;
        internal TextBox txtOwnerContact;
        private GroupBox groupBox1;
        private Panel panel16;
        internal TextBox txtAdminName;
        private Label label9;
        private Label label8;
        internal TextBox txtAdminTIN;
        internal TextBox txtAdminAddress;
        private Label label6;
        private Label label7;
        internal TextBox txtAdminContact;
        private SplitContainer splitContainer1;
        private GroupBox groupBox6;
        private Panel panel2;
        private GroupBox groupBox5;
        private Panel panel8;
        private FlowLayoutPanel flowLayoutPanel2;
        private LinkLabel linkClearFloorPlan;
        private Button btnBrowseFloorPlan;
        /// <summary>
        /// Its image becomes FloorPlan in BuildingPropertiesModel; ResetForm clears it.
        /// </summary>
        internal PictureBox pictureBox1;
        private TableLayoutPanel tableLayoutPanel1;
        internal GroupBox gbAdditionalItems;
        private Panel panel6;
        internal TextBox txtAdditionalItemsTotalMV;
        private Label label33;
        /// <summary>
        /// Total area box for the additional items. ResetForm does not reset it.
        /// </summary>
        internal TextBox txtTotalAreaSupplementaryStructures;
        private Label label34;
        internal Button btnAdditionalItemsAdd;
        internal Button btnAdditionalItemsEdit;
        internal Button btnAdditionalItemsDelete;
        internal DataGridView dgAdditionalItems;
        internal GroupBox gbPropertyAssessment;
        private Panel panel7;
        internal RadioButton radExempt;
        internal TextBox txtTotalAssessedValue;
        internal RadioButton radTaxable;
        private Label label35;
        internal NumericUpDown nudEffectivityYear;
        private Label label15;
        /// <summary>
        /// Must contain at least one row to pass validation; its Tag carries the validation
        /// message.
        /// </summary>
        internal DataGridView dgPropertyAssessment;
        internal ComboBox cmbEffectivityQuarter;
        private Label label14;
        internal GroupBox gbBuildingDetails;
        private Panel panel5;
        internal TextBox txtBuildingDetailsTotalMV;
        private Label label38;
        internal TextBox txtTotalAreaBuildingDetails;
        private Label label37;
        internal Button btnBuildingDetailsAdd;
        internal Button btnBuildingDetailsEdit;
        internal Button btnBuildingDetailsDelete;
        internal DataGridView dgBuildingDetails;
        private Panel panel10;
        private Panel panel11;
        private Panel panel12;
        /// <summary>
        /// Error provider used for the previous-assessment tab.
        /// </summary>
        internal ErrorProvider errorProviderPreviousAssessment;
        /// <summary>
        /// Designer instance reached through the ucPreviousAssessment field.
        /// </summary>
        internal ucPreviousAssessment ucPreviousAssessment1;
    }
}
