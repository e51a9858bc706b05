/*
 * Works out and shows the building's property assessment, and loads a saved building record back
 * into this control. On a new assessment, GeneratePropertyAssessment copies building-detail rows
 * and additional-item rows into the shared staging table dtPropertyAssessment. It then groups
 * those rows by classification and actual use, looks up an assessment level per group, and fills
 * dgPropertyAssessment and the total box. It empties the staging table at the end, so each run
 * starts fresh. On load, LoadSelectedBuildingProperty fills the owner, real-property and building
 * fields from one view record, then refills each grid from its own repository query using
 * buildingPropertiesId. The saved assessment rows are shown as stored, not recomputed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RPMS.Data;
using RPMS.Domain.Models;
using RPMS.Views.Manage.Owners;

namespace RPMS.Views.Transactions.RealProperties.Building
{
    public partial class UcBuilding : UserControl
    {
        /// <summary>
        /// Shows the additional items' total market value in number format with two decimals, such
        /// as 12,500.00.
        /// </summary>
        internal void LoadAdditionalItemsMarketValue()
        {
            txtAdditionalItemsTotalMV.Text = ComputeAdditionalItemsTotalMarketValue().ToString("N2");
        }

        /// <summary>
        /// Copies each additional-item grid row into the staging table, keeping only the two
        /// grouping ids and the market value. The cells are read by column name, so
        /// dgAdditionalItems must have columns with these exact names.
        /// </summary>
        internal void AddAdditionalItemsToPropertyAssessmentDataTable()
        {
            if (dgAdditionalItems.Rows.Count == 0) return;

            foreach (DataGridViewRow row in dgAdditionalItems.Rows)
            {
                DataRow dr = dtPropertyAssessment.NewRow();
                dr["ClassificationCodesId"] = row.Cells["ClassificationCodesId"].Value;
                dr["ActualUseCodesId"] = row.Cells["ActualUseCodesId"].Value;
                dr["Market Value"] = row.Cells["Market Value"].Value;
                dtPropertyAssessment.Rows.Add(dr);
            }
        }

        /// <summary>
        /// Builds the seven assessment grid columns by index. The object arrays added in
        /// ComputePropertyAssessment and LoadPropertyAssessmentFromDatabase rely on this order:
        /// three hidden ids, then actual use, market value, level and assessed value. Sorting is
        /// switched off for the grid.
        /// </summary>
        private void CreateDatagridViewColumnsPropertyAssessment()
        {
            dgPropertyAssessment.ColumnCount = 7;

            dgPropertyAssessment.Columns[0].Name = "AssessmentLevelID";
            dgPropertyAssessment.Columns[0].Visible = false;

            dgPropertyAssessment.Columns[1].Name = "ClassificationCodesId";
            dgPropertyAssessment.Columns[1].Visible = false;

            dgPropertyAssessment.Columns[2].Name = "ActualUseId";
            dgPropertyAssessment.Columns[2].Visible = false;

            dgPropertyAssessment.Columns[3].Name = "Actual Use";

            dgPropertyAssessment.Columns[4].Name = "Market Value";
            dgPropertyAssessment.Columns[4].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgPropertyAssessment.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dgPropertyAssessment.Columns[5].Name = "Assessment Level";
            dgPropertyAssessment.Columns[5].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgPropertyAssessment.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dgPropertyAssessment.Columns[6].Name = "Assessed Value";
            dgPropertyAssessment.Columns[6].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgPropertyAssessment.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dgPropertyAssessment.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

            DisableSortDatagridView(dgPropertyAssessment);
        }

        /// <summary>
        /// Returns the summed market value of staged rows that match both ids. For example, staged
        /// rows (1,2,100), (1,2,50) and (1,3,70) queried with (1,2) give 150. If the staging table
        /// is empty, as it is after GeneratePropertyAssessment clears it, the result is 0.
        /// </summary>
        protected internal decimal GetListedTotalMarketValue(int classificaionCodesId, int actualUseCodesId)
        {
            // The grouping keys hold the raw column values, and anonymous-type equality compares
            // them with Equals. Two rows share a group only when both ids are equal values.
            var groupedData = dtPropertyAssessment.Rows.Cast<DataRow>()
                .GroupBy(key => new { ClassificationCodesId = key["ClassificationCodesId"], ActualUseCodesId = key["ActualUseCodesId"] })
                .Select(g => new
                {
                    ActualUseCodesId = g.Key.ActualUseCodesId,
                    ClassificationCodesId = g.Key.ClassificationCodesId,
                    SumMarketValue = g.Sum(row => Convert.ToDecimal(row["Market Value"]))
                });

            decimal totalMarketValue = 0;
            foreach (var item in groupedData)
            {
                int classificationCodeId = Convert.ToInt32(item.ClassificationCodesId);
                int actualUseCodeId = Convert.ToInt32(item.ActualUseCodesId);
                if (classificationCodeId == classificaionCodesId && actualUseCodeId == actualUseCodesId)
                    totalMarketValue = totalMarketValue + item.SumMarketValue;
            }
            return totalMarketValue;
        }

        /// <summary>
        /// Adds one assessment grid row per distinct classification and actual-use pair, using the
        /// summed market value of that pair.
        /// </summary>
        private DataTable ComputePropertyAssessment()
        {
            var groupedData = dtPropertyAssessment.Rows.Cast<DataRow>()
                .GroupBy(key => new { ClassificationCodesId = key["ClassificationCodesId"], ActualUseCodesId = key["ActualUseCodesId"] })
                .Select(g => new
                {
                    ActualUseCodesId = g.Key.ActualUseCodesId,
                    ClassificationCodesId = g.Key.ClassificationCodesId,
                    SumMarketValue = g.Sum(row => Convert.ToDecimal(row["Market Value"]))
                });

            foreach (var item in groupedData)
            {
                // Convert.ToSByte throws OverflowException for ids above 127. The ids are narrowed
                // to sbyte to match the repository lookups.
                sbyte actualUseCodeId = Convert.ToSByte(item.ActualUseCodesId);
                decimal marketValue = item.SumMarketValue;
                sbyte classificationCodeId = Convert.ToSByte(item.ClassificationCodesId);

                string actualUse = Factory.ActualUseRepository().GetRecordByID(actualUseCodeId)["actual_use"];

                // The assessment level is chosen by actual use, summed market value and
                // Helper.grYear. The level therefore depends on the group total, not on each row's
                // own value.
                Dictionary<string, string> assessmentLevelData = Factory.BuildingAssessmentLevelRepository().GetRecordByActualUseAndMarketValues(actualUseCodeId, marketValue, Helper.grYear);
                string assessmentLevelID = assessmentLevelData["id"];
                decimal assessmentLevelPercentage = Convert.ToDecimal(assessmentLevelData["percentage"]);

                // The stored level is a fraction, so 0.15 becomes 15, which is shown as "15%".
                decimal assessmentLevelValue = assessmentLevelPercentage * 100; // "15%" format
                // Assessed value is the unrounded market value times the fraction. For example,
                // 250,000 × 0.15 = 37,500. Both values are passed through Helper.RoundToTens only
                // when formatted for display.
                decimal totalAssessedValue = marketValue * assessmentLevelPercentage;

                dgPropertyAssessment.Rows.Add(
                new object[] 
                {
                    assessmentLevelID,
                    classificationCodeId.ToString(),
                    actualUseCodeId.ToString(),
                    actualUse,
                    Helper.RoundToTens(marketValue).ToString("N2"),
                    assessmentLevelValue.ToString("N0")+"%",
                    Helper.RoundToTens(totalAssessedValue).ToString("N2")
                }
                );
            }

            return dtPropertyAssessment;
        }

        /// <summary>
        /// Order matters here. The grid is emptied first so rows are not duplicated, both sources
        /// are staged, grouped rows are added, and the total is read back from the grid. The
        /// staging table is cleared last so the next call does not count the same rows twice.
        /// </summary>
        internal void GeneratePropertyAssessment()
        {
            // The grid must be unbound before Rows.Clear and Rows.Add can be used on it.
            dgPropertyAssessment.DataSource = null;
            dgPropertyAssessment.Rows.Clear();

            AddBuildingDetailsToPropertyAssessmentDataTable();
            AddAdditionalItemsToPropertyAssessmentDataTable();
            ComputePropertyAssessment();
            LoadTotalAssessedValue();

            dtPropertyAssessment.Clear();
        }

        /// <summary>
        /// Sums the formatted "Assessed Value" cell strings. Convert.ToDecimal accepts group
        /// separators such as "37,500.00" under the current culture. An empty grid gives 0.
        /// </summary>
        private decimal ComputeTotalAssessedValue()
        {
            return dgPropertyAssessment.Rows.Cast<DataGridViewRow>()
                .Sum(row => Convert.ToDecimal(row.Cells["Assessed Value"].Value));
        }

        private void LoadTotalAssessedValue()
        {
            txtTotalAssessedValue.Text = ComputeTotalAssessedValue().ToString("N2");
        }

        /// <summary>
        /// Runs only when the user commits a barangay choice. The ARP number and the PIN are both
        /// rebuilt from the new selection.
        /// </summary>
        private void cmbBarangay_SelectionChangeCommitted(object sender, EventArgs e)
        {
            GenerateARPNo();
            GeneratePin();
        }

        private void btnOwnerSearch_Click(object sender, EventArgs e)
        {
            var form = new frmBuildingSearchOwner(this);
            form.ShowDialog();
        }

        private void btnOwnerAdd_Click(object sender, EventArgs e)
        {
            var form = new frmOwners();
            form.ShowDialog();
        }

        /// <summary>
        /// The button toggles. With no land reference it opens the search dialog, which gets this
        /// control. With a reference set, it drops the id, resets the icon to the search image, and
        /// clears every land-reference field.
        /// </summary>
        private void btnLandReference_Click(object sender, EventArgs e)
        {
            if (landReferenceId == null)
            {
                var form = new frmBuildingLandReference(this);
                form.ShowDialog();
            }
            else
            {
                btnLandReference.Image = Properties.Resources.find14;
                landReferenceId = null;
                txtLandReferenceOwner.Clear();
                txtLandReferenceARP.Clear();
                txtLandReferenceTitle.Clear();
                txtLandReferenceSurvey.Clear();
                txtLandReferenceBlock.Clear();
                txtLandReferenceLot.Clear();
                txtLandReferenceArea.Clear();
            }
        }

        /// <summary>
        /// Loads the chosen image into the floor-plan picture box. Any error from opening or
        /// decoding the file is shown in a message box instead of being thrown.
        /// </summary>
        private void btnBrowseFloorPlan_Click(object sender, EventArgs e)
        {
            openFileDialog1.InitialDirectory = "C://Desktop";
            openFileDialog1.Title = "Select image";
            openFileDialog1.Filter = "Image Only(*.jpg; *.jpeg; *.bmp; *.png)|*.jpg; *.jpeg; *.bmp; *.png";
            openFileDialog1.FilterIndex = 1;

            try
            {
                // The image is loaded only when the dialog returns OK. CheckFileExists is the
                // dialog's validation setting, read here as a condition.
                if (openFileDialog1.ShowDialog() == DialogResult.OK && openFileDialog1.CheckFileExists)
                    pictureBox1.Image = new Bitmap(openFileDialog1.FileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void linkClearFloorPlan_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pictureBox1.Image = null;
        }

        /// <summary>
        /// The load order matters. The record fields are filled before the grids, and each grid
        /// load computes its own totals from the rows it has just added. The previous-assessment
        /// control is then given the edit flag, the 'B' code and the real property id.
        /// </summary>
        internal void LoadSelectedBuildingProperty()
        {
            Dictionary<string, string> row = Factory.BuildingPropertiesRepository().GetViewRecordByRealPropertiesId(rptId);

            LoadOwnerAdministrator(row);
            LoadRealProperty(row);
            LoadBuildingProperty(row);
            LoadBuildingDetailsFromDatabase();
            LoadStructuralMaterialsChecklistFromDatabase();
            LoadAdditionalItemsFromDatabase();
            LoadPropertyAssessmentFromDatabase();

            this.ucPreviousAssessment.OnLoad(isEdit, 'B', rptId);
        }

        /// <summary>
        /// Shows the saved assessment rows in the same column order as ComputePropertyAssessment,
        /// so no assessment-level lookup is done. The stored fraction is turned into a percent, so
        /// 0.15 is shown as "15%". The total is then summed from the grid.
        /// </summary>
        private void LoadPropertyAssessmentFromDatabase()
        {
            DataTable propertyAssessment = Factory.BuildingPropertyAssessmentRepository().GetViewRecordsByBuildingPropertiesId(buildingPropertiesId);
            foreach (DataRow row in propertyAssessment.Rows)
            {
                object assessmentLevelID = row["building_assessment_level_id"];
                object classificationCodeId = row["classification_codes_id"];
                object actualUseCodeId = row["actual_use_codes_id"];
                object actualUse = row["actual_use_name"];
                object marketValue = row["market_value"];
                object assessmentLevel = row["assessment_level_percentage"];
                object totalAssessedValue = row["assessed_value"];

                dgPropertyAssessment.Rows.Add(new object[]
                {
                assessmentLevelID.ToString(),
                classificationCodeId.ToString(),
                actualUseCodeId.ToString(),
                actualUse.ToString(),
                Convert.ToDecimal(marketValue).ToString("N2"),
                (Convert.ToDecimal(assessmentLevel) * 100).ToString("N0") + "%",
                Convert.ToDecimal(totalAssessedValue).ToString("N2"),
                });
            }

            LoadTotalAssessedValue();
        }

        /// <summary>
        /// Refills the additional-items grid from saved rows, then updates its area and
        /// market-value totals. The selection is cleared so no row starts highlighted.
        /// </summary>
        private void LoadAdditionalItemsFromDatabase()
        {
            DataTable dtAdditionalItems = Factory.BuildingAdditionalItemsRepository().GetViewRecordsByBuildingPropertiesId(buildingPropertiesId);
            foreach (DataRow row in dtAdditionalItems.Rows)
            {
                object classificationCodesId = row["classification_codes_id"];
                object actualUseCodesId = row["actual_use_codes_id"];
                object buildingSupPercentMarketValuesId = row["building_supplementary_structures_market_values_id"];
                object buildingDepreciationId = row["building_depreciation_id"];
                object classification = row["classification_name"];
                object actualUse = row["actual_use_name"];
                object floor = row["floor_no"];
                object structure = row["structure_name"];
                object area = row["area"];
                object percentComplete = row["percentage_completion"];
                object age = row["age"];
                object bldgType = row["building_type"];
                object unitValue = row["unit_value"];
                // The rate shown is one minus the stored depreciation. For example, 0.20 gives
                // 0.80, shown as "80%". A market value of 100,000 then gives a depreciated value
                // of 80,000.
                decimal DepreciationRate = 1m - Convert.ToDecimal(row["depreciation_percentage"]);
                string DepreciationRateInText = ((decimal)DepreciationRate * 100).ToString("N0") + "%";
                object marketValue = row["market_value"];
                decimal Depreciatedvalue = (DepreciationRate * Convert.ToDecimal(marketValue));

                dgAdditionalItems.Rows.Add(new object[]
                {
                    classificationCodesId.ToString(),
                    actualUseCodesId .ToString(),
                    buildingSupPercentMarketValuesId .ToString(),
                    buildingDepreciationId .ToString(),
                    classification.ToString(),
                    actualUse.ToString(),
                    floor.ToString(),
                    structure.ToString(),
                    Convert.ToDecimal(area).ToString("N2"),
                    ((decimal)percentComplete *100).ToString("N0"),
                    age.ToString(),
                    bldgType.ToString(),
                    Convert.ToDecimal(unitValue).ToString("N2"),
                    DepreciationRateInText.ToString(),
                    Convert.ToDecimal(Depreciatedvalue).ToString("N2"),
                    Convert.ToDecimal(marketValue).ToString("N2")
                });
            }

            LoadAdditionalItemsTotalArea();
            LoadAdditionalItemsMarketValue();
            dgAdditionalItems.ClearSelection();
        }

        /// <summary>
        /// Ticks each checkbox whose Tag matches a saved row. The match is on the material id and
        /// floor number joined by a dash, for example "12-2". Boxes with no matching row are left
        /// unchanged, since the query only ever sets Checked to true.
        /// </summary>
        private void LoadStructuralMaterialsChecklistFromDatabase()
        {
            DataTable dtStructuralMaterialsChecklist = Factory.BuildingStructuralMaterialsChecklistRepository().GetViewRecordsByBuildingPropertiesId(buildingPropertiesId);
            // This is a cross join of every checkbox with every saved row. The cost grows with
            // checkboxes × rows, and a box is yielded once for each row that matches its Tag.
            foreach (CheckBox checkBox in from checkBoxList in StructuralMaterialsCheckBoxes().Cast<List<CheckBox>>()
                                          from checkBoxControl in checkBoxList.Cast<CheckBox>()
                                          from item in dtStructuralMaterialsChecklist.Rows.Cast<DataRow>()
                                          let checkBoxValueFromDB = $"{item["building_structural_materials_id"]}-{item["floor_no"]}"
                                          where checkBoxControl.Tag.ToString() == checkBoxValueFromDB
                                          select checkBoxControl)
            {
                checkBox.Checked = true;
            }
        }

        /// <summary>
        /// Refills the building-details grid from saved rows using the same depreciation arithmetic
        /// as the additional items. It then updates the area and market-value totals and clears the
        /// selection.
        /// </summary>
        private void LoadBuildingDetailsFromDatabase()
        {
            DataTable dtBuildingDetails = Factory.BuildingDetailsRepository().GetViewRecordsByBuildingPropertiesId(buildingPropertiesId);
            foreach (DataRow row in dtBuildingDetails.Rows)
            {
                object classificationCodesId = row["classification_codes_id"];
                object actualUseCodesId = row["actual_use_codes_id"];
                object kindsOfBuildingId = row["kinds_of_buildings_id"];
                object bldgTypeId = row["building_structural_type_id"];
                object bldgClassId = row["building_class_id"];
                object buildingDepreciationId = row["building_depreciation_id"];
                object classification = row["classification"];
                object actualUse = row["actual_use_name"];
                object floor = row["floor"];
                object bldgName = row["bldg_name"];
                object bldgType = row["building_type"];
                object bldgClass = row["class"];
                object area = row["area"];
                object age = row["age"];
                // A database null turns into an empty string through ToString, so missing dates
                // show as blank cells instead of throwing.
                string dateCompleted = ParseDateTime(row["date_completed"]);
                string dateOccupied = ParseDateTime(row["date_occupied"]);
                object percentComplete = row["percentage_completion"];
                object unitValue = row["unit_value"];
                decimal DepreciationRate = 1m - Convert.ToDecimal(row["depreciation_percentage"]);
                string DepreciationRateInText = ((decimal)DepreciationRate * 100).ToString("N0") + "%";
                object marketValue = row["market_value"];
                decimal Depreciatedvalue = (DepreciationRate * Convert.ToDecimal(marketValue));

                dgBuildingDetails.Rows.Add(
                    classificationCodesId.ToString(),
                    actualUseCodesId.ToString(),
                    kindsOfBuildingId.ToString(),
                    bldgTypeId.ToString(),
                    bldgClassId.ToString(),
                    buildingDepreciationId.ToString(),
                    classification.ToString(),
                    actualUse.ToString(),
                    floor.ToString(),
                    bldgName.ToString(),
                    bldgType.ToString(),
                    bldgClass.ToString(),
                    Convert.ToDecimal(area).ToString("N2"),
                    age.ToString(),
                    dateCompleted.ToString(),
                    dateOccupied.ToString(),
                    ((decimal)percentComplete * 100).ToString("N0"),
                    Convert.ToDecimal(unitValue).ToString("N2"),
                    DepreciationRateInText.ToString(),
                    Convert.ToDecimal(Depreciatedvalue).ToString("N2"),
                    Convert.ToDecimal(marketValue).ToString("N2")
                );
                // Returns the short date for any non-blank value, and an empty string otherwise. A
                // non-blank value that is not a date makes Convert.ToDateTime throw.
                static string ParseDateTime(object dateTime)
                {
                    if (!string.IsNullOrWhiteSpace(dateTime.ToString()))
                        return Convert.ToDateTime(dateTime).ToShortDateString();
                    else return string.Empty;
                }
            }

            LoadBuildingDetailsTotalArea();
            LoadBuildingDetailsMarketValue();
            dgBuildingDetails.ClearSelection();
        }

        /// <summary>
        /// Fills the owner and administrator boxes from the view record. int.Parse throws if
        /// owners_id is empty, so a record without an owner cannot be loaded.
        /// </summary>
        private void LoadOwnerAdministrator(Dictionary<string, string> data)
        {
            ownerId = int.Parse(data["owners_id"]);
            txtOwnerName.Text = data["owner_name"];
            txtOwnerAddress.Text = data["owner_address"];
            txtOwnerContact.Text = data["owner_contact"];
            txtOwnerTIN.Text = data["owner_tin"];
            txtAdminName.Text = data["admin_name"];
            txtAdminAddress.Text = data["admin_address"];
            txtAdminContact.Text = data["admin_contact"];
            txtAdminTIN.Text = data["admin_tin"];
        }

        /// <summary>
        /// A blank land_properties_id is looked up as 0. The fields and landReferenceId are set
        /// only when the lookup returns a record, and are otherwise left as they were. On success
        /// the button switches to the cancel icon, so the next click clears the reference.
        /// </summary>
        internal void LoadLandReference(Dictionary<string, string> data)
        {
            int landPropertiesId = !string.IsNullOrWhiteSpace(data["land_properties_id"]) ? Convert.ToInt32(data["land_properties_id"]) : 0;
            var landReference = Factory.LandPropertiesRepository().GetViewRecordByLandPropertiesId(landPropertiesId);
            var totalLandArea = Factory.LandAppraisalRepository().SumLandAreaPerLandPropertiesId(landPropertiesId);

            if (landReference.Count > 0)
            {
                landReferenceId = landPropertiesId;
                btnLandReference.Image = Properties.Resources.symbol_cancel_14px;
                txtLandReferenceOwner.Text = landReference["owner_name"];
                txtLandReferenceARP.Text = landReference["complete_arp_no"];
                txtLandReferenceTitle.Text = landReference["title_cert"];
                txtLandReferenceSurvey.Text = landReference["survey_no"];
                txtLandReferenceLot.Text = landReference["lot_no"];
                txtLandReferenceBlock.Text = landReference["block_no"];
                // The area shown is the land appraisal total for that land property, not a field
                // of the land record.
                txtLandReferenceArea.Text = totalLandArea.ToString("N2");
                landReferenceTitle = txtLandReferenceTitle.Text;
            }
        }

        /// <summary>
        /// Sets the permit and certificate dates, the PIN parts, the condo title, the entry date,
        /// the land reference and the floor plan from the view record.
        /// </summary>
        private void LoadBuildingProperty(Dictionary<string, string> data)
        {
            txtPermitNo.Text = data["permit_no"];
            ParseDateTimePicker(data["permit_no_date"], dtpPermitIssuedDate, chkDatePermitIssued);
            ParseDateTimePicker(data["certificate_completion_date"], dtpCertCompletion, chkDateCompletion);
            ParseDateTimePicker(data["certificate_occupancy_date"], dtpCertOccupancy, chkDateOccupancy);
            // The PIN is split on dashes and only parts 3, 4 and 5 are shown. A PIN with fewer
            // than six parts throws IndexOutOfRangeException.
            string[] pin = data["pin"].ToString().Split('-');
            txtPINSection.Text = pin[3];
            txtPINLot.Text = pin[4];
            txtBuildingPin.Text = pin[5];
            txtCondoCertTitle.Text=data["condo_cert_title"];
            dtpDateOfEntry.Value = Convert.ToDateTime(data["date_of_entry"]);
            LoadLandReference(data);

            // The image bytes are fetched in a separate query, made only when the view's
            // floor_plan field is not blank.
            if (!string.IsNullOrWhiteSpace(data["floor_plan"]))
            {
                byte[] img = Factory.BuildingPropertiesRepository().GetFloorPlan(buildingPropertiesId);
                // Image.FromStream needs its stream to stay open for the image's lifetime, so the
                // stream is not disposed here.
                var ms = new MemoryStream(img);
                pictureBox1.Image = Image.FromStream(ms);
            }

            // A blank date unticks the checkbox and resets the picker to now, without changing
            // whether it is enabled. A stored date sets the picker, ticks the box and disables the
            // picker.
            void ParseDateTimePicker(string dateTimeValue, DateTimePicker dtPicker, CheckBox chkBox)
            {
                if (string.IsNullOrWhiteSpace(dateTimeValue))
                {
                    chkBox.Checked = false;
                    dtPicker.Value = DateTime.Now;
                    return;
                }
                else
                {
                    dtPicker.Value = Convert.ToDateTime(dateTimeValue);
                    chkBox.Checked = true;
                    dtPicker.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Fills the real-property fields. For flags, "1" and "0" each tick one radio button, and
        /// any other value leaves both unticked.
        /// </summary>
        private void LoadRealProperty(Dictionary<string, string> data)
        {
            // The first dash part is the series and the second, when present, is the extension.
            // For example, "01234-1" gives "01234" and "1", while "01234" gives an empty
            // extension.
            string[] arpNoSeries = data["arp_no"].ToString().Split('-');

            radCancelledYes.Checked = data["is_cancelled"] == "1";
            radCancelledNo.Checked = data["is_cancelled"] == "0";
            // ComboBox SelectedValue is matched by value equality, so each id is converted to a
            // fixed numeric type before it is assigned.
            cmbTransactionCode.SelectedValue = Convert.ToSByte(data["transaction_codes_id"]);
            txtARPNo1st.Text = data["complete_arp_no"];
            txtARPNoSeries.Text = arpNoSeries[0];
            txtArpNoExtension.Text = arpNoSeries.Length <= 1 ? string.Empty : arpNoSeries[1];
            cmbEffectivityQuarter.SelectedValue = data["effectivity_quarter"];
            nudEffectivityYear.Value = Convert.ToDecimal(data["effectivity_year"]);
            radTaxable.Checked = data["is_taxable"] == "1";
            radExempt.Checked = data["is_taxable"] == "0";
            txtStreet.Text = data["street"];
            cmbBarangay.SelectedValue = Convert.ToInt16(data["barangays_id"]);
            txtMemoranda.Text = data["memoranda"];
            cmbAppraisedBy.SelectedValue = Convert.ToSByte(data["appraised_by"]);
            dtpAppraisedBy.Value = Convert.ToDateTime(data["appraised_date"]);
            cmbRecommendingApproval.SelectedValue = Convert.ToSByte(data["recom_approval_by"]);
            dtpRecomApprovalBy.Value = Convert.ToDateTime(data["recom_approval_date"]);
            cmbApprovedBy.SelectedValue = Convert.ToSByte(data["approved_by"]);
            dtpApprovedBy.Value = Convert.ToDateTime(data["approved_date"]);
            // Setting cmbBarangay.SelectedValue in code does not raise SelectionChangeCommitted,
            // so the PIN is rebuilt here directly after the barangay is set.
            GeneratePin();
        }
    }
}
