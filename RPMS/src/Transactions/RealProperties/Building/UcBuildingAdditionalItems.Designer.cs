using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RPMS.Data;
using RPMS.Domain.Models;

namespace RPMS.Views.Transactions.RealProperties.Building
{
	public class UcBuildingAdditionalItems : UserControl
	{
		internal int supplementaryStructureUnitValuesId;

		internal int supplementaryStructureDepreciationId;

		internal decimal buildingUnitValue;

		internal decimal maxBuildingUnitValue;

		private decimal supplementaryStructureDepreciationPercentage = 1m;

		private IContainer components;

		private Label label1;

		private Label label2;

		private Label label3;

		private Label label4;

		private Label label5;

		private Label label6;

		private Label label7;

		private Label label8;

		private Label label9;

		private Label lblDepreciation;

		internal Label lblMarketValueRange;

		private Label label11;

		private Label label12;

		internal ComboBox cmbActualUse;

		internal ComboBox cmbSupplementaryStructure;

		internal ComboBox cmbStructureType;

		internal NumericUpDown nudFloorNo;

		internal NumericUpDown nudAge;

		internal NumericUpDown nudArea;

		internal NumericUpDown nudPercentageCompletion;

		internal NumericUpDown nudMarketValue;

		internal ComboBox cmbClassification;

		internal ComboBox cmbStructureCategory;

		internal NumericUpDown nudUnitValue;

		internal NumericUpDown nudDepreciationValue;

		private ErrorProvider errorProvider1;

		public UcBuildingAdditionalItems()
		{
			InitializeComponent();
		}

		internal string GetFormErrors()
		{
			return Factory.CreateErrors(new string[] { errorProvider1.GetError(nudArea), errorProvider1.GetError(nudMarketValue), errorProvider1.GetError(cmbSupplementaryStructure) }).GenerateErrorMessage();
		}

		private void LoadClassification()
		{
			HelperLoadRecords.ClassificationCodesCombobox(Factory.ClassificationCodeRepository().GetRecords(), cmbClassification, "classification", "id");
		}

		private void LoadActualUse()
		{
			HelperLoadRecords.BuildingAssessmentLevelCombobox(Factory.BuildingAssessmentLevelRepository().GetViewRecords(Helper.grYear), cmbActualUse, "actual_use", "actual_use_codes_id");
		}

		private void LoadSupplementaryStructureCategories()
		{
			HelperLoadRecords.BuildingSupplementaryStructuresCategoriesCombobox(Factory.BuildingSupplementaryStructuresCategoriesRepository().GetRecords(), cmbStructureCategory, "category", "id");
		}

		private void LoadSupplementaryStructures()
		{
			BuildingSupplementaryStructuresCategoriesModel categoriesModel = new BuildingSupplementaryStructuresCategoriesModel
			{
				Id = Convert.ToSByte(cmbStructureCategory.SelectedValue)
			};
			HelperLoadRecords.BuildingSupplementaryStructuresCombobox(Factory.BuildingSupplementaryStructuresRepository().GetRecordsByCategoryId(categoriesModel), cmbSupplementaryStructure, "structure_name", "id");
		}

		private void LoadBuildingStructureType()
		{
			HelperLoadRecords.BuildingStructuralTypeCombobox(cmbStructureType);
		}

		private void LoadSeederData()
		{
			cmbClassification.SelectedValue = (sbyte)1;
			cmbActualUse.SelectedValue = (sbyte)1;
			cmbStructureCategory.SelectedValue = (sbyte)11;
			cmbSupplementaryStructure.SelectedValue = 7;
			cmbStructureType.SelectedValue = (sbyte)2;
			nudFloorNo.Value = 1m;
			nudAge.Value = 1m;
			nudArea.Value = 500m;
			nudPercentageCompletion.Value = 100m;
		}

		internal Dictionary<string, object> GetSupplementaryStructuresData()
		{
			return new Dictionary<string, object>
			{
				{
					"classification_id",
					Convert.ToSByte(cmbClassification.SelectedValue)
				},
				{
					"actual_use_id",
					Convert.ToSByte(cmbActualUse.SelectedValue)
				},
				{ "supplementary_structure_unit_values_id", supplementaryStructureUnitValuesId },
				{ "supplementary_structure_depreciation_id", supplementaryStructureDepreciationId },
				{ "classification_name", cmbClassification.Text },
				{ "actual_use_name", cmbActualUse.Text },
				{
					"floor_no",
					Convert.ToSByte(nudFloorNo.Value)
				},
				{ "structure_name", cmbSupplementaryStructure.Text },
				{ "area", nudArea.Value.ToString("N2") },
				{ "percentage_completion", nudPercentageCompletion.Value },
				{
					"age",
					Convert.ToSByte(nudAge.Value)
				},
				{ "structure_type", cmbStructureType.Text },
				{ "unit_value", nudUnitValue.Value.ToString("N2") },
				{
					"depreciation_percentage",
					$"{(1m - supplementaryStructureDepreciationPercentage) * 100m:N0}%"
				},
				{ "depreciation_value", nudDepreciationValue.Value.ToString("N2") },
				{
					"market_value",
					Helper.RoundToTens(nudMarketValue.Value).ToString("N2")
				}
			};
		}

		private void OnLoad()
		{
			if (!base.DesignMode)
			{
				cmbStructureCategory.SelectedValueChanged -= cmbStructureCategory_SelectedValueChanged;
				cmbSupplementaryStructure.SelectedValueChanged -= cmbSupplementaryStructure_SelectedValueChanged;
				cmbStructureType.SelectedValueChanged -= cmbStructureType_SelectedValueChanged;
				LoadActualUse();
				LoadClassification();
				LoadSupplementaryStructureCategories();
				LoadSupplementaryStructures();
				LoadBuildingStructureType();
				cmbStructureCategory.SelectedValueChanged += cmbStructureCategory_SelectedValueChanged;
				cmbSupplementaryStructure.SelectedValueChanged += cmbSupplementaryStructure_SelectedValueChanged;
				cmbStructureType.SelectedValueChanged += cmbStructureType_SelectedValueChanged;
				LoadSeederData();
			}
		}

		private void UcBuildingAdditionalItems_Load(object sender, EventArgs e)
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

		private void cmbSupplementaryStructure_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				Helper.ShowErrorComboBoxEmpty(errorProvider1, cmbSupplementaryStructure, "structure name");
			}
			catch (Exception ex)
			{
				Helper.MessageBoxError(ex.Message);
			}
		}

		private void cmbSupplementaryStructure_Validated(object sender, EventArgs e)
		{
			try
			{
				Helper.ClearErrorComboBox(errorProvider1, cmbSupplementaryStructure);
			}
			catch (Exception ex)
			{
				Helper.MessageBoxError(ex.Message);
			}
		}

		private void nudArea_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				e.Cancel = Helper.ShowErrorNumericUpDownEmpty(errorProvider1, nudArea, "area");
			}
			catch (Exception ex)
			{
				Helper.MessageBoxError(ex.Message);
			}
		}

		private void nudArea_Validated(object sender, EventArgs e)
		{
			try
			{
				Helper.ClearErrorNumericUpDown(errorProvider1, nudArea);
			}
			catch (Exception ex)
			{
				Helper.MessageBoxError(ex.Message);
			}
		}

		private void nudMarketValue_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				e.Cancel = Helper.ShowErrorNumericUpDownEmpty(errorProvider1, nudMarketValue, "market value");
			}
			catch (Exception ex)
			{
				Helper.MessageBoxError(ex.Message);
			}
		}

		private void nudMarketValue_Validated(object sender, EventArgs e)
		{
			try
			{
				Helper.ClearErrorNumericUpDown(errorProvider1, nudMarketValue);
			}
			catch (Exception ex)
			{
				Helper.MessageBoxError(ex.Message);
			}
		}

		private void cmbStructureCategory_SelectedValueChanged(object sender, EventArgs e)
		{
			try
			{
				LoadSupplementaryStructures();
				LoadSupplementaryStructureMarketValueLessDepreciation();
			}
			catch (Exception ex)
			{
				Helper.MessageBoxError(ex.Message);
			}
		}

		private Dictionary<string, string> GetSupplementaryStructureUnitValues()
		{
			int id = Convert.ToInt32(cmbSupplementaryStructure.SelectedValue);
			return Factory.BuildingSupplementaryStructuresRepository().GetRecordByID(id);
		}

		private void LoadSupplementaryStructureUnitValues()
		{
			Dictionary<string, string> supplementaryStructureUnitValues = GetSupplementaryStructureUnitValues();
			supplementaryStructureUnitValuesId = Convert.ToInt32(supplementaryStructureUnitValues["id"]);
			nudUnitValue.Value = Convert.ToDecimal(supplementaryStructureUnitValues["max_market_value"]);
			lblMarketValueRange.Text = ((supplementaryStructureUnitValuesId != 0) ? $"Enter value range ( {supplementaryStructureUnitValues["min_market_value"]:N2} - {supplementaryStructureUnitValues["max_market_value"]:N2} )" : string.Empty);
			maxBuildingUnitValue = Convert.ToDecimal(supplementaryStructureUnitValues["max_market_value"]);
		}

		private Dictionary<string, dynamic> GetSupplementaryStructureDepreciation()
		{
			sbyte structureType = Convert.ToSByte(cmbStructureType.SelectedValue);
			sbyte age = (sbyte)nudAge.Value;
			return Factory.BuildingDepreciationRepository().GetDepreciationRecord(structureType, age, Helper.grYear);
		}

		private void LoadSupplementaryStructureDepreciation()
		{
			Dictionary<string, dynamic> supplementaryStructureDepreciation = GetSupplementaryStructureDepreciation();
			supplementaryStructureDepreciationId = supplementaryStructureDepreciation["id"];
			supplementaryStructureDepreciationPercentage = supplementaryStructureDepreciation["percentage"];
			decimal percentage = 1m - supplementaryStructureDepreciationPercentage;
			lblDepreciation.Text = $"Depreciation ({percentage * 100m:N0}%)";
			nudDepreciationValue.Value = Math.Abs(ComputeSupplementaryStructureMarketValue() * percentage);
		}

		private decimal ComputeSupplementaryStructureMarketValue()
		{
			return nudArea.Value * nudUnitValue.Value * (nudPercentageCompletion.Value / 100m);
		}

		private void LoadSupplementaryStructureMarketValueLessDepreciation()
		{
			nudMarketValue.Value = Helper.RoundToTens(ComputeSupplementaryStructureMarketValue() * GetSupplementaryStructureDepreciation()["percentage"]);
		}

		private void LoadBuildingUnitValueForOtherPlusMinusAdjustment()
		{
			if (cmbStructureCategory.Text.Contains("Other Plus Minus Adjustment"))
			{
				nudUnitValue.Value = buildingUnitValue * (maxBuildingUnitValue / 100m);
			}
		}

		private void cmbSupplementaryStructure_SelectedValueChanged(object sender, EventArgs e)
		{
			try
			{
				LoadSupplementaryStructureUnitValues();
				LoadSupplementaryStructureDepreciation();
				LoadSupplementaryStructureMarketValueLessDepreciation();
				LoadBuildingUnitValueForOtherPlusMinusAdjustment();
				cmbStructureType_SelectedValueChanged(sender, e);
			}
			catch (Exception ex)
			{
				Helper.MessageBoxError(ex.Message);
			}
		}

		private void cmbStructureType_SelectedValueChanged(object sender, EventArgs e)
		{
			try
			{
				LoadSupplementaryStructureDepreciation();
				LoadSupplementaryStructureMarketValueLessDepreciation();
			}
			catch (Exception ex)
			{
				Helper.MessageBoxError(ex.Message);
			}
		}

		private void nudAge_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				LoadSupplementaryStructureDepreciation();
				LoadSupplementaryStructureMarketValueLessDepreciation();
			}
			catch (Exception ex)
			{
				Helper.MessageBoxError(ex.Message);
			}
		}

		private void nudArea_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				LoadSupplementaryStructureDepreciation();
				LoadSupplementaryStructureMarketValueLessDepreciation();
			}
			catch (Exception ex)
			{
				Helper.MessageBoxError(ex.Message);
			}
		}

		private void nudPercentageCompletion_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				LoadSupplementaryStructureDepreciation();
				LoadSupplementaryStructureMarketValueLessDepreciation();
			}
			catch (Exception ex)
			{
				Helper.MessageBoxError(ex.Message);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new Container();
			label1 = new Label();
			cmbActualUse = new ComboBox();
			label2 = new Label();
			label3 = new Label();
			cmbSupplementaryStructure = new ComboBox();
			cmbStructureType = new ComboBox();
			nudFloorNo = new NumericUpDown();
			label4 = new Label();
			nudAge = new NumericUpDown();
			label5 = new Label();
			nudArea = new NumericUpDown();
			label6 = new Label();
			nudPercentageCompletion = new NumericUpDown();
			label7 = new Label();
			label8 = new Label();
			label9 = new Label();
			nudMarketValue = new NumericUpDown();
			lblDepreciation = new Label();
			lblMarketValueRange = new Label();
			cmbClassification = new ComboBox();
			label11 = new Label();
			cmbStructureCategory = new ComboBox();
			label12 = new Label();
			nudUnitValue = new NumericUpDown();
			nudDepreciationValue = new NumericUpDown();
			errorProvider1 = new ErrorProvider(components);
			((ISupportInitialize)nudFloorNo).BeginInit();
			((ISupportInitialize)nudAge).BeginInit();
			((ISupportInitialize)nudArea).BeginInit();
			((ISupportInitialize)nudPercentageCompletion).BeginInit();
			((ISupportInitialize)nudMarketValue).BeginInit();
			((ISupportInitialize)nudUnitValue).BeginInit();
			((ISupportInitialize)nudDepreciationValue).BeginInit();
			((ISupportInitialize)errorProvider1).BeginInit();
			SuspendLayout();
			label1.AutoSize = true;
			label1.Location = new Point(4, 35);
			label1.Name = "label1";
			label1.Size = new Size(63, 15);
			label1.TabIndex = 0;
			label1.Text = "Actual Use";
			cmbActualUse.DropDownStyle = ComboBoxStyle.DropDownList;
			cmbActualUse.FormattingEnabled = true;
			cmbActualUse.Location = new Point(142, 32);
			cmbActualUse.Name = "cmbActualUse";
			cmbActualUse.Size = new Size(330, 23);
			cmbActualUse.TabIndex = 1;
			label2.AutoSize = true;
			label2.Location = new Point(4, 93);
			label2.Name = "label2";
			label2.Size = new Size(90, 15);
			label2.TabIndex = 4;
			label2.Text = "Structure Name";
			label3.AutoSize = true;
			label3.Location = new Point(4, 122);
			label3.Name = "label3";
			label3.Size = new Size(82, 15);
			label3.TabIndex = 5;
			label3.Text = "Structure Type";
			cmbSupplementaryStructure.DropDownStyle = ComboBoxStyle.DropDownList;
			cmbSupplementaryStructure.FormattingEnabled = true;
			cmbSupplementaryStructure.Location = new Point(142, 90);
			cmbSupplementaryStructure.Name = "cmbSupplementaryStructure";
			cmbSupplementaryStructure.Size = new Size(330, 23);
			cmbSupplementaryStructure.TabIndex = 2;
			cmbSupplementaryStructure.SelectedValueChanged += cmbSupplementaryStructure_SelectedValueChanged;
			cmbSupplementaryStructure.Validating += cmbSupplementaryStructure_Validating;
			cmbSupplementaryStructure.Validated += cmbSupplementaryStructure_Validated;
			cmbStructureType.DropDownStyle = ComboBoxStyle.DropDownList;
			cmbStructureType.FormattingEnabled = true;
			cmbStructureType.Location = new Point(142, 119);
			cmbStructureType.Name = "cmbStructureType";
			cmbStructureType.Size = new Size(330, 23);
			cmbStructureType.TabIndex = 3;
			cmbStructureType.SelectedValueChanged += cmbStructureType_SelectedValueChanged;
			nudFloorNo.Location = new Point(142, 148);
			nudFloorNo.Maximum = new decimal(new int[4] { 10, 0, 0, 0 });
			nudFloorNo.Name = "nudFloorNo";
			nudFloorNo.Size = new Size(330, 23);
			nudFloorNo.TabIndex = 4;
			label4.AutoSize = true;
			label4.Location = new Point(4, 150);
			label4.Name = "label4";
			label4.Size = new Size(56, 15);
			label4.TabIndex = 8;
			label4.Text = "Floor No.";
			nudAge.Location = new Point(142, 177);
			nudAge.Maximum = new decimal(new int[4] { 40, 0, 0, 0 });
			nudAge.Name = "nudAge";
			nudAge.Size = new Size(330, 23);
			nudAge.TabIndex = 5;
			nudAge.ValueChanged += nudAge_ValueChanged;
			label5.AutoSize = true;
			label5.Location = new Point(4, 179);
			label5.Name = "label5";
			label5.Size = new Size(28, 15);
			label5.TabIndex = 10;
			label5.Text = "Age";
			nudArea.DecimalPlaces = 2;
			nudArea.Increment = new decimal(new int[4] { 1, 0, 0, 131072 });
			nudArea.Location = new Point(142, 206);
			nudArea.Maximum = new decimal(new int[4] { 1410065407, 2, 0, 0 });
			nudArea.Name = "nudArea";
			nudArea.Size = new Size(330, 23);
			nudArea.TabIndex = 6;
			nudArea.ValueChanged += nudArea_ValueChanged;
			nudArea.Validating += nudArea_Validating;
			nudArea.Validated += nudArea_Validated;
			label6.AutoSize = true;
			label6.Location = new Point(3, 208);
			label6.Name = "label6";
			label6.Size = new Size(68, 15);
			label6.TabIndex = 12;
			label6.Text = "Area (sqm.)";
			nudPercentageCompletion.Location = new Point(142, 235);
			nudPercentageCompletion.Maximum = new decimal(new int[4] { 1410065407, 2, 0, 0 });
			nudPercentageCompletion.Name = "nudPercentageCompletion";
			nudPercentageCompletion.Size = new Size(330, 23);
			nudPercentageCompletion.TabIndex = 7;
			nudPercentageCompletion.ValueChanged += nudPercentageCompletion_ValueChanged;
			label7.AutoSize = true;
			label7.Location = new Point(4, 237);
			label7.Name = "label7";
			label7.Size = new Size(132, 15);
			label7.TabIndex = 14;
			label7.Text = "Percentage Completion";
			label8.AutoSize = true;
			label8.Location = new Point(509, 5);
			label8.Name = "label8";
			label8.Size = new Size(60, 15);
			label8.TabIndex = 16;
			label8.Text = "Unit Value";
			label9.AutoSize = true;
			label9.Location = new Point(509, 88);
			label9.Name = "label9";
			label9.Size = new Size(75, 15);
			label9.TabIndex = 18;
			label9.Text = "Market Value";
			nudMarketValue.DecimalPlaces = 2;
			nudMarketValue.Location = new Point(616, 86);
			nudMarketValue.Maximum = new decimal(new int[4] { 1410065407, 2, 0, 0 });
			nudMarketValue.Minimum = new decimal(new int[4] { 1410065407, 2, 0, int.MinValue });
			nudMarketValue.Name = "nudMarketValue";
			nudMarketValue.Size = new Size(270, 23);
			nudMarketValue.TabIndex = 10;
			nudMarketValue.ThousandsSeparator = true;
			nudMarketValue.Validating += nudMarketValue_Validating;
			nudMarketValue.Validated += nudMarketValue_Validated;
			lblDepreciation.AutoSize = true;
			lblDepreciation.Location = new Point(509, 59);
			lblDepreciation.Name = "lblDepreciation";
			lblDepreciation.Size = new Size(101, 15);
			lblDepreciation.TabIndex = 20;
			lblDepreciation.Text = "Depreciation (0%)";
			lblMarketValueRange.Font = new Font("Segoe UI", 9f, FontStyle.Italic, GraphicsUnit.Point);
			lblMarketValueRange.ForeColor = SystemColors.ControlDarkDark;
			lblMarketValueRange.Location = new Point(616, 30);
			lblMarketValueRange.Name = "lblMarketValueRange";
			lblMarketValueRange.Size = new Size(261, 15);
			lblMarketValueRange.TabIndex = 25;
			lblMarketValueRange.Text = "Enter value range ( 4,600.00 - 4,800.00 )";
			cmbClassification.DropDownStyle = ComboBoxStyle.DropDownList;
			cmbClassification.FormattingEnabled = true;
			cmbClassification.Location = new Point(142, 3);
			cmbClassification.Name = "cmbClassification";
			cmbClassification.Size = new Size(330, 23);
			cmbClassification.TabIndex = 27;
			label11.AutoSize = true;
			label11.Location = new Point(4, 6);
			label11.Name = "label11";
			label11.Size = new Size(77, 15);
			label11.TabIndex = 0;
			label11.Text = "Classification";
			cmbStructureCategory.DropDownStyle = ComboBoxStyle.DropDownList;
			cmbStructureCategory.FormattingEnabled = true;
			cmbStructureCategory.Location = new Point(142, 61);
			cmbStructureCategory.Name = "cmbStructureCategory";
			cmbStructureCategory.Size = new Size(330, 23);
			cmbStructureCategory.TabIndex = 1;
			cmbStructureCategory.SelectedValueChanged += cmbStructureCategory_SelectedValueChanged;
			label12.AutoSize = true;
			label12.Location = new Point(4, 64);
			label12.Name = "label12";
			label12.Size = new Size(106, 15);
			label12.TabIndex = 28;
			label12.Text = "Structure Category";
			nudUnitValue.DecimalPlaces = 2;
			nudUnitValue.Location = new Point(616, 3);
			nudUnitValue.Maximum = new decimal(new int[4] { 1410065407, 2, 0, 0 });
			nudUnitValue.Minimum = new decimal(new int[4] { 1410065407, 2, 0, int.MinValue });
			nudUnitValue.Name = "nudUnitValue";
			nudUnitValue.Size = new Size(270, 23);
			nudUnitValue.TabIndex = 29;
			nudUnitValue.ThousandsSeparator = true;
			nudUnitValue.ValueChanged += nudArea_ValueChanged;
			nudDepreciationValue.DecimalPlaces = 2;
			nudDepreciationValue.Location = new Point(616, 57);
			nudDepreciationValue.Maximum = new decimal(new int[4] { -727379969, 232, 0, 131072 });
			nudDepreciationValue.Minimum = new decimal(new int[4] { 1410065407, 2, 0, int.MinValue });
			nudDepreciationValue.Name = "nudDepreciationValue";
			nudDepreciationValue.Size = new Size(270, 23);
			nudDepreciationValue.TabIndex = 30;
			nudDepreciationValue.ThousandsSeparator = true;
			errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;
			errorProvider1.ContainerControl = this;
			base.AutoScaleDimensions = new SizeF(7f, 15f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(nudDepreciationValue);
			base.Controls.Add(nudUnitValue);
			base.Controls.Add(cmbStructureCategory);
			base.Controls.Add(label12);
			base.Controls.Add(cmbClassification);
			base.Controls.Add(label11);
			base.Controls.Add(lblMarketValueRange);
			base.Controls.Add(lblDepreciation);
			base.Controls.Add(label9);
			base.Controls.Add(nudMarketValue);
			base.Controls.Add(label8);
			base.Controls.Add(label7);
			base.Controls.Add(nudPercentageCompletion);
			base.Controls.Add(label6);
			base.Controls.Add(nudArea);
			base.Controls.Add(label5);
			base.Controls.Add(nudAge);
			base.Controls.Add(label4);
			base.Controls.Add(nudFloorNo);
			base.Controls.Add(cmbStructureType);
			base.Controls.Add(cmbSupplementaryStructure);
			base.Controls.Add(label3);
			base.Controls.Add(label2);
			base.Controls.Add(cmbActualUse);
			base.Controls.Add(label1);
			base.Name = "UcBuildingAdditionalItems";
			base.Size = new Size(910, 271);
			base.Load += UcBuildingAdditionalItems_Load;
			((ISupportInitialize)nudFloorNo).EndInit();
			((ISupportInitialize)nudAge).EndInit();
			((ISupportInitialize)nudArea).EndInit();
			((ISupportInitialize)nudPercentageCompletion).EndInit();
			((ISupportInitialize)nudMarketValue).EndInit();
			((ISupportInitialize)nudUnitValue).EndInit();
			((ISupportInitialize)nudDepreciationValue).EndInit();
			((ISupportInitialize)errorProvider1).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
