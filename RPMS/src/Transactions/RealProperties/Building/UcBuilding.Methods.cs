/*
 * Turns the building control's grids and its dynamically built structural-material checkboxes into
 * model lists for saving, fills its combo boxes, builds the checklist panels, and sets up and
 * totals the building-details and additional-items grids. The column names set in the two
 * CreateDatagridViewColumns methods are the keys that every Cells[...] read here uses, so any code
 * that fills these grids must use the same names. The checklist builder stamps each checkbox Tag
 * as "materialId-floor". StructuralMaterialsCheckBoxes gathers those checkboxes back from
 * flowLayoutPanel1, and both the save list and the reset walk its result. Deleting a grid row
 * refreshes that grid's totals and then regenerates the property assessment.
 */
using System.Data;
using RPMS.Data;
using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;
using RPMS.Helpers;
using ComboBox = System.Windows.Forms.ComboBox;

namespace RPMS.Views.Transactions.RealProperties.Building
{
    public partial class UcBuilding : UserControl
    {

        #region Save

        /// <summary>
        /// Builds one BuildingDetailsModel per row of dgBuildingDetails, in grid order, and turns
        /// the hidden id columns into stub models that carry only an Id. Convert.ToSByte and
        /// Convert.ToDecimal give 0 for a null cell, but an id or floor outside -128..127 throws
        /// OverflowException. An empty grid gives an empty list.
        /// </summary>
        internal List<BuildingDetailsModel> BuildingDetailsModelList()
        {
            // Returns null for a null, empty or blank string. Otherwise it parses the text with
            // Convert.ToDateTime under the current culture, which throws FormatException on text
            // that is not a date.
            DateTime? ParseDateTimeIfEmpty(string dateTimeText)
            {
                return string.IsNullOrWhiteSpace(dateTimeText) ? null : Convert.ToDateTime(dateTimeText);
            }

            List<BuildingDetailsModel> buildingDetailsList = new List<BuildingDetailsModel>();

            foreach (DataGridViewRow row in dgBuildingDetails.Rows)
            {
                sbyte classificationCodesId = Convert.ToSByte(row.Cells["ClassificationCodesId"].Value);
                sbyte actualUseCodesId = Convert.ToSByte(row.Cells["ActualUseCodesId"].Value);
                sbyte kindsOfBuildingId = Convert.ToSByte(row.Cells["KindsOfBuildingId"].Value);
                sbyte buildingStructuralTypeId = Convert.ToSByte(row.Cells["BuildingStructuralTypeId"].Value);
                sbyte buildingClassId = Convert.ToSByte(row.Cells["BuildingClassId"].Value);
                // Unlike the sbyte ids above, this cell is read through ToString, so it must hold
                // a value; the text is then parsed as an int.
                int buildingDepreciationId = Convert.ToInt32(row.Cells["BuildingDepreciationId"].Value.ToString());

                sbyte floor = Convert.ToSByte(row.Cells["Floor"].Value);
                decimal area = Convert.ToDecimal(row.Cells["Area (sqm)"].Value);
                // The grid holds completion as a whole percentage and it is divided by 100 below,
                // so 75 in the cell is stored as 0.75.
                decimal percentageOfCompletion = Convert.ToDecimal(row.Cells["% Completion"].Value);
                // Both date cells are read as text, so each must hold a value; an empty string
                // becomes null through ParseDateTimeIfEmpty.
                DateTime? dateCompleted = ParseDateTimeIfEmpty(row.Cells["Date Completed"].Value.ToString());
                DateTime? dateOccupied = ParseDateTimeIfEmpty(row.Cells["Date Occupied"].Value.ToString());
                decimal unitValue = Convert.ToDecimal(row.Cells["Unit Value"].Value);
                decimal marketValue = Convert.ToDecimal(row.Cells["Market Value"].Value);

                BuildingDetailsModel buildingDetailsModel = new BuildingDetailsModel
                {
                    ClassificationCodeModel = new ClassificationCodeModel { Id = classificationCodesId },
                    ActualUseModel = new ActualUseModel { Id = actualUseCodesId },
                    BuildingKindModel = new BuildingKindModel { Id = kindsOfBuildingId },
                    BuildingStructuralTypeModel = new BuildingStructuralTypeModel { Id = buildingStructuralTypeId },
                    BuildingClassModel = new BuildingClassModel { Id = buildingClassId },
                    BuildingDepreciationModel = new BuildingDepreciationModel { Id = buildingDepreciationId },

                    FloorNo = floor,
                    FloorArea = area,
                    PercentageCompletion = percentageOfCompletion / 100,
                    DateCompleted = dateCompleted,
                    DateOccupied = dateOccupied,
                    UnitValue = unitValue,
                    MarketValue = marketValue
                };

                buildingDetailsList.Add(buildingDetailsModel);
            }

            return buildingDetailsList;
        }

        /// <summary>
        /// Turns every checked structural-material checkbox into a model by splitting its Tag,
        /// which LoadStructuralMaterialCheckList sets as "materialId-floor". A Tag of "12-3" gives
        /// material Id 12 and FloorNo 3, and "12-0" gives FloorNo 0, the value the builder uses for
        /// materials kept without floors. Unchecked boxes are skipped, so a form with nothing
        /// checked yields an empty list.
        /// </summary>
        internal List<BuildingStructuralMaterialsChecklistModel> BuildingStructuralMaterialsChecklistModelList()
        {
            List<BuildingStructuralMaterialsChecklistModel> lstStructuralMaterials = new List<BuildingStructuralMaterialsChecklistModel>();

            //get all 2D listed checkboxes
            foreach (var structuralMaterialList in StructuralMaterialsCheckBoxes())
            {
                //get all checkboxes
                foreach (var checkbox in structuralMaterialList)
                {
                    //check if it has any check and add it in the list
                    if (checkbox.Checked)
                    {
                        // Only the first two parts are used, so a Tag must contain at least one
                        // dash or split[1] throws IndexOutOfRangeException.
                        string[] split = checkbox.Tag.ToString().Split('-');

                        var buildingStructuralMaterialChecklist = new BuildingStructuralMaterialsChecklistModel
                        {
                            BuildingStructuralMaterialsModel = new BuildingStructuralMaterialsModel { Id = Convert.ToInt32(split[0]) },
                            FloorNo = Convert.ToSByte(split[1]),
                        };

                        lstStructuralMaterials.Add(buildingStructuralMaterialChecklist);
                    }
                }
            }

            return lstStructuralMaterials;
        }

        /// <summary>
        /// Follows the same pattern as BuildingDetailsModelList but reads dgAdditionalItems, whose
        /// area column is named "Area" and which has no date columns. The supplementary-structure
        /// id goes into a BuildingSupplementaryStructuresUnitValuesModel stub, and completion is
        /// divided by 100, so 50 is stored as 0.50.
        /// </summary>
        internal List<BuildingAdditionalItemsModel> BuildingAdditionalItemsModelList()
        {
            List<BuildingAdditionalItemsModel> buildingAdditionalItemsList = new List<BuildingAdditionalItemsModel>();

            foreach (DataGridViewRow row in dgAdditionalItems.Rows)
            {
                sbyte classificationCodesId = Convert.ToSByte(row.Cells["ClassificationCodesId"].Value);
                sbyte actualUseCodesId = Convert.ToSByte(row.Cells["ActualUseCodesId"].Value);
                int buildingSupplementaryStructureMarketValuesId = Convert.ToInt32(row.Cells["BuildingSupplementaryStructureMarketValuesId"].Value);
                // The depreciation id is read as int here, as in the building details grid.
                int buildingDepreciationId = Convert.ToInt32(row.Cells["BuildingDepreciationId"].Value);

                sbyte floor = Convert.ToSByte(row.Cells["Floor"].Value);
                decimal area = Convert.ToDecimal(row.Cells["Area"].Value);
                decimal percentageOfCompletion = Convert.ToDecimal(row.Cells["% Completion"].Value);
                decimal unitValue = Convert.ToDecimal(row.Cells["Unit Value"].Value);
                decimal marketValue = Convert.ToDecimal(row.Cells["Market Value"].Value);

                BuildingAdditionalItemsModel buildingAdditionalItemsModel = new BuildingAdditionalItemsModel
                {
                    ClassificationCodeModel = new ClassificationCodeModel { Id = classificationCodesId },
                    ActualUseModel = new ActualUseModel { Id = actualUseCodesId },
                    BuildingSupplementaryStructuresUnitValuesModel = new BuildingSupplementaryStructuresUnitValuesModel { Id = buildingSupplementaryStructureMarketValuesId },

                    BuildingDepreciationModel = new BuildingDepreciationModel { Id = buildingDepreciationId },

                    FloorNo = floor,
                    Area = area,
                    PercentageCompletion = percentageOfCompletion / 100,
                    UnitValue = unitValue,
                    MarketValue = marketValue
                };

                buildingAdditionalItemsList.Add(buildingAdditionalItemsModel);
            }

            return buildingAdditionalItemsList;
        }

        /// <summary>
        /// Builds one assessment model per row of dgPropertyAssessment from the ids and values
        /// already shown in the grid; nothing is recomputed here. The level id is read from
        /// "AssessmentLevelID" with a capital ID, so the grid's column must carry exactly that
        /// name.
        /// </summary>
        internal List<BuildingPropertyAssessmentModel> BuildingPropertyAssessmentModelList()
        {
            List<BuildingPropertyAssessmentModel> buildingPropertyAssessmentList = new List<BuildingPropertyAssessmentModel>();

            foreach (DataGridViewRow row in dgPropertyAssessment.Rows)
            {
                int assessmentLevelId = Convert.ToInt32(row.Cells["AssessmentLevelID"].Value);
                sbyte classificationCodesId = Convert.ToSByte(row.Cells["ClassificationCodesId"].Value);
                decimal marketValue = Convert.ToDecimal(row.Cells["Market Value"].Value);
                decimal assessedValue = Convert.ToDecimal(row.Cells["Assessed Value"].Value);


                BuildingPropertyAssessmentModel buildingPropertyAssessmentModel = new BuildingPropertyAssessmentModel
                {
                    BuildingAssessmentLevelModel = new BuildingAssessmentLevelModel { Id = assessmentLevelId },
                    ClassificationCodeModel = new ClassificationCodeModel { Id = classificationCodesId },
                    MarketValue = marketValue,
                    AssessedValue = assessedValue
                };

                buildingPropertyAssessmentList.Add(buildingPropertyAssessmentModel);
            }

            return buildingPropertyAssessmentList;
        }
        #endregion

        #region Toggle Property Certification

        /// <summary>
        /// Each date picker is enabled only while its checkbox is ticked, so a certification date
        /// can be picked only once that certification is marked.
        /// </summary>
        private void chkDatePermitIssued_CheckedChanged(object sender, EventArgs e) => dtpPermitIssuedDate.Enabled = chkDatePermitIssued.Checked;

        private void chkDateCompletion_CheckedChanged(object sender, EventArgs e) => dtpCertCompletion.Enabled = chkDateCompletion.Checked;

        private void chkDateOccupancy_CheckedChanged(object sender, EventArgs e) => dtpCertOccupancy.Enabled = chkDateOccupancy.Checked;

        #endregion

        #region Property Information

        /// <summary>
        /// Fills cmbBarangay with the barangays of the municipality of the currently selected
        /// server, showing the "name" column and using "id" as the value.
        /// </summary>
        internal void LoadBarangays() => HelperLoadRecords.BarangayCombobox(Data.Factory
                                                .BarangayRepository()
                                                .GetRecordsPerMunicipalityName(ServerHelper.selectedServer.MunicipalityName),
                                                                                                         cmbBarangay, "name", "id");

        #endregion

        #region Transaction

        internal void LoadTransactionCodes()
        {
            // Shows each code's "transaction" text and uses "id" as its value.
            HelperLoadRecords.TransactionCodesCombobox(Data.Factory.TransCodeRepository().GetRecords(), cmbTransactionCode, "transaction", "id");
            // FindString selects the first item whose text starts with the given text, ignoring
            // case. It returns -1 when nothing matches, which leaves the combo with no selection.
            cmbTransactionCode.SelectedIndex = cmbTransactionCode.FindString("Discovery/New Declaration");
        }

        internal void LoadEffectivityQuarter()
        {
            // The bound table must have "quarter" and "id" columns for the display and value
            // members set next.
            cmbEffectivityQuarter.DataSource = Helper.QuarterDataTable();
            cmbEffectivityQuarter.DisplayMember = "quarter";
            cmbEffectivityQuarter.ValueMember = "id";
        }

        /// <summary>
        /// Binds each of the three combos to the signatories registered for its own signing role,
        /// looked up by the role text. Each combo shows "full_name" and uses "id" as the value.
        /// </summary>
        internal void LoadSignatories()
        {
            //Appraised By
            cmbAppraisedBy.DataSource = Data.Factory.SignatoriesRepository().GetSignatoryNameByWhereToSign("Appraised By");
            cmbAppraisedBy.DisplayMember = "full_name";
            cmbAppraisedBy.ValueMember = "id";

            //Recommending Approval
            cmbRecommendingApproval.DataSource = Data.Factory.SignatoriesRepository().GetSignatoryNameByWhereToSign("Recommending Approval");
            cmbRecommendingApproval.DisplayMember = "full_name";
            cmbRecommendingApproval.ValueMember = "id";

            //Approved By
            cmbApprovedBy.DataSource = Data.Factory.SignatoriesRepository().GetSignatoryNameByWhereToSign("Approved By");
            cmbApprovedBy.DisplayMember = "full_name";
            cmbApprovedBy.ValueMember = "id";
        }
        #endregion

        #region Structural Material Check List

        /// <summary>
        /// Builds one UcStructuralMaterialChecklist group per material category and adds it to
        /// flowLayoutPanel1; each group holds a TableLayoutPanel with one row per material.
        /// Categories with floors get five columns (the name plus floors 1 to 4) and a header row,
        /// while the others get two columns. Any exception stops the loop and shows its message,
        /// and the groups already added stay in place.
        /// </summary>
        internal void LoadStructuralMaterialCheckList()
        {
            // Places the five header labels, a blank corner and then 1F to 4F, across row 0, one
            // per column. It is called only for five-column tables, which matches the five labels.
            List<Control> GenerateHasFloorsLabels(TableLayoutPanel tableLayoutPanel)
            {
                List<Control> generateHasFloorsLabels = new()
                {
                    new Label { Text = string.Empty},
                    new Label{ Text = "1F", AutoSize = true },
                    new Label{ Text = "2F", AutoSize = true },
                    new Label{ Text = "3F", AutoSize = true },
                    new Label{ Text = "4F", AutoSize = true },
                };

                for (int i = 0; i < tableLayoutPanel.ColumnCount; i++)
                {
                    tableLayoutPanel.Controls.Add(generateHasFloorsLabels[i], i, 0);
                }

                return generateHasFloorsLabels;
            }

            // Returns a name label and four checkboxes tagged "materialId-1" to "materialId-4", so
            // the checkbox in column n stands for floor n.
            List<Control> GenerateHasFloorsCheckBoxes(string materialName, object materialId)
            {
                //floor 0 means no information/data
                //use this in the database to check if the checkbox it toggled or have value
                List<Control> generateHasFloorsCheckBoxes = new()
                {
                    new Label { Text = materialName, AutoSize = true},
                    new CheckBox{ Tag = $"{materialId}-1", AutoSize = true },
                    new CheckBox{ Tag = $"{materialId}-2", AutoSize = true },
                    new CheckBox{ Tag = $"{materialId}-3", AutoSize = true },
                    new CheckBox{ Tag = $"{materialId}-4", AutoSize = true },
                };

                return generateHasFloorsCheckBoxes;
            }

            // Creates the same five controls, but the first checkbox is tagged with floor 0. These
            // categories have only two columns, so the caller places just the label and the "-0"
            // checkbox; the other three are created but never added to the table.
            List<Control> GenerateNoFloorsCheckBox(string materialName, object materialId)
            {
                //use this in the database to check if the checkbox it toggled or have value
                List<Control> generateNoFloorsCheckBox = new()
                {
                    new Label { Text = materialName,AutoSize = true},
                    new CheckBox{ Tag = $"{materialId}-0", AutoSize = true },
                    new CheckBox{ Tag = $"{materialId}-2", AutoSize = true },
                    new CheckBox{ Tag = $"{materialId}-3", AutoSize = true },
                    new CheckBox{ Tag = $"{materialId}-4", AutoSize = true },
                };

                return generateNoFloorsCheckBox;
            }

            try
            {
                //get categories
                foreach (DataRow category in Factory.BuildingStructuralMaterialsCategories().GetRecords().Rows)
                {
                    //kada building structural material category, ginagawa ng usercontrol na groupbox
                    UcStructuralMaterialChecklist ucStructuralMaterialChecklist = new UcStructuralMaterialChecklist();
                    ucStructuralMaterialChecklist.groupBox1.Text = category["category"].ToString();

                    //add all structural material checkbox and labels in one table
                    BuildingStructuralMaterialsCategoriesModel buildingStructuralMaterialsCategoriesModel = new BuildingStructuralMaterialsCategoriesModel
                    {
                        Id = Convert.ToSByte(category["id"]),
                    };

                    // The same repository instance serves both the material list and the material
                    // count for this category.
                    IBuildingStructuralMaterials buildingStructuralMaterials = Factory.BuildingStructuralMaterialsRepository();

                    //get the structural materials per category
                    DataTable dtStructuralMaterials = buildingStructuralMaterials.GetViewRecordsPerCategoryId(buildingStructuralMaterialsCategoriesModel);

                    // The row count comes from the repository count rather than from
                    // dtStructuralMaterials, and the +1 reserves row 0 for the floor headers.
                    var RowCount = buildingStructuralMaterials.CountRecordsPerCategoryId(buildingStructuralMaterialsCategoriesModel);
                    // has_floors picks the layout: 5 columns when true, 2 when false.
                    bool hasFloors = Convert.ToBoolean(category["has_floors"]);

                    var tlp = new TableLayoutPanel
                    {
                        ColumnCount = hasFloors ? 5 : 2,
                        RowCount = RowCount + 1,
                        Dock = DockStyle.Fill,
                        AutoScroll = true,
                    };
                    // Keeps the table's font family and size but resets its style to Regular.
                    tlp.Font = new Font(tlp.Font, FontStyle.Regular);

                    // The table is added to the group box before it is filled.
                    // StructuralMaterialsCheckBoxes later finds it there as the group box's child.
                    ucStructuralMaterialChecklist.groupBox1.Controls.Add(tlp);

                    //di ginagamit, not sure kung magagamit pa
                    List<List<Control>> controlsPerRow = new List<List<Control>>();

                    if (hasFloors)
                    {
                        GenerateHasFloorsLabels(tlp);
                    }

                    // Material rows start at 1 because row 0 is left for the floor header labels.
                    // Those labels exist only for categories with floors, so for the others row 0
                    // stays empty.
                    int current_row = 1;
                    //get all structural materials names and their ids
                    foreach (DataRow materialRow in dtStructuralMaterials.Rows)
                    {
                        string materialName = materialRow["material_name"].ToString();
                        var materialId = materialRow["id"];

                        List<Control> controlsList;
                        //kapag kalahating page na, pag walang floor e di nya na gagawin yung label
                        //ginagawa kasi dynamically, pwede naman s8na manualhin
                        controlsList = hasFloors ? GenerateHasFloorsCheckBoxes(materialName, materialId) : GenerateNoFloorsCheckBox(materialName, materialId);

                        // The loop runs up to the table's column count, so a two-column table
                        // takes only the first two controls from the list.
                        for (int i = 0; i < tlp.ColumnCount; i++)
                        {
                            tlp.Controls.Add(controlsList[i], i, current_row);
                            controlsPerRow.Add(controlsList);
                        }
                        current_row++;
                    }

                    // Each group is added after its table is filled, so the groups appear in the
                    // order the categories come back from the repository.
                    flowLayoutPanel1.Controls.Add(ucStructuralMaterialChecklist);
                }
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }
        #endregion

        #region Building Details
        /// <summary>
        /// Creates the 21 text columns of dgBuildingDetails, with columns 0 to 5 holding hidden
        /// ids. The names set here are the keys that every Cells[...] lookup in this class uses, so
        /// renaming one breaks those reads.
        /// </summary>
        private void CreateDatagridViewColumnsBuildingDetails()
        {
            dgBuildingDetails.ColumnCount = 21;

            dgBuildingDetails.Columns[0].Name = "ClassificationCodesId";
            dgBuildingDetails.Columns[0].Visible = false;

            dgBuildingDetails.Columns[1].Name = "ActualUseCodesId";
            dgBuildingDetails.Columns[1].Visible = false;

            dgBuildingDetails.Columns[2].Name = "KindsOfBuildingId";
            dgBuildingDetails.Columns[2].Visible = false;

            dgBuildingDetails.Columns[3].Name = "BuildingStructuralTypeId";
            dgBuildingDetails.Columns[3].Visible = false;

            dgBuildingDetails.Columns[4].Name = "BuildingClassId";
            dgBuildingDetails.Columns[4].Visible = false;

            dgBuildingDetails.Columns[5].Name = "BuildingDepreciationId";
            dgBuildingDetails.Columns[5].Visible = false;

            dgBuildingDetails.Columns[6].Name = "Classification";

            dgBuildingDetails.Columns[7].Name = "Actual Use";

            dgBuildingDetails.Columns[8].Name = "Floor";
            dgBuildingDetails.Columns[8].Width = 40;

            dgBuildingDetails.Columns[9].Name = "Building Kind";
            dgBuildingDetails.Columns[9].Width = 200;

            dgBuildingDetails.Columns[10].Name = "Type";
            dgBuildingDetails.Columns[10].Width = 70;

            dgBuildingDetails.Columns[11].Name = "Class";
            dgBuildingDetails.Columns[11].Width = 50;

            dgBuildingDetails.Columns[12].Name = "Area (sqm)";

            dgBuildingDetails.Columns[13].Name = "Age (yrs)";

            dgBuildingDetails.Columns[14].Name = "Date Completed";

            dgBuildingDetails.Columns[15].Name = "Date Occupied";

            dgBuildingDetails.Columns[16].Name = "% Completion";
            dgBuildingDetails.Columns[16].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgBuildingDetails.Columns[17].Name = "Unit Value";
            dgBuildingDetails.Columns[17].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgBuildingDetails.Columns[17].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgBuildingDetails.Columns[18].Name = "Depr. Rate";
            dgBuildingDetails.Columns[18].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgBuildingDetails.Columns[18].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgBuildingDetails.Columns[19].Name = "Depr. Value";
            dgBuildingDetails.Columns[19].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgBuildingDetails.Columns[19].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgBuildingDetails.Columns[20].Name = "Market Value";
            dgBuildingDetails.Columns[20].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgBuildingDetails.Columns[20].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            Helper.DisableColumnSortDatagridView(dgBuildingDetails);
        }

        /// <summary>
        /// Sums "Area (sqm)" over all rows, and Convert.ToDecimal counts a null cell as 0. For
        /// example, rows holding 120.5, 80 and an empty cell give 200.5.
        /// </summary>
        internal decimal ComputeBuildingDetailsTotalArea()
        {
            decimal total = 0;
            foreach (DataGridViewRow row in dgBuildingDetails.Rows)
            {
                total += Convert.ToDecimal(row.Cells["Area (sqm)"].Value);
            }
            return total;
        }

        /// <summary>
        /// "N2" formats with two decimals and the current culture's group separators, so 1234.5
        /// shows as 1,234.50 under an English culture.
        /// </summary>
        internal void LoadBuildingDetailsTotalArea() => txtTotalAreaBuildingDetails.Text = ComputeBuildingDetailsTotalArea().ToString("N2");

        /// <summary>
        /// Sums "Market Value" the same way, with null cells counted as 0.
        /// </summary>
        internal decimal ComputeBuildingDetailsMarketValue()
        {
            decimal total = 0;
            foreach (DataGridViewRow row in dgBuildingDetails.Rows)
            {
                total += Convert.ToDecimal(row.Cells["Market Value"].Value);
            }
            return total;
        }

        internal void LoadBuildingDetailsMarketValue() => txtBuildingDetailsTotalMV.Text = ComputeBuildingDetailsMarketValue().ToString("N2");

        private void btnBuildingDetailsAdd_Click(object sender, EventArgs e)
        {
            // The dialog is modal and receives this control, so this handler returns only after
            // the dialog closes.
            new frmBuildingDetailsAdd(this).ShowDialog();
        }

        private void btnBuildingDetailsEdit_Click(object sender, EventArgs e)
        {
            // Editing requires a selected row; without one, an error message is shown and no
            // dialog opens.
            if (dgBuildingDetails.SelectedRows.Count == 0)
            {
                Helper.MessageBoxError("Please select a record to edit.");
                return;
            }

            new frmBuildingDetailsEdit(this).ShowDialog();
        }

        private void btnBuildingDetailsDelete_Click(object sender, EventArgs e)
        {
            if (dgBuildingDetails.SelectedRows.Count == 0)
            {
                Helper.MessageBoxError("Please select a record to delete.");
                return;
            }

            // The row removed is the one holding the current cell; SelectedRows is checked above
            // only to require a selection.
            int rowIndex = dgBuildingDetails.CurrentCell.RowIndex;

            dgBuildingDetails.Rows.RemoveAt(rowIndex);

            // Both totals are recomputed from the remaining rows before the property assessment is
            // regenerated, so all three are rebuilt without the deleted row.
            LoadBuildingDetailsTotalArea();
            LoadBuildingDetailsMarketValue();

            GeneratePropertyAssessment();
        }

        private void dgBuildingDetails_SelectionChanged(object sender, EventArgs e)
        {
            // In read-only mode the edit and delete buttons are left as they are, whatever the
            // selection.
            if (isReadonly)
                return;

            Helper.EnableDisableButtons(dgBuildingDetails, btnBuildingDetailsEdit, btnBuildingDetailsDelete);
        }

        /// <summary>
        /// Appends one dtPropertyAssessment row per building-details row, copying only the
        /// classification id, the actual-use id and the market value; the other columns of the new
        /// rows stay unset. The table is not cleared first, so a second call adds the rows again.
        /// An empty grid adds nothing.
        /// </summary>
        internal void AddBuildingDetailsToPropertyAssessmentDataTable()
        {
            if (dgBuildingDetails.Rows.Count == 0)
                return;

            foreach (DataGridViewRow row in dgBuildingDetails.Rows)
            {
                DataRow dataRow = dtPropertyAssessment.NewRow();

                dataRow["ClassificationCodesId"] = row.Cells["ClassificationCodesId"].Value;
                dataRow["ActualUseCodesId"] = row.Cells["ActualUseCodesId"].Value;
                dataRow["Market Value"] = row.Cells["Market Value"].Value;

                dtPropertyAssessment.Rows.Add(dataRow);
            }
        }
        #endregion

        #region Building Structural Material

        /// <summary>
        /// Collects the checkboxes of each checklist table into an inner list of their own, keeping
        /// the order in which they were added. The typed foreach casts every control in
        /// flowLayoutPanel1 to UcStructuralMaterialChecklist and every control in its group box to
        /// TableLayoutPanel, so any other control type there throws InvalidCastException.
        /// </summary>
        internal List<List<CheckBox>> StructuralMaterialsCheckBoxes()
        {
            List<List<CheckBox>> lstChkBoxes = new List<List<CheckBox>>();

            foreach (UcStructuralMaterialChecklist ucStructuralMaterialChecklist in flowLayoutPanel1.Controls)
            {
                foreach (TableLayoutPanel tablePanel in ucStructuralMaterialChecklist.groupBox1.Controls)
                {
                    // OfType skips the material-name and header labels and keeps only checkboxes,
                    // which the collection expression copies into a new list.
                    lstChkBoxes.Add([.. tablePanel.Controls.OfType<CheckBox>()]);
                }
            }

            return lstChkBoxes;
        }

        /// <summary>
        /// Unticks every checklist checkbox found by StructuralMaterialsCheckBoxes and keeps the
        /// tables and their controls.
        /// </summary>
        private void ResetStructuralMaterialsChecklist()
        {
            foreach (var structuralMaterialList in StructuralMaterialsCheckBoxes())
            {
                foreach (var checkbox in structuralMaterialList)
                {
                    checkbox.Checked = false;
                }
            }
        }
        #endregion

        #region Additional Items

        /// <summary>
        /// Creates the 16 text columns of dgAdditionalItems, with columns 0 to 3 holding hidden
        /// ids. These names are what BuildingAdditionalItemsModelList and the totals below read,
        /// for example "Area" rather than "Area (sqm)".
        /// </summary>
        private void CreateDatagridViewColumnsAdditionalItems()
        {
            dgAdditionalItems.ColumnCount = 16;

            dgAdditionalItems.Columns[0].Name = "ClassificationCodesId";
            dgAdditionalItems.Columns[0].Visible = false;

            dgAdditionalItems.Columns[1].Name = "ActualUseCodesId";
            dgAdditionalItems.Columns[1].Visible = false;

            dgAdditionalItems.Columns[2].Name = "BuildingSupplementaryStructureMarketValuesId";
            dgAdditionalItems.Columns[2].Visible = false;

            dgAdditionalItems.Columns[3].Name = "BuildingDepreciationId";
            dgAdditionalItems.Columns[3].Visible = false;

            dgAdditionalItems.Columns[4].Name = "Classification";

            dgAdditionalItems.Columns[5].Name = "Actual Use";

            dgAdditionalItems.Columns[6].Name = "Floor";
            dgAdditionalItems.Columns[6].Width = 40;
            dgAdditionalItems.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dgAdditionalItems.Columns[7].Name = "Structure Name";
            dgAdditionalItems.Columns[7].Width = 200;

            dgAdditionalItems.Columns[8].Name = "Area";
            dgAdditionalItems.Columns[8].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgAdditionalItems.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgAdditionalItems.Columns[9].Name = "% Completion";
            dgAdditionalItems.Columns[9].Width = 110;
            dgAdditionalItems.Columns[9].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dgAdditionalItems.Columns[10].Name = "Age";
            dgAdditionalItems.Columns[10].Width = 40;
            dgAdditionalItems.Columns[10].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dgAdditionalItems.Columns[11].Name = "Type";
            dgAdditionalItems.Columns[11].Width = 70;

            dgAdditionalItems.Columns[12].Name = "Unit Value";
            dgAdditionalItems.Columns[12].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgAdditionalItems.Columns[12].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgAdditionalItems.Columns[13].Name = "Depr. Rate";
            dgAdditionalItems.Columns[13].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dgAdditionalItems.Columns[14].Name = "Depr. Value";
            dgAdditionalItems.Columns[14].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgAdditionalItems.Columns[14].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgAdditionalItems.Columns[15].Name = "Market Value";
            dgAdditionalItems.Columns[15].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgAdditionalItems.Columns[15].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            Helper.DisableColumnSortDatagridView(dgAdditionalItems);
        }

        private void btnAdditionalItemsAdd_Click(object sender, EventArgs e)
        {
            // The dialog is modal and receives this control, so this handler returns only after
            // the dialog closes.
            new frmBuildingAdditionalItemsAdd(this).ShowDialog();
        }

        private void btnAdditionalItemsEdit_Click(object sender, EventArgs e)
        {
            // As with building details, editing requires a selected row; without one, an error
            // message is shown instead.
            if (dgAdditionalItems.SelectedRows.Count == 0)
            {
                Helper.MessageBoxError("Please select a record to edit.");
                return;
            }

            new frmBuildingAdditionalItemsEdit(this).ShowDialog();
        }

        private void btnAdditionalItemsDelete_Click(object sender, EventArgs e)
        {
            if (dgAdditionalItems.SelectedRows.Count == 0)
            {
                Helper.MessageBoxError("Please select a record to delete.");
                return;
            }

            // The row removed is the one holding the current cell.
            int rowIndex = dgAdditionalItems.CurrentCell.RowIndex;

            dgAdditionalItems.Rows.RemoveAt(rowIndex);

            // Both additional-item totals are refreshed from the remaining rows before the
            // assessment is regenerated.
            LoadAdditionalItemsTotalArea();
            LoadAdditionalItemsMarketValue();

            GeneratePropertyAssessment();
        }

        private void dgAdditionalItems_SelectionChanged(object sender, EventArgs e)
        {
            // Uses the same read-only guard as the building-details grid.
            if (isReadonly)
                return;

            Helper.EnableDisableButtons(dgAdditionalItems, btnAdditionalItemsEdit, btnAdditionalItemsDelete);
        }

        /// <summary>
        /// Sums "Area" over all rows with LINQ, counting null cells as 0. The early return for an
        /// empty grid gives the same 0 that Sum would return.
        /// </summary>
        internal decimal ComputeAdditionalItemsTotalArea()
        {
            if (dgAdditionalItems.Rows.Count == 0)
                return decimal.Zero;

            return dgAdditionalItems.Rows.Cast<DataGridViewRow>()
                .Sum(row => Convert.ToDecimal(row.Cells["Area"].Value));
        }

        internal void LoadAdditionalItemsTotalArea() => txtTotalAreaSupplementaryStructures.Text = ComputeAdditionalItemsTotalArea().ToString("N2");

        /// <summary>
        /// Sums "Market Value" the same way; rows worth 15000 and 2500.75 return 17500.75.
        /// </summary>
        internal decimal ComputeAdditionalItemsTotalMarketValue()
        {
            if (dgAdditionalItems.Rows.Count == 0)
                return decimal.Zero;

            return dgAdditionalItems.Rows.Cast<DataGridViewRow>()
                .Sum(row => Convert.ToDecimal(row.Cells["Market Value"].Value));
        }
        #endregion
    }
}
