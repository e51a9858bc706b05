/*
 * Builds and recomputes the land form's other-improvements, adjustment-factor and
 * property-assessment grids, and loads a saved land property back into the form. The column
 * builders fix the column names that every later Cells["..."] lookup depends on. The grids store
 * their amounts as "N2"-formatted strings, which the summing methods turn back into decimals with
 * Convert.ToDecimal. A change to improvements or adjustment factors flows forward: the
 * other-improvements total is written to txtOtherImprovementsTotalMV, GenerateLandAdjustmentFactor
 * reads it back, and GeneratePropertyAssessment then rebuilds the assessment rows and their total.
 * The isAgriculturalAdjustmentFactor, isCornerInfluenceAdjustmentFactor and
 * isLotFrontageAdjustmentFactor flags are shared with the rest of the control and choose which
 * adjustment formula applies.
 */
#nullable enable
using MySql.Data.MySqlClient;
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using System.IO;
using System.Collections.Generic;
using RPMS.Data;

namespace RPMS.Views.Transactions.RealProperties.Land
{
    public partial class UcLand : UserControl
    {
        #region OTHER IMPROVEMENTS

        /// <summary>
        /// Returns the other-improvements columns; the hidden TypeOfTreeID and PropertyClassID
        /// columns carry ids beside the visible tree data, and the Name values are the keys used by
        /// Cells lookups such as "Market Value", so renaming one breaks those lookups.
        /// </summary>
        private DataGridViewColumn[] DatagridviewColumnsOtherImp()
        {
            DataGridViewColumn[] columns =
            [
                new DataGridViewTextBoxColumn
                {
                    Name = "TypeOfTreeID",
                    Visible = false,
                    ValueType = typeof(int),
                    SortMode = DataGridViewColumnSortMode.NotSortable
                },
                new DataGridViewTextBoxColumn
                {
                    Name = "PropertyClassID",
                    Visible = false,
                    ValueType = typeof(int),
                    SortMode = DataGridViewColumnSortMode.NotSortable
                },
                new DataGridViewTextBoxColumn
                {
                    Name = "Type of Tree",
                    HeaderText = "Type of Tree",
                    ValueType = typeof(string),
                    SortMode = DataGridViewColumnSortMode.NotSortable
                },
                new DataGridViewTextBoxColumn
                {
                    Name = "Total Number",
                    HeaderText = "Total Number",
                    ValueType = typeof(string),
                    SortMode = DataGridViewColumnSortMode.NotSortable
                },
                new DataGridViewTextBoxColumn
                {
                    Name = "Unit Value",
                    HeaderText = "Unit Value",
                    ValueType = typeof(decimal),
                    SortMode = DataGridViewColumnSortMode.NotSortable
                },
                new DataGridViewTextBoxColumn
                {
                    Name = "Market Value",
                    HeaderText = "Market Value",
                    ValueType = typeof(decimal),
                    SortMode = DataGridViewColumnSortMode.NotSortable
                },
                new DataGridViewCheckBoxColumn
                {
                    Name = "NonBaring",
                    HeaderText = "Non-baring",
                    ValueType = typeof(bool),
                    SortMode = DataGridViewColumnSortMode.NotSortable
                }
            ];
            return columns;
        }

        /// <summary>
        /// Fill mode spreads the columns across the grid width; the NonBaring width is set after
        /// AddRange because Columns["NonBaring"] only resolves once the column has been added.
        /// </summary>
        private void CreateDatagridViewColumnsOtherImprovements(DataGridView dataGridView)
        {
            dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridView.Columns.AddRange(DatagridviewColumnsOtherImp());

            dataGridView.Columns["NonBaring"].MinimumWidth = 100;
            dataGridView.Columns["NonBaring"].Width = 100;
        }

        /// <summary>
        /// Sums every row's Market Value cell and writes it in "N2" form, so rows of 1500 and
        /// 2250.5 show as 3,750.50 in a culture with comma group separators.
        /// GenerateAgriculturalAdjustmentFactor parses this text back, so this must run before it.
        /// </summary>
        internal void ComputeOtherImprovementsMarketValue()
        {
            decimal totalMarketValue = 0;
            foreach (DataGridViewRow row in dgOtherImprovements.Rows)
            {
                totalMarketValue += Convert.ToDecimal(row.Cells["Market Value"].Value);
            }
            txtOtherImprovementsTotalMV.Text = totalMarketValue.ToString("N2");
        }

        private void dgOtherImprovements_SelectionChanged(object sender, EventArgs e)
        {
            // Keeps the Edit and Delete buttons in step with the grid's current selection through
            // Helper.EnableDisableButtons.
            Helper.EnableDisableButtons(dgOtherImprovements, btnOtherImprovementsEdit, btnOtherImprovementsDelete);
        }

        private void btnOtherImprovementsAdd_Click(object sender, EventArgs e)
        {
            // The add dialog receives this control as its constructor argument; ShowDialog blocks
            // until the dialog closes.
            frmOtherImprovementsAdd frmOtherImprovementsAdd = new(this);
            frmOtherImprovementsAdd.ShowDialog();
        }

        private void btnOtherImprovementsDelete_Click(object sender, EventArgs e)
        {
            // Removes the row holding the current cell, then refreshes the total text box before
            // the adjustments are regenerated, because the agricultural adjustment reads that text
            // rather than the grid.
            int currentRowIndex = dgOtherImprovements.CurrentCell.RowIndex;
            dgOtherImprovements.Rows.RemoveAt(currentRowIndex);
            ComputeOtherImprovementsMarketValue();

            /*
             * Regenerate or recalculate the land assessment if there is an existing
             * sub-classification of "Agricultural" for the adjustment factor.
             */
            GenerateLandAdjustmentFactor();
            // Rebuilt after the adjustment grid so the assessment rows no longer include the
            // removed improvement.
            GeneratePropertyAssessment();
        }

        private void btnOtherImprovementsEdit_Click(object sender, EventArgs e)
        {
            // Only this control is passed to the edit dialog, not the selected row index.
            frmOtherImprovementsEdit frmOtherImprovementsEdit = new(this);
            frmOtherImprovementsEdit.ShowDialog();
        }

        /// <summary>
        /// Adds one assessment row for all other improvements combined, under the Agricultural
        /// classification and the "Agricultural (Imprvts)" actual use; with no improvement rows it
        /// adds nothing.
        /// </summary>
        private void OtherImprovementsPropertyAssessment()
        {
            if (dgOtherImprovements.Rows.Count == 0) { return; }

            string classification = "Agricultural";
            Dictionary<string, string> classificationData = Factory.ClassificationCodeRepository().GetRecordByName(classification);
            // An unknown classification name yields an empty dictionary and id 0 here; ids must
            // fit in sbyte, since Convert.ToSByte throws OverflowException for values above 127.
            sbyte classificationId = classificationData.Count > 0 ? Convert.ToSByte(classificationData["id"]) : (sbyte)0;

            string actualUse = "Agricultural (Imprvts)";
            Dictionary<string, string> actualUseData = Factory.ActualUseRepository().GetRecordByName(actualUse);
            sbyte actualUseId = actualUseData.Count > 0 ? Convert.ToSByte(actualUseData["id"]) : (sbyte)0;

            // The assessment level is looked up by actual use and Helper.grYear and is used as a
            // fraction: a stored 0.40 is shown as 40% and multiplies the market value directly.
            Dictionary<string, string> assessmentLevelData = Factory.LandAssessmentLevelRepository().GetRecordByActualUseID(actualUseId, Helper.grYear);
            string assessLevelID = assessmentLevelData["id"];
            decimal assessmentLevelValue = Convert.ToDecimal(assessmentLevelData["assessment_level_percentage"]);

            decimal totalMarketValue = default;
            foreach (DataGridViewRow rowOthImp in dgOtherImprovements.Rows)
            {
                totalMarketValue += Convert.ToDecimal(rowOthImp.Cells["Market Value"].Value);
            }

            // The combined percentage of all adjustment rows scales the improvements total.
            // Example: total 100,000 and adjustments 0.10 give 110,000; a level of 0.40 shows as
            // "40%" and gives an assessed value of 44,000, both amounts passing through
            // Helper.RoundToTens before display.
            decimal finalAdjustedMarketValue = totalMarketValue * (decimal.One + GetTotalPercentageAdjustment());
            decimal assessmentLevelPercentage = assessmentLevelValue * 100;
            decimal assessedValue = finalAdjustedMarketValue * assessmentLevelValue;

            // The argument order matches DataGridViewColumnsPropertyAssessment: level id,
            // classification id, actual use id, actual use name, market value, level text,
            // assessed value.
            dgPropertyAssessment.Rows.Add(
                assessLevelID, classificationId.ToString(), actualUseId.ToString(), actualUse,
                Helper.RoundToTens(finalAdjustedMarketValue).ToString("N2"), assessmentLevelPercentage.ToString("N0") + "%", Helper.RoundToTens(assessedValue).ToString("N2")
            );
        }

        #endregion

        #region ADJUSTMENT FACTOR

        /// <summary>
        /// Adjustment-factor columns; RealPercentage is hidden and holds the numeric fraction that
        /// GetTotalPercentageAdjustment sums, while "% Adjustment" is only a display string.
        /// </summary>
        private DataGridViewColumn[] DatagridViewColumnsAdjustmentFactor()
        {
            DataGridViewColumn[] columns =
            [
                new DataGridViewTextBoxColumn
                {
                    Name = "Base Market Value",
                    HeaderText = "Base Market Value",
                    ValueType = typeof(decimal),
                    SortMode = DataGridViewColumnSortMode.NotSortable
                },
                new DataGridViewTextBoxColumn
                {
                    Name = "Adjustment Factor",
                    HeaderText = "Adjustment Factor",
                    ValueType = typeof(decimal),
                    SortMode = DataGridViewColumnSortMode.NotSortable
                },
                new DataGridViewTextBoxColumn
                {
                    Name = "% Adjustment",
                    HeaderText = "% Adjustment",
                    ValueType = typeof(string),
                    SortMode = DataGridViewColumnSortMode.NotSortable
                },
                new DataGridViewTextBoxColumn
                {
                    Name = "Area",
                    HeaderText = "Area",
                    ValueType = typeof(decimal),
                    SortMode = DataGridViewColumnSortMode.NotSortable
                },
                new DataGridViewTextBoxColumn
                {
                    Name = "Value Adjustment",
                    HeaderText = "Value Adjustment",
                    ValueType = typeof(decimal),
                    SortMode = DataGridViewColumnSortMode.NotSortable
                },
                new DataGridViewTextBoxColumn
                {
                    Name = "Market Value",
                    HeaderText = "Market Value",
                    ValueType = typeof(decimal),
                    SortMode = DataGridViewColumnSortMode.NotSortable
                },
                new DataGridViewTextBoxColumn
                {
                    Name = "RealPercentage",
                    ValueType = typeof(decimal),
                    Visible = false,
                    SortMode = DataGridViewColumnSortMode.NotSortable
                }
            ];
            return columns;
        }

        private void CreateDatagridViewColumnsAdjustmentFactor(DataGridView dataGridView)
        {
            dataGridView.Columns.AddRange(DatagridViewColumnsAdjustmentFactor());
            dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        /// <summary>
        /// Adds up the Market Value cells and writes the total to txtAdjustedMV after
        /// Helper.RoundToTens; blank cells are skipped, so rows with an empty Market Value do not
        /// fail the conversion. With no rows the total is zero.
        /// </summary>
        internal void SumAdjustedMarketValue()
        {
            decimal totalMarketValue = default;
            foreach (DataGridViewRow row in dgAdjustmentFactor.Rows)
            {
                object value = row.Cells["Market Value"].Value;
                if (!string.IsNullOrWhiteSpace(value.ToString()))
                {
                    totalMarketValue += Convert.ToDecimal(value);
                }
            }

            txtAdjustedMV.Text = Helper.RoundToTens(totalMarketValue).ToString("N2");
        }

        /// <summary>
        /// Only one set of adjustment factors is allowed at a time: any existing row blocks the
        /// selection dialog until the user deletes the set.
        /// </summary>
        private void btnAddAdjustmentFactor_Click(object sender, EventArgs e)
        {
            if (dgAdjustmentFactor.Rows.Count > 0)
            {
                Helper.MessageBoxError("Please delete the existing adjustment factor to add new one.");
                return;
            }
            frmAdjustmentFactorSelection frm = new(this);
            frm.ShowDialog();
        }

        private void btnDeleteAdjustmentFactor_Click(object sender, EventArgs e)
        {
            // Clearing the agricultural and corner-influence flags sends
            // GenerateLandAdjustmentFactor down the urban path; the grid is unbound before
            // Rows.Clear, which a data-bound grid does not allow.
            isAgriculturalAdjustmentFactor = false;
            isCornerInfluenceAdjustmentFactor = false;
            dgAdjustmentFactor.DataSource = null;
            dgAdjustmentFactor.Rows.Clear();
            btnDeleteAdjustmentFactor.Enabled = false;
            btnAddAdjustmentFactor.Enabled = true;
            // Over the now empty grid this writes a zero total. The assessment is then rebuilt
            // while GetTotalPercentageAdjustment returns zero, so no adjustment is applied.
            SumAdjustedMarketValue();
            GeneratePropertyAssessment();
        }

        /// <summary>
        /// Returns the summed Area of all adjustment rows only while a lot-frontage factor is
        /// active; otherwise, or on an empty grid, it returns zero. Example: rows of 120 and 80
        /// give 200.
        /// </summary>
        internal decimal GetTotalAreaLotFrontageAdjustmentFactor()
        {
            if (dgAdjustmentFactor.Rows.Count == 0 || !isLotFrontageAdjustmentFactor)
            {
                return decimal.Zero;
            }

            decimal totalArea = default;
            foreach (DataGridViewRow row in dgAdjustmentFactor.Rows)
            {
                totalArea += Convert.ToDecimal(row.Cells["Area"].Value);
            }
            return totalArea;
        }

        /// <summary>
        /// Retrieves total percentage adjustment from the adjustment factor.
        /// Example: 20% + 10% + 5% = 35%.
        /// </summary>
        private decimal GetTotalPercentageAdjustment()
        {
            // Sums the hidden RealPercentage fractions, so 0.20, 0.10 and 0.05 give 0.35, which
            // callers use as a multiplier such as (1 + 0.35) and not as 35. An empty grid gives
            // zero, which leaves callers' values unadjusted.
            if (dgAdjustmentFactor.Rows.Count == 0)
            {
                return decimal.Zero;
            }

            decimal totalPercentage = default;
            foreach (DataGridViewRow row in dgAdjustmentFactor.Rows)
            {
                totalPercentage += Convert.ToDecimal(row.Cells["RealPercentage"].Value);
            }
            return totalPercentage;
        }

        /// <summary>
        /// Generates land adjustment factor for Agricultural classification.
        /// Average Base Market Value x % adjustment + average-base market value.
        /// </summary>
        private void GenerateAgriculturalAdjustmentFactor()
        {
            if (dgAdjustmentFactor.Rows.Count == 0) { return; };

            // Rows are identified by position. The first row takes the agricultural land appraisal
            // total and the second takes the other-improvements total; any further rows are left
            // untouched.
            int rowIndex = 1;
            decimal totalMarketValueAgriculturalLandAppraisal = GetTotalMarketValueAgriculturalLandAppraisal();
            // Parses the formatted total written by ComputeOtherImprovementsMarketValue, so that
            // method must have run first.
            decimal totalMarketValueOtherImprovements = Convert.ToDecimal(txtOtherImprovementsTotalMV.Text);
            foreach (DataGridViewRow rowAdjFactor in dgAdjustmentFactor.Rows)
            {
                if (rowIndex == 1)
                {
                    // Each row applies the combined percentage of all rows, not its own
                    // RealPercentage. Example: base 50,000 and a combined 0.35 give a value
                    // adjustment of 17,500 and a market value of 67,500, with the adjustment
                    // passed through Helper.RoundToTens before it is added.
                    decimal valueAdjustment = totalMarketValueAgriculturalLandAppraisal * GetTotalPercentageAdjustment();
                    decimal finalAdjustedMarketValue = totalMarketValueAgriculturalLandAppraisal + Helper.RoundToTens(valueAdjustment);

                    rowAdjFactor.Cells["Base Market Value"].Value = totalMarketValueAgriculturalLandAppraisal.ToString("N2");
                    rowAdjFactor.Cells["Value Adjustment"].Value = Helper.RoundToTens(valueAdjustment).ToString("N2");
                    rowAdjFactor.Cells["Market Value"].Value = Helper.RoundToTens(finalAdjustedMarketValue).ToString("N2");
                }
                else if (rowIndex == 2)
                {
                    decimal valueAdjustment = totalMarketValueOtherImprovements * GetTotalPercentageAdjustment();
                    decimal finalAdjustedMarketValue = totalMarketValueOtherImprovements + Helper.RoundToTens(valueAdjustment);

                    rowAdjFactor.Cells["Base Market Value"].Value = totalMarketValueOtherImprovements.ToString("N2");
                    rowAdjFactor.Cells["Value Adjustment"].Value = Helper.RoundToTens(valueAdjustment).ToString("N2");
                    rowAdjFactor.Cells["Market Value"].Value = Helper.RoundToTens(finalAdjustedMarketValue).ToString("N2");
                }
                rowIndex++;
            }
            // The new totals reach txtAdjustedMV here; the urban path does not call this.
            SumAdjustedMarketValue();
        }

        /// <summary>
        /// Fills each adjustment row for urban land; only the first row shows the urban land total
        /// as its base value, and later rows get an empty base.
        /// </summary>
        private void GenerateUrbanAdjustmentFactor()
        {
            if (dgAdjustmentFactor.Rows.Count == 0) { return; }
            bool firstRow = true;
            decimal totalMarketValueUrbanLand = GetTotalMarketValueUrbanLandsLandAppraisal();
            foreach (DataGridViewRow rowAdjFactor in dgAdjustmentFactor.Rows)
            {
                rowAdjFactor.Cells["Base Market Value"].Value = firstRow ? totalMarketValueUrbanLand.ToString("N2") : string.Empty;

                // With corner influence every row gets the same figures, computed from the urban
                // total and the combined percentage. Example: total 200,000 and 0.15 give a market
                // value of 230,000 and an adjustment of 30,000.
                if (isCornerInfluenceAdjustmentFactor)
                {
                    /*
                     * Business rule: total Urban Lands Market Value x total % adjustment = Value Adjustment then
                     * Value Adjustment + Urban Lands Market Value = Market Value.
                     */
                    decimal finalAdjustedMarketValue = totalMarketValueUrbanLand * (decimal.One + GetTotalPercentageAdjustment());
                    decimal valueAdjustment = finalAdjustedMarketValue - totalMarketValueUrbanLand;
                    rowAdjFactor.Cells["Value Adjustment"].Value = Helper.RoundToTens(valueAdjustment).ToString("N2");
                    rowAdjFactor.Cells["Market Value"].Value = Helper.RoundToTens(finalAdjustedMarketValue).ToString("N2");
                }
                else
                {
                    // Without corner influence, each row is priced from the highest urban unit
                    // value, its own area and its own percentage. Example: unit value 1,000, area
                    // 50 and 0.10 give 55,000, and the adjustment is 55,000 minus 50,000, or
                    // 5,000.
                    decimal realPercentage = Convert.ToDecimal(rowAdjFactor.Cells["RealPercentage"].Value);
                    decimal totalArea = Convert.ToDecimal(rowAdjFactor.Cells["Area"].Value);

                    decimal finalAdjustedMarketValue = GetMaximumUnitValueUrbanLand() * totalArea * (decimal.One + realPercentage);
                    // The variable named baseMarketValue holds the difference between the adjusted
                    // and unadjusted values and goes into the Value Adjustment cell.
                    decimal baseMarketValue = decimal.Negate(GetMaximumUnitValueUrbanLand() * totalArea) + finalAdjustedMarketValue;

                    rowAdjFactor.Cells["Value Adjustment"].Value = Helper.RoundToTens(baseMarketValue).ToString("N2");
                    rowAdjFactor.Cells["Market Value"].Value = Helper.RoundToTens(finalAdjustedMarketValue).ToString("N2");
                }
                firstRow = false;
            }
        }

        /// <summary>
        /// Chooses the formula by isAgriculturalAdjustmentFactor alone. Any other state, including
        /// having no factor, takes the urban path, which returns at once on an empty grid.
        /// </summary>
        internal void GenerateLandAdjustmentFactor()
        {
            if (isAgriculturalAdjustmentFactor)
            {
                // Urban Lands with Agricultural Sub-Classification
                GenerateAgriculturalAdjustmentFactor();
            }
            else
            {
                GenerateUrbanAdjustmentFactor();
            }
        }

        #endregion

        #region PROPERTY ASSESSMENT

        /// <summary>
        /// Property-assessment columns; the three hidden id columns come first, and the positional
        /// Rows.Add calls depend on this order.
        /// </summary>
        private DataGridViewColumn[] DataGridViewColumnsPropertyAssessment()
        {
            DataGridViewColumn[] columns =
            [
                new DataGridViewTextBoxColumn
                {
                    Name = "AssessmentLevelID",
                    Visible = false,
                    ValueType = typeof(int),
                    SortMode = DataGridViewColumnSortMode.NotSortable
                },
                new DataGridViewTextBoxColumn
                {
                    Name = "ClassificationCodesId",
                    Visible = false,
                    ValueType = typeof(int),
                    SortMode = DataGridViewColumnSortMode.NotSortable
                },
                new DataGridViewTextBoxColumn
                {
                    Name = "ActualUseId",
                    Visible = false,
                    ValueType = typeof(int),
                    SortMode = DataGridViewColumnSortMode.NotSortable
                },
                new DataGridViewTextBoxColumn
                {
                    Name = "Actual Use",
                    HeaderText = "Actual Use",
                    ValueType = typeof(string),
                    SortMode = DataGridViewColumnSortMode.NotSortable
                },
                new DataGridViewTextBoxColumn
                {
                    Name = "Market Value",
                    HeaderText = "Market Value",
                    ValueType = typeof(decimal),
                    SortMode = DataGridViewColumnSortMode.NotSortable
                },
                new DataGridViewTextBoxColumn
                {
                    Name = "Assessment Level",
                    HeaderText = "Assessment Level",
                    ValueType = typeof(string),
                    SortMode = DataGridViewColumnSortMode.NotSortable
                },
                new DataGridViewTextBoxColumn
                {
                    Name = "Assessed Value",
                    HeaderText = "Assessed Value",
                    ValueType = typeof(decimal),
                    SortMode = DataGridViewColumnSortMode.NotSortable
                }
            ];
            return columns;
        }

        private void CreateDatagridViewColumnsPropertyAssessment(DataGridView dataGridView)
        {
            dataGridView.Columns.AddRange(DataGridViewColumnsPropertyAssessment());
            dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        /// <summary>
        /// Unbinds and clears the grid, appends the land appraisal rows and then the
        /// other-improvements row, and totals them. Each call rebuilds from scratch, so repeated
        /// calls do not duplicate rows.
        /// </summary>
        internal void GeneratePropertyAssessment()
        {
            dgPropertyAssessment.DataSource = null;
            dgPropertyAssessment.Rows.Clear();
            LandAppraisalPropertyAssessment();
            OtherImprovementsPropertyAssessment();
            ComputeTotalAssessedValue();
        }

        private void ComputeTotalAssessedValue()
        {
            // With no rows the total box keeps its previous text rather than being set to zero.
            if (dgPropertyAssessment.Rows.Count == 0) { return; }

            decimal totalAssessedValue = default;
            foreach (DataGridViewRow row in dgPropertyAssessment.Rows)
            {
                totalAssessedValue += Convert.ToDecimal(row.Cells["Assessed Value"].Value);
            }
            txtTotalAssessedValue.Text = totalAssessedValue.ToString("N2");
        }

        #endregion

        private void cmbBarangay_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted fires only for selections the user makes, so setting the
            // barangay from code does not regenerate these; the ARP number is generated before the
            // PIN.
            GenerateARPNo();
            GeneratePin();
        }

        private void btnOwnerSearch_Click_1(object sender, EventArgs e)
        {
            // The search dialog gets this control as its argument, while the add-owner form opened
            // below gets none.
            frmSearchOwner frmSearchOwner = new(this);
            frmSearchOwner.ShowDialog();
        }

        private void btnOwnerAdd_Click(object sender, EventArgs e)
        {
            Manage.Owners.frmOwners frmSOwner = new();
            frmSOwner.ShowDialog();
        }

        private void btnBrowseSketch_Click(object sender, EventArgs e)
        {
            // Browses for a sketch image; a file that cannot be opened as a bitmap raises an
            // exception, and its message is shown instead of ending the handler abruptly.
            openFileDialog1.InitialDirectory = "C://Desktop";
            openFileDialog1.Title = "Select image";
            openFileDialog1.Filter = "Image Only(*.jpg; *.jpeg; *.bmp; *.png)|*.jpg; *.jpeg; *.bmp; *.png";
            openFileDialog1.FilterIndex = 1;

            try
            {
                if (openFileDialog1.ShowDialog() == DialogResult.OK && openFileDialog1.CheckFileExists)
                {
                    pictureBox1.Image = new Bitmap(openFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void linkClearSketch_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pictureBox1.Image = null;
        }

        /// <summary>
        /// Each date picker is editable only while its checkbox is ticked.
        /// </summary>
        private void chk_TitleCertDate(object sender, EventArgs e)
        {
            dtpTitleCertDate.Enabled = chkTitleCertDate.Checked;
        }

        private void chkApprovedBy_CheckedChanged(object sender, EventArgs e)
        {
            dtpApprovedBy.Enabled = chkApprovedBy.Checked;
        }

        #region LOAD RECORD

        /// <summary>
        /// Loads one land record by rptId and fills the form in order: owner, real property and
        /// land details first, then the appraisal, improvement, adjustment and assessment grids,
        /// and finally the previous-assessment control with 'L' and rptId. The grid loaders take
        /// landPropertiesID, so that field must hold this record's id before they run.
        /// </summary>
        internal void LoadSelectedLandProperty()
        {
            var data = Factory.LandPropertiesRepository().GetViewRecordByRealPropertiesId(rptId);

            LoadOwnerAdministrator(data);
            LoadRealProperty(data);
            LoadLandProperty(data);
            LoadLandAppraisalFromDatabase(landPropertiesID);
            LoadOtherImprovementsFromDatabase(landPropertiesID);
            LoadAdjustmentFactorFromDatabase(landPropertiesID);
            LoadLandPropertyAssessmentFromDatabase(landPropertiesID);
            ucPreviousAssessment.OnLoad(true, 'L', rptId);
        }

        private void LoadOwnerAdministrator(Dictionary<string, string> data)
        {
            // int.Parse throws if owners_id is not numeric; the remaining values are copied into
            // the text boxes as given.
            ownerID = int.Parse(data["owners_id"]);
            txtOwnerName.Text = data["owner_name"];
            txtOwnerAddress.Text = data["owner_address"];
            txtOwnerContact.Text = data["owner_contact"];
            txtOwnerTIN.Text = data["owner_tin"];
            txtAdminName.Text = data["admin_name"];
            txtAdminAddress.Text = data["admin_address"];
            txtAdminContact.Text = data["admin_contact"];
            txtAdminTIN.Text = data["admin_tin"];
        }

        private void LoadLandProperty(Dictionary<string, string> data)
        {
            // Helper method to parse DateTime values and handle null cases
            void ParseDateTimePicker(string dateTimeValue, DateTimePicker dtPicker, CheckBox chkBox)
            {
                // An empty date unticks the box and shows the current date as a placeholder; a
                // stored date is shown, ticks the box and disables the picker.
                if (string.IsNullOrWhiteSpace(dateTimeValue))
                {
                    chkBox.Checked = false;
                    dtPicker.Value = DateTime.Now;
                }
                else
                {
                    dtPicker.Value = Convert.ToDateTime(dateTimeValue);
                    chkBox.Checked = true;
                    dtPicker.Enabled = false;
                }
            }

            txtTitleCert.Text = data["title_cert"];
            ParseDateTimePicker(data["title_cert_date"], dtpTitleCertDate, chkTitleCertDate);
            txtSurveyNo.Text = data["survey_no"];
            txtLotNo.Text = data["lot_no"];
            txtBlockNo.Text = data["block_no"];
            cmbRestriction.Text = data["restriction"];
            // Unlike title_cert_date, date_of_entry has no empty-value handling, so it must hold a
            // parseable date.
            dtpDateOfEntry.Value = Convert.ToDateTime(data["date_of_entry"]);
            txtNorth.Text = data["boundary_north"];
            txtEast.Text = data["boundary_east"];
            txtSouth.Text = data["boundary_south"];
            txtWest.Text = data["boundary_west"];

            //LOAD LAND SKETCH
            if (!string.IsNullOrWhiteSpace(data["sketch"]))
            {
                // data["sketch"] is only tested for content; the image bytes come from a separate
                // GetLandSketch call by landPropertiesID. The stream stays open because
                // Image.FromStream needs it for the image's lifetime.
                MemoryStream memoryStream = new(Factory.LandPropertiesRepository().GetLandSketch(landPropertiesID));

                pictureBox1.Image = Image.FromStream(memoryStream);
            }
        }

        #endregion
    }
}
