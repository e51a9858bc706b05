/*
 * Collects and edits one machinery real-property declaration for a host form, which calls OnLoad,
 * ResetForm, SetReadonlyControls and GetFormErrors, sets the id fields and the flags, and reads
 * the model builders when saving. Appraisal lines are added to dgPropertyAppraisal by dialogs that
 * receive this control. GeneratePropertyAssessment groups those lines into assessment rows, and
 * ComputeTotalMarketValue sums them. Both are internal so code outside the control can rerun them
 * after lines change, and the delete button does so itself. Validating handlers leave their
 * messages in Tags or the error provider, and GetFormErrors joins them.
 * LoadSelectedMachineryProperty fills every control and grid from the database for an existing
 * record.
 */
using RPMS.Data;
using RPMS.Domain.Models;
using RPMS.Helpers;
using RPMS.Views.Manage.Owners;
using System.ComponentModel;
using System.Data;

namespace RPMS.Views.Transactions.RealProperties.Machinery
{
    /// <summary>
    /// Machinery FAAS entry: owner, building reference, appraisal lines, the assessment computed
    /// from them, previous assessments, memoranda and signatories. The host form keeps the toolbar
    /// and sets the flags and ids.
    /// </summary>
    public partial class ucMachinery : UserControl
    {
        /// <summary>
        /// Zero means no saved record or no owner picked yet; txtOwner_Validating relies on ownerId
        /// being 0 until an owner is chosen.
        /// </summary>
        internal int rptId, machineryPropertyId, ownerId;
        /// <summary>
        /// Null means the machinery is not in a recorded building.
        /// </summary>
        internal int? buildingPropertyId;

        /// <summary>
        /// isEdit keeps the ids through ResetForm and makes the ARP duplicate check exclude rptId.
        /// isReadonly is set only by SetReadonlyControls, and it stops row selection from turning
        /// the appraisal edit and delete buttons back on.
        /// </summary>
        internal bool isEdit, isReadonly;
        /// <summary>
        /// ResetForm sets this to false; nothing else in this control reads or writes it.
        /// </summary>
        internal bool hasActiveProcess;
        /// <summary>
        /// Gives the host the designer-made previous-assessment control under a fixed name.
        /// </summary>
        internal readonly ucPreviousAssessment ucPreviousAssessment;

        public ucMachinery()
        {
            InitializeComponent();
            // Must come after InitializeComponent, which creates ucPreviousAssessment1; being
            // readonly, the field can only be set here.
            ucPreviousAssessment = ucPreviousAssessment1;
        }

        /// <summary>
        /// Called by the host rather than from the Load event; barangays load before the ARP number
        /// and PIN, which read the selected barangay.
        /// </summary>
        internal void OnLoad()
        {
            // Skipped at design time, so the designer does not run the repository queries below.
            if (!DesignMode)
            {
                // Previous assessments are loaded for property kind 'M' and the current rptId,
                // which is 0 for a new record.
                ucPreviousAssessment.OnLoad(isEdit, 'M', rptId);

                LoadBarangays();
                LoadTransactionCodes();
                LoadEffectivityQuarter();
                LoadSignatories();
                GenerateARPNo();
                GeneratePin();

                // The default effectivity year is the current year; ResetForm sets it the same
                // way.
                nudEffectivityYear.Value = DateTime.Today.Year;
                // Column layout is set up here, before the dialogs or the database loads add any
                // rows.
                HelperLoadRecords.MachineryPropertyAppraisalDatagridView(dgPropertyAppraisal);
                HelperLoadRecords.MachineryPropertyAssessmentDatagridView(dgPropertyAssessment);
                Helper.DisableColumnSortDatagridView(dgPropertyAppraisal);
                Helper.DisableColumnSortDatagridView(dgPropertyAssessment);

                // These stay off until a selection change in the appraisal grid turns them on.
                btnAppraisalEdit.Enabled = false;
                btnAppraisalDelete.Enabled = false;
            }
        }

        /// <summary>
        /// Gathers three messages: the owner and assessment texts the Validating handlers keep in
        /// Tag, and the error provider text on the ARP extension box. The Validated handlers and
        /// txtArpNo_Validated empty these again. Factory.CreateErrors and GenerateErrorMessage turn
        /// them into the returned text.
        /// </summary>
        internal string GetFormErrors()
        {
            var errorProviders = Factory.CreateErrors(new[] {
                txtOwner.Tag.ToString(),
                errorProvider1.GetError(txtArpNoExtension),
                dgPropertyAssessment.Tag.ToString()
            });
            return errorProviders.GenerateErrorMessage();
        }

        internal void ResetForm()
        {
            // In edit mode the ids stay, so the reset form still refers to the loaded record and
            // its previous assessments.
            if (!isEdit)
            {
                rptId = 0;
                machineryPropertyId = 0;
                buildingPropertyId = null;
                ownerId = 0;
            }
            txtOwner.Clear();
            txtOwnerAddress.Clear();
            txtOwnerContactNo.Clear();
            txtOwnerTIN.Clear();

            txtAdminName.Clear();
            txtAdminAddress.Clear();
            txtAdminContact.Clear();
            txtAdminTIN.Clear();

            txtArpNoExtension.Clear();
            cmbEffectivityQuarter.SelectedIndex = 0;
            nudEffectivityYear.Value = DateTime.Today.Year;
            dtpDateOfEntry.Value = DateTime.Today;
            radCancelledNo.Checked = true;
            radTaxable.Checked = true;
            txtStreet.Clear();
            // This returns to the first barangay. Setting the index in code does not raise
            // SelectionChangeCommitted, so GenerateARPNo and GeneratePin are called below to
            // recompute from it.
            cmbBarangay.SelectedIndex = 0;
            txtMemoranda.Clear();

            dtpAppraisedBy.Value = DateTime.Today;
            dtpRecomApprovalBy.Value = DateTime.Today;
            dtpApprovedBy.Value = DateTime.Today;

            txtPINSection.Clear();
            txtPINLot.Clear();
            txtMachineryPin.Clear();

            // This also restores the find icon, so the building button picks a building again.
            ClearBuildingReference();

            dgPropertyAppraisal.Rows.Clear();
            txtTotalMarketValue.Text = "0.00";
            dgPropertyAssessment.Rows.Clear();
            txtTotalAssessedValue.Text = "0.00";

            hasActiveProcess = false;
            GenerateARPNo();
            GeneratePin();
            // Reloading the codes also reselects the default transaction code.
            LoadTransactionCodes();
            // Previous assessments reload with the ids as left above.
            ucPreviousAssessment.OnLoad(isEdit, 'M', rptId);
        }

        /// <summary>
        /// Passing true locks the form: text boxes become ReadOnly, other inputs are disabled, and
        /// the flag is stored so selection changes cannot undo it. Passing false enables edit and
        /// delete even when no row is selected; their click handlers check CurrentRow for that
        /// case.
        /// </summary>
        internal void SetReadonlyControls(bool enable)
        {
            isReadonly = enable;

            btnOwnerSearch.Enabled = !enable;
            btnOwnerAdd.Enabled = !enable;

            txtAdminName.ReadOnly = enable;
            txtAdminAddress.ReadOnly = enable;
            txtAdminContact.ReadOnly = enable;
            txtAdminTIN.ReadOnly = enable;

            cmbTransactionCode.Enabled = !enable;
            txtARPNoSeries.ReadOnly = enable;
            txtArpNoExtension.ReadOnly = enable;
            txtPINSection.Enabled = !enable;
            txtPINLot.Enabled = !enable;
            txtMachineryPin.Enabled = !enable;
            cmbBarangay.Enabled = !enable;
            txtStreet.ReadOnly = enable;
            dtpDateOfEntry.Enabled = !enable;
            radCancelledYes.Enabled = !enable;
            radCancelledNo.Enabled = !enable;
            btnBldgRef.Enabled = !enable;

            btnAppraisalAdd.Enabled = !enable;
            btnAppraisalEdit.Enabled = !enable;
            btnAppraisalDelete.Enabled = !enable;
            radTaxable.Enabled = !enable;
            radExempt.Enabled = !enable;
            cmbEffectivityQuarter.Enabled = !enable;
            nudEffectivityYear.ReadOnly = enable;

            txtMemoranda.ReadOnly = enable;
            cmbAppraisedBy.Enabled = !enable;
            dtpAppraisedBy.Enabled = !enable;
            cmbRecommendingApproval.Enabled = !enable;
            dtpRecomApprovalBy.Enabled = !enable;
            cmbApprovedBy.Enabled = !enable;
            dtpApprovedBy.Enabled = !enable;
        }

        #region Property Information

        /// <summary>
        /// Only barangays of the selected server's municipality are listed, with the name shown and
        /// the id as the value.
        /// </summary>
        private void LoadBarangays() => HelperLoadRecords.BarangayCombobox(Factory.BarangayRepository()
                                                .GetRecordsPerMunicipalityName(ServerHelper.selectedServer.MunicipalityName), cmbBarangay, "name", "id");

        private void LoadTransactionCodes()
        {
            HelperLoadRecords.TransactionCodesCombobox(Factory.TransCodeRepository().GetRecords(), cmbTransactionCode, "transaction", "id");
            // FindString returns -1 when no item starts with that text, which leaves no
            // transaction code selected.
            cmbTransactionCode.SelectedIndex = cmbTransactionCode.FindString("Discovery/New Declaration");
        }

        private void LoadEffectivityQuarter()
        {
            // Quarter ids become the values that RealPropertiesModel later converts to sbyte.
            cmbEffectivityQuarter.DataSource = Helper.QuarterDataTable();
            cmbEffectivityQuarter.DisplayMember = "quarter";
            cmbEffectivityQuarter.ValueMember = "id";
        }

        /// <summary>
        /// Each combo lists the signatories for one signing role, and their ids become the values
        /// saved as sbyte.
        /// </summary>
        private void LoadSignatories()
        {
            cmbAppraisedBy.DataSource = Factory.SignatoriesRepository().GetSignatoryNameByWhereToSign("Appraised By");
            cmbAppraisedBy.DisplayMember = "full_name";
            cmbAppraisedBy.ValueMember = "id";

            cmbRecommendingApproval.DataSource = Factory.SignatoriesRepository().GetSignatoryNameByWhereToSign("Recommending Approval");
            cmbRecommendingApproval.DisplayMember = "full_name";
            cmbRecommendingApproval.ValueMember = "id";

            cmbApprovedBy.DataSource = Factory.SignatoriesRepository().GetSignatoryNameByWhereToSign("Approved By");
            cmbApprovedBy.DisplayMember = "full_name";
            cmbApprovedBy.ValueMember = "id";
        }

        internal void GenerateARPNo()
        {
            // Convert.ToInt32 turns a null SelectedValue into 0, so with no barangay selected the
            // lookup uses id 0.
            int barangayID = Convert.ToInt32(cmbBarangay.SelectedValue);
            var barangayModel = Factory.BarangayRepository().GetRecordByID(barangayID);

            // The prefix joins the municipality and barangay codes. The series comes from the
            // repository for this barangay and revision year, and it replaces whatever was typed.
            txtARPNo1st.Text = $"{ServerHelper.selectedServer.MunicipalityCode}-{barangayModel["code"]}";
            txtARPNoSeries.Text = Factory.RealPropertiesRepository().GenerateARPNo(barangayID, Helper.grYear);
        }

        /// <summary>
        /// Only the prefix is generated. Section and lot are typed into their own boxes, and
        /// LoadSelectedMachineryProperty splits a stored PIN back into them.
        /// </summary>
        private void GeneratePin()
        {
            int barangayID = Convert.ToInt32(cmbBarangay.SelectedValue);
            var barangayModel = Factory.BarangayRepository().GetRecordByID(barangayID);

            txtPINGeneratedSeries.Text = $"{ServerHelper.selectedServer.ProvinceCode}-{ServerHelper.selectedServer.MunicipalityCode}-{barangayModel["code"]}";
        }

        /// <summary>
        /// Series "00012" and extension "A" give "00012-A"; no extension gives the series alone.
        /// </summary>
        private string GetArpNo()
        {
            return string.IsNullOrEmpty(txtArpNoExtension.Text) ? txtARPNoSeries.Text : $"{txtARPNoSeries.Text}-{txtArpNoExtension.Text}";
        }

        /// <summary>
        /// SelectionChangeCommitted fires on a user's choice, not when code sets SelectedValue.
        /// Because of that, loading a saved record keeps its stored series.
        /// </summary>
        private void cmbBarangay_SelectionChangeCommitted(object sender, EventArgs e)
        {
            GenerateARPNo();
            GeneratePin();
        }

        #endregion

        #region Owner and Building Reference

        /// <summary>
        /// Passes this control to the search dialog; txtOwner_Validating then requires ownerId to
        /// be non-zero.
        /// </summary>
        private void btnOwnerSearch_Click(object sender, EventArgs e)
        {
            new frmMachinerySearchOwner(this).ShowDialog();
        }

        /// <summary>
        /// This opens owner maintenance only; the new owner must still be picked through the search
        /// to pass txtOwner_Validating.
        /// </summary>
        private void btnOwnerAdd_Click(object sender, EventArgs e)
        {
            new frmOwners().ShowDialog();
        }

        /// <summary>
        /// The same button picks a building and removes it: with a building linked it shows the
        /// cancel symbol and a click clears the link.
        /// </summary>
        private void btnBldgRef_Click(object sender, EventArgs e)
        {
            if (buildingPropertyId == null)
            {
                new frmMachSearchBldgPrprty(this).ShowDialog();
            }
            else
            {
                ClearBuildingReference();
            }
        }

        /// <summary>
        /// LoadBuildingReference also calls this before showing a saved link, so no earlier
        /// building stays on screen.
        /// </summary>
        private void ClearBuildingReference()
        {
            buildingPropertyId = null;
            txtBldgOwner.Clear();
            txtBuildingOwnerPIN.Clear();
            btnBldgRef.Image = Properties.Resources.find14;
        }

        #endregion

        #region Appraisal and Assessment

        private void btnAppraisalAdd_Click(object sender, EventArgs e)
        {
            new frmMachineryAppraisalAdd(this).ShowDialog();
        }

        private void btnAppraisalEdit_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid is empty, which can happen after
            // SetReadonlyControls(false) enables this button.
            if (dgPropertyAppraisal.CurrentRow == null)
            {
                Helper.MessageBoxError("Please select a record to edit.");
                return;
            }

            new frmMachineryAppraisalEdit(this).ShowDialog();
        }

        private void btnAppraisalDelete_Click(object sender, EventArgs e)
        {
            if (dgPropertyAppraisal.CurrentRow == null)
            {
                Helper.MessageBoxError("Please select a record to delete.");
                return;
            }

            // Removing a line changes its group's market value, so the assessment rows and the
            // total are rebuilt at once.
            dgPropertyAppraisal.Rows.RemoveAt(dgPropertyAppraisal.CurrentRow.Index);
            GeneratePropertyAssessment();
            ComputeTotalMarketValue();
        }

        private void dgPropertyAppraisal_SelectionChanged(object sender, EventArgs e)
        {
            // In read-only mode the buttons stay as SetReadonlyControls left them.
            if (isReadonly)
                return;

            Helper.EnableDisableButtons(dgPropertyAppraisal, btnAppraisalEdit, btnAppraisalDelete);
        }

        /// <summary>
        /// Fills the edit dialog's appraisal control from the current grid row. Combo values are
        /// given in their columns' types (int kinds, sbyte codes), which Mono's binding needs.
        /// </summary>
        internal void LoadSelectedPropertyAppraisal(frmMachineryAppraisalEdit frm)
        {
            // Cells are read by column name, so these names must match the appraisal grid's
            // columns.
            DataGridViewCellCollection cells = dgPropertyAppraisal.CurrentRow.Cells;
            ucMachineryPropertyAppraisal uc = frm.ucMachineryPropertyAppraisal1;

            uc.cmbKindOfMachinery.SelectedValue = Convert.ToInt32(cells["machinery_kinds_id"].Value);
            uc.cmbClassification.SelectedValue = Convert.ToSByte(cells["classification_codes_id"].Value);
            uc.cmbActualUse.SelectedValue = Convert.ToSByte(cells["actual_use_codes_id"].Value);
            uc.txtBrand.Text = cells["brand"].Value.ToString();
            uc.txtCapacity.Text = cells["capacity"].Value.ToString();
            uc.dtpDateAcquired.Value = Convert.ToDateTime(cells["date_acquired"].Value);
            // Condition is held as display text; anything other than "Second Hand" loads as New.
            uc.radSecondHand.Checked = cells["condition"].Value.ToString() == "Second Hand";
            uc.radNew.Checked = !uc.radSecondHand.Checked;
            uc.nudQuantity.Value = Convert.ToDecimal(cells["quantity"].Value);
            uc.nudEstimatedYears.Value = Convert.ToDecimal(cells["estimated_years"].Value);
            uc.nudYearInstalled.Value = Convert.ToDecimal(cells["year_installed"].Value);
            uc.nudYearInitialOperation.Value = Convert.ToDecimal(cells["year_initial_operation"].Value);
            uc.txtOriginalCost.Text = Convert.ToDecimal(cells["original_cost"].Value).ToString("0.00");
            uc.txtConversionFactor.Text = cells["conversion_factor"].Value.ToString();
        }

        /// <summary>
        /// Appraisal lines are grouped by classification and actual use; each group's summed
        /// depreciated value is its market value, assessed at the machinery level of its actual use
        /// for the revision year. Values are rounded to tens as the building assessment is.
        /// </summary>
        internal void GeneratePropertyAssessment()
        {
            dgPropertyAssessment.Rows.Clear();

            // Each group holds one distinct combination of classification id and text and actual
            // use id and text.
            var groupedData = dgPropertyAppraisal.Rows.Cast<DataGridViewRow>()
                .GroupBy(row => new
                {
                    ClassificationCodesId = Convert.ToSByte(row.Cells["classification_codes_id"].Value),
                    Classification = row.Cells["classification"].Value.ToString(),
                    ActualUseCodesId = Convert.ToSByte(row.Cells["actual_use_codes_id"].Value),
                    ActualUse = row.Cells["actual_use_code"].Value.ToString()
                })
                .Select(g => new { g.Key, MarketValue = g.Sum(row => Convert.ToDecimal(row.Cells["depreciated_value"].Value)) });

            // For example, lines of 100,000 and 50,000 in one group give a market value of
            // 150,000. A percentage of 0.80 then shows as "80%" and an assessed 120,000 before
            // RoundToTens.
            foreach (var item in groupedData)
            {
                // The level depends only on actual use and revision year, and it takes one
                // repository query per group.
                Dictionary<string, string> assessmentLevel = Factory.MachineryAssessmentLevelRepository().GetRecordByActualUseID(item.Key.ActualUseCodesId, Helper.grYear);
                decimal percentage = Convert.ToDecimal(assessmentLevel["assessment_level_percentage"]);

                // Values follow the assessment grid's column order: level id, classification id
                // and name, actual use id and name, market value, level text and assessed value.
                dgPropertyAssessment.Rows.Add(
                    assessmentLevel["id"],
                    item.Key.ClassificationCodesId.ToString(),
                    item.Key.Classification,
                    item.Key.ActualUseCodesId.ToString(),
                    item.Key.ActualUse,
                    Helper.RoundToTens(item.MarketValue).ToString("N2"),
                    (percentage * 100).ToString("N0") + "%",
                    Helper.RoundToTens(item.MarketValue * percentage).ToString("N2"));
            }

            // The total is read back from the rows just added.
            LoadTotalAssessedValue();
        }

        internal void ComputeTotalMarketValue()
        {
            // This sums the unrounded depreciated value of every appraisal line, so it can differ
            // from the rounded group values in the assessment grid. An empty grid gives 0.00.
            txtTotalMarketValue.Text = dgPropertyAppraisal.Rows.Cast<DataGridViewRow>()
                .Sum(row => Convert.ToDecimal(row.Cells["depreciated_value"].Value)).ToString("N2");
        }

        private void LoadTotalAssessedValue()
        {
            // Parses back the N2 text written into the Assessed Value cells, group separators
            // included.
            txtTotalAssessedValue.Text = dgPropertyAssessment.Rows.Cast<DataGridViewRow>()
                .Sum(row => Convert.ToDecimal(row.Cells["Assessed Value"].Value)).ToString("N2");
        }

        #endregion

        #region Validation

        /// <summary>
        /// The mask check comes first, so an incomplete series fails without a query; in edit mode
        /// the record's own rptId is not counted as a duplicate.
        /// </summary>
        private bool ArpNoValidated(ErrorProvider errorProvider, TextBox textBox, short barangayId, string arpNo, short grYear)
        {
            if (!txtARPNoSeries.MaskCompleted)
            {
                errorProvider.SetError(textBox, "Invalid ARP No.");
                return false;
            }

            // An ARP number has to be unique only within its barangay and revision year.
            if (isEdit ? Factory.RealPropertiesRepository().ARPNumberExist(arpNo, barangayId, grYear, rptId) : Factory.RealPropertiesRepository().ARPNumberExist(arpNo, barangayId, grYear))
            {
                errorProvider.SetError(textBox, "ARP No. already exist.");
                return false;
            }

            return true;
        }

        private void txtArpNo_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // The check uses the full number with extension. If the conversion or query
                // throws, a message box shows it and Cancel stays false, so focus can leave the
                // box.
                e.Cancel = !ArpNoValidated(errorProvider1, txtArpNoExtension, Convert.ToInt16(cmbBarangay.SelectedValue), GetArpNo(), Helper.grYear);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void txtArpNo_Validated(object sender, EventArgs e)
        {
            // Removing the error once the value passes keeps GetFormErrors from reporting it.
            Helper.ClearErrorTextBox(errorProvider1, txtArpNoExtension);
        }

        /// <summary>
        /// The owner must be picked through the search, which sets ownerId; the message goes into
        /// Tag for GetFormErrors.
        /// </summary>
        private void txtOwner_Validating(object sender, CancelEventArgs e)
        {
            // Typed text alone fails, because ownerId stays 0 until an owner is picked. A picked
            // id with an emptied box fails too.
            if (ownerId == 0 || string.IsNullOrWhiteSpace(txtOwner.Text))
            {
                txtOwner.Tag = "Please select an owner.";
                e.Cancel = true;
                return;
            }

            e.Cancel = false;
        }

        private void txtOwner_Validated(object sender, EventArgs e)
        {
            // An empty Tag tells GetFormErrors there is nothing to report for the owner.
            txtOwner.Tag = string.Empty;
        }

        private void dgPropertyAssessment_Validating(object sender, CancelEventArgs e)
        {
            // For a new entry the grid is built only from appraisal lines, so this also fails when
            // none were added.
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

        #endregion

        #region Models

        internal RealPropertiesModel RealPropertiesModel()
        {
            // Values come straight from the controls, with ids narrowed to sbyte or short as the
            // model fields take them. PropertyKind "M" matches the kind passed to the
            // previous-assessment control, and ARPNo is the series plus any extension from
            // GetArpNo.
            return new RealPropertiesModel
            {
                TransactionCode = new TransactionCodeModel { Id = Convert.ToSByte(cmbTransactionCode.SelectedValue) },
                Owner = new OwnersModel { Id = ownerId },
                Barangay = new BarangayModel { Id = Convert.ToInt16(cmbBarangay.SelectedValue) },
                PropertyKind = "M",
                IsCancelled = radCancelledYes.Checked,
                ARPNo = GetArpNo(),
                PINSection = txtPINSection.Text.Trim(),
                PINLot = txtPINLot.Text.Trim(),
                OwnerName = txtOwner.Text.Trim(),
                OwnerAddress = txtOwnerAddress.Text.Trim(),
                OwnerContact = txtOwnerContactNo.Text.Trim(),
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
                User = new UsersModel { Id = (sbyte)UserHelper.loggedUser.Id }
            };
        }

        /// <summary>
        /// A machinery in a building stands on that building's land, if the building has one.
        /// </summary>
        internal MachineryPropertiesModel MachineryPropertiesModel()
        {
            // Without a building the land id stays null. With one, the building's view record is
            // queried and its land_properties_id is passed through ParseNullableInteger.
            int? landPropertyId = buildingPropertyId == null ? null
                : Helper.ParseNullableInteger(Factory.BuildingPropertiesRepository().GetViewRecordByBuildingPropertiesId(buildingPropertyId.Value)["land_properties_id"]);

            return new MachineryPropertiesModel
            {
                BuildingPropertyId = buildingPropertyId,
                LandPropertyId = landPropertyId,
                Pin = txtMachineryPin.Text.Trim()
            };
        }

        internal List<MachineryAppraisalModel> MachineryAppraisalModelList()
        {
            // Every appraisal line is read back from the grid, including computed cells such as
            // rcn, years_used and depreciated_value, so the grid alone holds what gets saved. The
            // condition text becomes IsSecondHand again.
            return dgPropertyAppraisal.Rows.Cast<DataGridViewRow>().Select(row => new MachineryAppraisalModel
            {
                MachineryKindsId = Convert.ToInt32(row.Cells["machinery_kinds_id"].Value),
                ClassificationCodeId = Convert.ToInt32(row.Cells["classification_codes_id"].Value),
                ActualUseCodeId = Convert.ToInt32(row.Cells["actual_use_codes_id"].Value),
                MachineryDepreciationRateId = Convert.ToInt32(row.Cells["machinery_depreciation_rate_id"].Value),
                Brand = row.Cells["brand"].Value.ToString(),
                Capacity = row.Cells["capacity"].Value.ToString(),
                DateAcquired = Convert.ToDateTime(row.Cells["date_acquired"].Value),
                IsSecondHand = row.Cells["condition"].Value.ToString() == "Second Hand",
                Quantity = Convert.ToInt32(row.Cells["quantity"].Value),
                EstimatedYears = Convert.ToInt16(row.Cells["estimated_years"].Value),
                RemainingYears = Convert.ToInt16(row.Cells["remaining_years"].Value),
                YearInstalled = Convert.ToInt16(row.Cells["year_installed"].Value),
                YearInitialOperation = Convert.ToInt16(row.Cells["year_initial_operation"].Value),
                OriginalCost = Convert.ToDecimal(row.Cells["original_cost"].Value),
                ConversionFactor = row.Cells["conversion_factor"].Value.ToString(),
                RCN = Convert.ToDecimal(row.Cells["rcn"].Value),
                YearsUsed = Convert.ToDecimal(row.Cells["years_used"].Value),
                DepreciatedValue = Convert.ToDecimal(row.Cells["depreciated_value"].Value)
            }).ToList();
        }

        internal List<MachineryPropertyAssessmentModel> MachineryPropertyAssessmentModelList()
        {
            // Market and assessed values are parsed back from their N2 text, so the rounded values
            // shown are the ones saved. Actual use is not carried here, only the level id that was
            // looked up for it.
            return dgPropertyAssessment.Rows.Cast<DataGridViewRow>().Select(row => new MachineryPropertyAssessmentModel
            {
                MachineryAssessmentLevelId = Convert.ToInt32(row.Cells["AssessmentLevelID"].Value),
                ClassificationId = Convert.ToInt32(row.Cells["ClassificationCodesId"].Value),
                MarketValue = Convert.ToDecimal(row.Cells["Market Value"].Value),
                AssessedValue = Convert.ToDecimal(row.Cells["Assessed Value"].Value)
            }).ToList();
        }

        #endregion

        #region Load Selected

        /// <summary>
        /// Loads the record of rptId. The grids are emptied first, because the host's Cancel in edit
        /// mode reloads the record without resetting the form. The stored assessment is shown as
        /// saved, not computed again.
        /// </summary>
        internal void LoadSelectedMachineryProperty()
        {
            // machineryPropertyId must be set from this record before the appraisal and assessment
            // loads below, which both query by it.
            Dictionary<string, string> data = Factory.MachineryPropertiesRepository().GetViewRecordByRealPropertiesId(rptId);
            machineryPropertyId = Convert.ToInt32(data["machinery_properties_id"]);

            ownerId = int.Parse(data["owners_id"]);
            txtOwner.Text = data["owner_name"];
            txtOwnerAddress.Text = data["owner_address"];
            txtOwnerContactNo.Text = data["owner_contact"];
            txtOwnerTIN.Text = data["owner_tin"];
            txtAdminName.Text = data["admin_name"];
            txtAdminAddress.Text = data["admin_address"];
            txtAdminContact.Text = data["admin_contact"];
            txtAdminTIN.Text = data["admin_tin"];

            // For example, "00012-A" splits into series "00012" and extension "A"; with no hyphen
            // the extension is left empty.
            string[] arpNo = data["arp_no"].Split('-');
            // Setting SelectedValue in code does not raise SelectionChangeCommitted, so the stored
            // series is not regenerated. The prefix comes from the record's own codes instead.
            cmbBarangay.SelectedValue = Convert.ToInt16(data["barangays_id"]);
            cmbTransactionCode.SelectedValue = Convert.ToSByte(data["transaction_codes_id"]);
            txtARPNo1st.Text = $"{data["municipality_code"]}-{data["barangay_code"]}";
            txtARPNoSeries.Text = arpNo[0];
            txtArpNoExtension.Text = arpNo.Length <= 1 ? string.Empty : arpNo[1];
            // Rebuilds the PIN prefix for the barangay that was just selected.
            GeneratePin();
            // The PIN reads province-municipality-barangay-section-lot, then the machinery's own part.
            string[] pin = data["pin"].Split('-');
            txtPINSection.Text = pin[3];
            txtPINLot.Text = pin[4];
            txtMachineryPin.Text = data["machinery_pin"];
            txtStreet.Text = data["street"];
            dtpDateOfEntry.Value = Convert.ToDateTime(data["date_of_entry"]);
            // Both radios of each pair are set from the stored text "1" or "0".
            radCancelledYes.Checked = data["is_cancelled"] == "1";
            radCancelledNo.Checked = data["is_cancelled"] == "0";
            radTaxable.Checked = data["is_taxable"] == "1";
            radExempt.Checked = data["is_taxable"] == "0";
            cmbEffectivityQuarter.SelectedValue = data["effectivity_quarter"];
            nudEffectivityYear.Value = Convert.ToDecimal(data["effectivity_year"]);
            txtMemoranda.Text = data["memoranda"];
            cmbAppraisedBy.SelectedValue = Convert.ToSByte(data["appraised_by"]);
            dtpAppraisedBy.Value = Convert.ToDateTime(data["appraised_date"]);
            cmbRecommendingApproval.SelectedValue = Convert.ToSByte(data["recom_approval_by"]);
            dtpRecomApprovalBy.Value = Convert.ToDateTime(data["recom_approval_date"]);
            cmbApprovedBy.SelectedValue = Convert.ToSByte(data["approved_by"]);
            // An empty approved date shows as today.
            dtpApprovedBy.Value = string.IsNullOrEmpty(data["approved_date"]) ? DateTime.Today : Convert.ToDateTime(data["approved_date"]);

            // The building link, appraisal lines and stored assessment rows load last, once
            // machineryPropertyId is known.
            LoadBuildingReference(Helper.ParseNullableInteger(data["building_properties_id"]));
            LoadPropertyAppraisalFromDatabase();
            LoadPropertyAssessmentFromDatabase();

            // Previous assessments reload for this record once its data is in place.
            ucPreviousAssessment.OnLoad(isEdit, 'M', rptId);
        }

        private void LoadBuildingReference(int? id)
        {
            // Clearing first means a record without a building ends with no link and the find
            // icon.
            ClearBuildingReference();
            if (id == null)
                return;

            var building = Factory.BuildingPropertiesRepository().GetViewRecordByBuildingPropertiesId(id.Value);
            buildingPropertyId = id;
            txtBldgOwner.Text = building["owner_name"];
            txtBuildingOwnerPIN.Text = building["pin"];
            // The cancel icon shows that a click on the button will now remove the link.
            btnBldgRef.Image = Properties.Resources.symbol_cancel_14px;
        }

        /// <summary>
        /// The depreciation shown is what the stored cost and depreciated value leave between them.
        /// </summary>
        private void LoadPropertyAppraisalFromDatabase()
        {
            dgPropertyAppraisal.Rows.Clear();
            foreach (DataRow row in Factory.MachineryAppraisalRepository().GetRecordsByMachineryPropertiesId(machineryPropertyId).Rows)
            {
                decimal rcn = Convert.ToDecimal(row["rcn"]);
                decimal depreciatedValue = Convert.ToDecimal(row["depreciated_value"]);
                // For example, an RCN of 200,000 and a depreciated value of 150,000 leave 50,000,
                // shown below as 25% of RCN. An RCN of 0 shows 0% rather than dividing by zero.
                decimal totalDepreciationValue = rcn - depreciatedValue;

                // Cells follow the appraisal grid's column order. depreciation_percentage is
                // stored as a fraction and shown multiplied by 100.
                dgPropertyAppraisal.Rows.Add(
                    row["id"],
                    row["machinery_properties_id"],
                    Convert.ToInt32(row["machinery_kinds_id"]),
                    Convert.ToSByte(row["classification_codes_id"]),
                    row["classification_name"].ToString(),
                    Convert.ToSByte(row["actual_use_codes_id"]),
                    row["actual_use_name"].ToString(),
                    row["machinery_depreciation_rate_id"].ToString(),
                    row["brand"].ToString(),
                    row["capacity"].ToString(),
                    Convert.ToDateTime(row["date_acquired"]),
                    Convert.ToBoolean(row["is_secondhand"]) ? "Second Hand" : "New",
                    Convert.ToInt32(row["quantity"]),
                    Convert.ToInt16(row["estimated_years"]),
                    Convert.ToInt16(row["remaining_years"]),
                    Convert.ToInt16(row["year_installed"]),
                    Convert.ToInt16(row["year_initial_operation"]),
                    Convert.ToDecimal(row["original_cost"]),
                    row["conversion_factor"].ToString(),
                    rcn,
                    Convert.ToInt32(row["years_used"]),
                    Convert.ToDecimal(row["depreciation_percentage"]) * 100,
                    rcn == 0 ? 0 : totalDepreciationValue / rcn * 100,
                    totalDepreciationValue,
                    depreciatedValue);
            }

            // The total market value is recomputed from the loaded lines.
            ComputeTotalMarketValue();
        }

        private void LoadPropertyAssessmentFromDatabase()
        {
            dgPropertyAssessment.Rows.Clear();
            // Rows get the same text formats GeneratePropertyAssessment writes, so
            // LoadTotalAssessedValue and MachineryPropertyAssessmentModelList parse either source
            // the same way.
            foreach (DataRow row in Factory.MachineryPropertyAssessmentRepository().GetViewRecordsByMachineryPropertiesId(machineryPropertyId).Rows)
            {
                dgPropertyAssessment.Rows.Add(
                    row["machinery_assessment_level_id"].ToString(),
                    row["classification_codes_id"].ToString(),
                    row["classification_name"].ToString(),
                    row["actual_use_codes_id"].ToString(),
                    row["actual_use_name"].ToString(),
                    Convert.ToDecimal(row["market_value"]).ToString("N2"),
                    (Convert.ToDecimal(row["assessment_level_percentage"]) * 100).ToString("N0") + "%",
                    Convert.ToDecimal(row["assessed_value"]).ToString("N2"));
            }

            LoadTotalAssessedValue();
        }

        #endregion
    }
}
