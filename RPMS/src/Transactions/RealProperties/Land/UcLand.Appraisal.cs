/*
 * Turns the land tab's inputs and grids into the models used to save a land record, and fills its
 * combo boxes from the repositories. The appraisal grid is the central data: the total,
 * agricultural and urban helpers read it, and LandAppraisalPropertyAssessment groups it to add
 * assessment rows. Those rows pass each group's market value through ApplyAdjustmentFactor, which
 * uses the adjustment factor grid, the control's two adjustment flags and txtAdjustedMV. Grid
 * cells are read by column Name, so the column names used in the builders and readers must stay in
 * step.
 */
using RPMS.Data;
using RPMS.Domain.Models;
using RPMS.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace RPMS.Views.Transactions.RealProperties.Land
{
    public partial class UcLand : UserControl
    {
        #region Models
        internal LandPropertiesModel LandPropertiesModel()
        {
            // The title certificate date is null unless its check box is ticked, so a date picker
            // left at its default value is never saved. The restriction id is null when no
            // restriction is selected.
            return new LandPropertiesModel
            {
                RestrictionId = (sbyte?)cmbRestriction.SelectedValue,
                TitleCertificate = txtTitleCert.Text.Trim(),
                TitleCertificateDate = !chkTitleCertDate.Checked ? null : dtpTitleCertDate.Value,
                SurveyNo = txtSurveyNo.Text.Trim(),
                LotNo = txtLotNo.Text.Trim(),
                BlockNo = txtBlockNo.Text.Trim(),
                BoundaryNorth = txtNorth.Text.Trim(),
                BoundaryEast = txtEast.Text.Trim(),
                BoundarySouth = txtSouth.Text.Trim(),
                BoundaryWest = txtWest.Text.Trim(),
                Sketch = ImageToByteArray()
            };
        }

        /// <summary>
        /// Builds one appraisal model per grid row, reading the hidden id columns by name.
        /// Classification and actual use are converted directly. Property class, land type and
        /// poblacion go through the nullable parse helpers on the cell text, so those values may be
        /// absent. Area, unit and market values are read as decimals.
        /// </summary>
        internal List<LandAppraisalModel> LandAppraisalModelList()
        {
            List<LandAppraisalModel> list = [];

            foreach (DataGridViewRow row in dgLandAppraisal.Rows)
            {
                sbyte actualUseID = Convert.ToSByte(row.Cells["ActualUseID"].Value);
                sbyte classificationId = Convert.ToSByte(row.Cells["ClassificationID"].Value);
                sbyte? propertyClassID = Helper.ParseNullableSByte(row.Cells["PropertyClassID"].Value.ToString());
                int? typesOfLandID = Helper.ParseNullableInteger(row.Cells["TypesOfLandID"].Value.ToString());
                bool? isPoblacion = Helper.ParseNullableBoolean(row.Cells["IsPoblacion"].Value.ToString());
                decimal area = Convert.ToDecimal(row.Cells["Area (sqm)"].Value);
                decimal unitValue = Convert.ToDecimal(row.Cells["Unit Value"].Value);
                decimal marketValue = Convert.ToDecimal(row.Cells["Market Value"].Value);

                var landAppraisal = new LandAppraisalModel
                {
                    ActualUse = new ActualUseModel { Id = actualUseID },
                    ClassificationCode = new ClassificationCodeModel { Id = classificationId },
                    PropertyClass = new PropertyClassModel { Id = propertyClassID },
                    TypesOfLandID = typesOfLandID != null ? (sbyte?)typesOfLandID : null,
                    IsPoblacion = isPoblacion,
                    Area = area,
                    UnitValue = unitValue,
                    MarketValue = marketValue
                };

                list.Add(landAppraisal);
            }

            return list;
        }

        /// <summary>
        /// Builds one improvement model per row of the other improvements grid. Tree type and
        /// property class ids are nullable, while the count, values and non-bearing flag are
        /// converted directly.
        /// </summary>
        internal List<LandOtherImprovementsModel> LandOtherImprovementsModelList()
        {
            List<LandOtherImprovementsModel> list = [];

            foreach (DataGridViewRow row in dgOtherImprovements.Rows)
            {
                sbyte? typeOfTreeID = Helper.ParseNullableSByte(row.Cells["TypeOfTreeID"].Value.ToString());
                sbyte? propertyClassID = Helper.ParseNullableSByte(row.Cells["PropertyClassID"].Value.ToString());
                decimal totalNumber = Convert.ToDecimal(row.Cells["Total Number"].Value);
                decimal unitValue = Convert.ToDecimal(row.Cells["Unit Value"].Value);
                decimal marketValue = Convert.ToDecimal(row.Cells["Market Value"].Value);
                bool nonBaring = Convert.ToBoolean(row.Cells["NonBaring"].Value);

                var landOtherImprovement = new LandOtherImprovementsModel
                {
                    TypesOfTree = new TypesOfTreeModel { Id = typeOfTreeID },
                    PropertyClass = new PropertyClassModel { Id = propertyClassID },
                    TotalNumber = totalNumber,
                    UnitValue = unitValue,
                    MarketValue = marketValue,
                    NonBaring = nonBaring
                };

                list.Add(landOtherImprovement);
            }

            return list;
        }

        /// <summary>
        /// Blank base market value, value adjustment and market value cells become 0, while a blank
        /// Area becomes null, so area stays optional in the model. Percentage is read from the
        /// RealPercentage column, not a formatted display value.
        /// </summary>
        internal List<LandAdjustmentFactorModel> LandAdjustmentFactorModelList()
        {
            List<LandAdjustmentFactorModel> list = [];

            foreach (DataGridViewRow row in dgAdjustmentFactor.Rows)
            {
                decimal baseMarketValue = !string.IsNullOrWhiteSpace(row.Cells["Base Market Value"].Value.ToString()) ? Convert.ToDecimal(row.Cells["Base Market Value"].Value) : 0;
                string adjustmentFactor = row.Cells["Adjustment Factor"].Value.ToString();
                decimal? area = !string.IsNullOrWhiteSpace(row.Cells["Area"].Value.ToString()) ? Convert.ToDecimal(row.Cells["Area"].Value) : null;
                decimal percentage = Convert.ToDecimal(row.Cells["RealPercentage"].Value);
                decimal valueAdjustment = !string.IsNullOrWhiteSpace(row.Cells["Value Adjustment"].Value.ToString()) ? Convert.ToDecimal(row.Cells["Value Adjustment"].Value) : 0;
                decimal marketValue = !string.IsNullOrWhiteSpace(row.Cells["Market Value"].Value.ToString()) ? Convert.ToDecimal(row.Cells["Market Value"].Value) : 0;

                var landAdjustmentFactor = new LandAdjustmentFactorModel
                {
                    BaseMarketValue = baseMarketValue,
                    AdjustmentFactor = adjustmentFactor,
                    Percentage = percentage,
                    Area = area,
                    ValueAdjustment = valueAdjustment,
                    MarketValue = marketValue,
                    IsAgricultural = isAgriculturalAdjustmentFactor
                };

                list.Add(landAdjustmentFactor);
            }

            return list;
        }

        /// <summary>
        /// Reads back the rows written by LandAppraisalPropertyAssessment. The market and assessed
        /// values were stored as "N2" text such as "90,000.00", and Convert.ToDecimal parses them
        /// with the current culture, group separators included.
        /// </summary>
        internal List<LandPropertyAssessmentModel> LandPropertyAssessmentModelList()
        {
            List<LandPropertyAssessmentModel> list = [];

            foreach (DataGridViewRow row in dgPropertyAssessment.Rows)
            {
                sbyte landAssesmentLevelId = Convert.ToSByte(row.Cells["AssessmentLevelID"].Value);
                sbyte classificationId = Convert.ToSByte(row.Cells["ClassificationCodesId"].Value);
                decimal marketValue = Convert.ToDecimal(row.Cells["Market Value"].Value);
                decimal assessedValue = Convert.ToDecimal(row.Cells["Assessed Value"].Value);

                var landPropertyAssessment = new LandPropertyAssessmentModel
                {
                    LandAssesmentLevel = new LandAssesmentLevelModel { Id = landAssesmentLevelId },
                    ClassificationCode = new ClassificationCodeModel { Id = classificationId },
                    MarketValue = marketValue,
                    AssessedValue = assessedValue
                };

                list.Add(landPropertyAssessment);
            }

            return list;
        }
        #endregion
        #region Methods
        internal void LoadBarangays()
        {
            // Only barangays of the municipality tied to the currently selected server are
            // offered.
            HelperLoadRecords.BarangayCombobox(Factory.BarangayRepository().GetRecordsPerMunicipalityName(ServerHelper.selectedServer.MunicipalityName), cmbBarangay, "name", "id");
        }

        internal void LoadRestrictions()
        {
            HelperLoadRecords.LandRestrictionsCombobox(Factory.LandRestrictionsRepository().GetRecords(), cmbRestriction, "restriction", "id");
        }

        internal void LoadTransactionCodes()
        {
            HelperLoadRecords.TransactionCodesCombobox(Factory.TransCodeRepository().GetRecords(), cmbTransactionCode, "transaction", "id");
            // FindString matches case-insensitively by prefix. If no item starts with that text it
            // returns -1, and setting SelectedIndex to -1 leaves nothing selected.
            cmbTransactionCode.SelectedIndex = cmbTransactionCode.FindString("Discovery/New Declaration");
        }

        internal void LoadEffectivityQuarter()
        {
            // DataSource is bound first, and the display and value members then name the quarter
            // table's columns.
            cmbEffectivityQuarter.DataSource = Helper.QuarterDataTable();
            cmbEffectivityQuarter.DisplayMember = "quarter";
            cmbEffectivityQuarter.ValueMember = "id";
        }

        /// <summary>
        /// Each signatory combo is filled from a separate query filtered by the signing role it
        /// stands for.
        /// </summary>
        internal void LoadSignatories()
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
        #endregion
        #region Datagridview
        /// <summary>
        /// A fresh array of new column objects is built on each call, because a column object can
        /// belong to only one grid. The hidden id columns carry the values read by the model
        /// builders and the grouping, and the visible columns show names. Sorting is disabled so
        /// rows stay in the order they were added.
        /// </summary>
        private DataGridViewColumn[] DatagridViewColumnsLandAppraisal() =>
        [
            new DataGridViewTextBoxColumn { Name = "ClassificationID", Visible = false, ValueType = typeof(int), SortMode = DataGridViewColumnSortMode.NotSortable },
            new DataGridViewTextBoxColumn { Name = "Classification", HeaderText = "Classification", ValueType = typeof(string), SortMode = DataGridViewColumnSortMode.NotSortable },
            new DataGridViewTextBoxColumn { Name = "PropertyClassID", Visible = false, ValueType = typeof(int), SortMode = DataGridViewColumnSortMode.NotSortable },
            new DataGridViewTextBoxColumn { Name = "TypesOfLandID", Visible = false, ValueType = typeof(int), SortMode = DataGridViewColumnSortMode.NotSortable },
            new DataGridViewCheckBoxColumn { Name = "IsPoblacion", Visible = false, ValueType = typeof(bool), SortMode = DataGridViewColumnSortMode.NotSortable },
            new DataGridViewTextBoxColumn { Name = "ActualUseID", Visible = false, ValueType = typeof(int), SortMode = DataGridViewColumnSortMode.NotSortable },
            new DataGridViewTextBoxColumn { Name = "Actual Use", HeaderText = "Actual Use", ValueType = typeof(string), SortMode = DataGridViewColumnSortMode.NotSortable },
            new DataGridViewTextBoxColumn { Name = "SubClassificationWithClass", HeaderText = "Sub-Classification", ValueType = typeof(string), SortMode = DataGridViewColumnSortMode.NotSortable },
            new DataGridViewTextBoxColumn { Name = "Area (sqm)", HeaderText = "Area (sqm)", ValueType = typeof(decimal), SortMode = DataGridViewColumnSortMode.NotSortable },
            new DataGridViewTextBoxColumn { Name = "Unit Value", HeaderText = "Unit Value", ValueType = typeof(decimal), SortMode = DataGridViewColumnSortMode.NotSortable },
            new DataGridViewTextBoxColumn { Name = "Market Value", HeaderText = "Market Value", ValueType = typeof(decimal), SortMode = DataGridViewColumnSortMode.NotSortable }
        ];

        /// <summary>
        /// Fill mode stretches the columns across the grid's width.
        /// </summary>
        private void CreateDatagridViewColumnsLandAppraisal(DataGridView dataGridView)
        {
            dataGridView.Columns.AddRange(DatagridViewColumnsLandAppraisal());
            dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Sums Market Value over all appraisal rows and shows it with two decimals. For example,
        /// 100000 + 25000.5 is shown as "125,000.50" under a culture that uses commas.
        /// </summary>
        internal void ComputeLandAppraisalMarketValue()
        {
            decimal marketValue = 0;
            foreach (DataGridViewRow row in dgLandAppraisal.Rows)
                marketValue += Convert.ToDecimal(row.Cells["Market Value"].Value);
            txtLandAppraisalTotalMV.Text = marketValue.ToString("N2");
        }

        /// <summary>
        /// Same summing as the market value total, but over Area (sqm).
        /// </summary>
        internal void ComputeTotalArea()
        {
            decimal totalArea = 0;
            foreach (DataGridViewRow row in dgLandAppraisal.Rows)
                totalArea += Convert.ToDecimal(row.Cells["Area (sqm)"].Value);
            txtTotalArea.Text = totalArea.ToString("N2");
        }

        /// <summary>
        /// Only rows whose Actual Use text is exactly "Agricultural" are counted. The match is
        /// case-sensitive and compares the display name, not the id.
        /// </summary>
        internal decimal GetTotalMarketValueAgriculturalLandAppraisal()
        {
            if (dgLandAppraisal.Rows.Count == 0)
            {
                return 0;
            }
            else
            {
                decimal marketValue = 0;
                var actualUse = "Agricultural";
                foreach (DataGridViewRow row in dgLandAppraisal.Rows)
                {
                    if (row.Cells["Actual Use"].Value.ToString() == actualUse)
                    {
                        marketValue += Convert.ToDecimal(row.Cells["Market Value"].Value);
                    }
                }
                return marketValue;

            }
        }

        /// <summary>
        /// Area counterpart of the agricultural market value sum, with the same exact
        /// "Agricultural" match.
        /// </summary>
        internal decimal GetTotalAreaAgriculturalLandAppraisal()
        {
            if (dgLandAppraisal.Rows.Count == 0)
            {
                return 0;
            }
            else
            {
                decimal area = 0;
                var actualUse = "Agricultural";
                foreach (DataGridViewRow row in dgLandAppraisal.Rows)
                {
                    if (row.Cells["Actual Use"].Value.ToString() == actualUse)
                    {
                        area += Convert.ToDecimal(row.Cells["Area (sqm)"].Value);
                    }
                }
                return area;

            }
        }

        /// <summary>
        /// Residential, Commercial and Industrial rows together form the urban total.
        /// ApplyAdjustmentFactor also uses this total as the denominator when it shares out the
        /// adjusted value.
        /// </summary>
        internal decimal GetTotalMarketValueUrbanLandsLandAppraisal()
        {
            if (dgLandAppraisal.Rows.Count == 0)
            {
                return 0;
            }
            else
            {
                decimal marketValue = 0;
                foreach (DataGridViewRow row in dgLandAppraisal.Rows)
                {
                    string actualUse = row.Cells["Actual Use"].Value.ToString();

                    if (actualUse == "Residential" || actualUse == "Commercial" || actualUse == "Industrial")
                    {
                        marketValue += Convert.ToDecimal(row.Cells["Market Value"].Value);
                    }
                }
                return marketValue;
            }
        }

        /// <summary>
        /// Area counterpart of the urban market value sum, with the same three actual uses.
        /// </summary>
        internal decimal GetTotalAreaUrbanLandAppraisal()
        {
            if (dgLandAppraisal.Rows.Count == 0)
            {
                return 0;
            }
            else
            {
                decimal area = 0;
                foreach (DataGridViewRow row in dgLandAppraisal.Rows)
                {
                    string actualUse = row.Cells["Actual Use"].Value.ToString();

                    if (actualUse == "Residential" || actualUse == "Commercial" || actualUse == "Industrial")
                    {
                        area += Convert.ToDecimal(row.Cells["Area (sqm)"].Value);
                    }
                }
                return area;
            }
        }
        /// <summary>
        /// Collects the unit values of urban rows and returns the largest. For example, unit values
        /// 1500, 2200 and 1800 give 2200.
        /// </summary>
        internal decimal GetMaximumUnitValueUrbanLand()
        {
            if (dgLandAppraisal.Rows.Count == 0)
            {
                return 0;
            }
            else
            {
                var values = new List<decimal>();

                foreach (DataGridViewRow row in dgLandAppraisal.Rows)
                {
                    string actualUse = row.Cells["Actual Use"].Value.ToString();
                    if (actualUse == "Residential" || actualUse == "Commercial" || actualUse == "Industrial")
                    {
                        values.Add(Convert.ToDecimal(row.Cells["Unit Value"].Value));
                    }
                }

                return values.Max();
            }
        }

        /// <summary>
        /// Stops at the first Agricultural row, so the result only says whether at least one
        /// exists.
        /// </summary>
        internal bool HasAgriculturalLandAppraisal()
        {
            if (dgLandAppraisal.Rows.Count == 0)
            {
                return false;
            }
            else
            {
                foreach (DataGridViewRow row in dgLandAppraisal.Rows)
                {
                    if (row.Cells["Actual Use"].Value.ToString() == "Agricultural")
                    {
                        return true;
                    }
                }

            }
            return false;
        }

        /// <summary>
        /// Returns true as soon as any Residential, Commercial or Industrial row is found.
        /// </summary>
        internal bool HasUrbanLandAppraisal()
        {
            if (dgLandAppraisal.Rows.Count == 0)
            {
                return false;
            }
            else
            {
                foreach (DataGridViewRow row in dgLandAppraisal.Rows)
                {
                    string actualUse = row.Cells["Actual Use"].Value.ToString();
                    if (actualUse == "Residential" || actualUse == "Commercial" || actualUse == "Industrial")
                    {
                        return true;
                    }
                }

            }
            return false;
        }
        #endregion
        #region Events
        /// <summary>
        /// The edit and delete buttons follow the grid's selection state through the shared helper.
        /// </summary>
        private void dgLandAppraisal_SelectionChanged(object sender, EventArgs e)
        {
            Helper.EnableDisableButtons(dgLandAppraisal, btnLandAppraisalEdit, btnLandAppraisalDelete);
        }

        private void btnLandAppraisalAdd_Click(object sender, EventArgs e)
        {
            // The add dialog is modal and is given this control.
            new frmLandAppraisalAdd(this).ShowDialog();
        }

        private void btnLandAppraisalDelete_Click(object sender, EventArgs e)
        {
            // Removes the row holding the current cell and then recalculates everything that
            // depends on the appraisal grid. The adjustment factors are regenerated before the
            // property assessment because ApplyAdjustmentFactor reads the adjustment factor grid.
            int index = dgLandAppraisal.CurrentCell.RowIndex;
            dgLandAppraisal.Rows.RemoveAt(index);
            ComputeTotalArea();
            ComputeLandAppraisalMarketValue();
            GenerateLandAdjustmentFactor();
            GeneratePropertyAssessment();
        }

        private void btnLandAppraisalEdit_Click(object sender, EventArgs e)
        {
            // The edit dialog is modal and is given this control.
            new frmLandAppraisalEdit(this).ShowDialog();
        }
        #endregion
        #region Generate Property Assessment
        /// <summary>
        /// Returns a group's market value after adjustment, or unchanged when no adjustment factor
        /// rows exist. Agricultural groups are adjusted only when the factors are agricultural, and
        /// urban groups only when they are not. Any other actual use is returned as is.
        /// </summary>
        private decimal ApplyAdjustmentFactor(decimal landAppraisalMarketValue, string actualUse)
        {
            if (dgAdjustmentFactor.Rows.Count > 0)
            {
                if (actualUse == "Agricultural")
                {
                    if (isAgriculturalAdjustmentFactor)
                    {
                        // The total percentage is used as a fraction added to 1. For example, if
                        // it returns -0.10, a sum of 50000 becomes 45000.
                        return landAppraisalMarketValue * (1 + GetTotalPercentageAdjustment());
                    }
                    else
                    {
                        return landAppraisalMarketValue;
                    }
                }
                else if (actualUse == "Residential" || actualUse == "Commercial" || actualUse == "Industrial")
                {
                    if (!isAgriculturalAdjustmentFactor)
                    {
                        if (isCornerInfluenceAdjustmentFactor)
                        {
                            // Corner influence scales each urban group by the same total
                            // percentage. For example, if it returns 0.05, a sum of 100000 becomes
                            // 105000.
                            return landAppraisalMarketValue * (1 + GetTotalPercentageAdjustment());
                        }
                        else
                        {
                            // Outside corner influence the adjusted total comes from txtAdjustedMV
                            // and is shared among the urban groups in proportion to their sums. If
                            // that text box is empty or not numeric, the grouped sum is kept.
                            decimal urbanTotal = GetTotalMarketValueUrbanLandsLandAppraisal();
                            if (urbanTotal == 0 || !decimal.TryParse(txtAdjustedMV.Text, out decimal adjustedTotal))
                            {
                                return landAppraisalMarketValue;
                            }
                            // Shares the adjusted total in proportion to each group. For example,
                            // an adjusted total of 270000 and an urban total of 300000 give a
                            // group of 100000 the value 270000 * 100000 / 300000 = 90000.
                            // Multiplying before dividing keeps decimal precision.
                            return adjustedTotal * landAppraisalMarketValue / urbanTotal;
                        }
                    }
                    else
                    {
                        return landAppraisalMarketValue;
                    }
                }
            }
            return landAppraisalMarketValue;
        }

        /// <summary>
        /// Adds one assessment row per distinct pair of classification and actual use ids. It
        /// appends to dgPropertyAssessment and does not clear that grid itself.
        /// </summary>
        private void LandAppraisalPropertyAssessment()
        {
            // The ids are grouped as cell text, so rows group together only when their id cells
            // print identically. Each group's Sum adds its rows' Market Value.
            var groupedRows = dgLandAppraisal.Rows.Cast<DataGridViewRow>()
                           .GroupBy(row => new
                           {
                               classificationCodesId = row.Cells["ClassificationID"].Value.ToString(),
                               actualUseId = row.Cells["ActualUseID"].Value.ToString()
                           })
                           .Select(g => new
                           {
                               g.Key.classificationCodesId,
                               g.Key.actualUseId,
                               Sum = g.Sum(row => Convert.ToDecimal(row.Cells["Market Value"].Value))
                           });

            foreach (var group in groupedRows)
            {
                string classificationCodesId = group.classificationCodesId;
                int actualUseId = Convert.ToInt32(group.actualUseId);
                decimal landAppraisalMarketValueSum = group.Sum;

                // The actual use name is looked up by id, because ApplyAdjustmentFactor decides by
                // that name.
                var actualUse = Factory.ActualUseRepository().GetRecordByID(actualUseId)["actual_use"];

                decimal marketValueAdjustment = ApplyAdjustmentFactor(landAppraisalMarketValueSum, actualUse);

                // The assessment level is chosen by actual use and the year held in Helper.grYear,
                // so two classifications with the same actual use share one level.
                var landAssessementLevelRow = Factory.LandAssessmentLevelRepository().GetRecordByActualUseID(actualUseId, Helper.grYear);
                string landAssessmentLevelId = landAssessementLevelRow["id"];
                decimal landAssessmentLevelPercentage = Convert.ToDecimal(landAssessementLevelRow["assessment_level_percentage"]);

                // The stored level is a fraction. For example, 0.20 is shown as "20%", and an
                // adjusted value of 90000 gives an assessed value of 18000 before rounding.
                decimal actualPercentage = landAssessmentLevelPercentage * 100;
                decimal assessedValue = marketValueAdjustment * landAssessmentLevelPercentage;

                // The argument order must match dgPropertyAssessment's column order, because
                // LandPropertyAssessmentModelList reads these cells back by column name. Market
                // and assessed values pass through Helper.RoundToTens and are stored as "N2" text.
                dgPropertyAssessment.Rows.Add(
                    landAssessmentLevelId,
                    classificationCodesId,
                    actualUseId.ToString(),
                    actualUse,
                    Helper.RoundToTens(marketValueAdjustment).ToString("N2"),
                    actualPercentage.ToString("N0") + "%",
                    Helper.RoundToTens(assessedValue).ToString("N2")
                );

            }
        }
        #endregion
    }
}
