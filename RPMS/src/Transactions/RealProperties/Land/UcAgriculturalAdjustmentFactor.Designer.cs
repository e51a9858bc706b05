namespace RPMS.Views.Transactions.RealProperties.Land
{
    partial class UcAgriculturalAdjustmentFactor
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            cmbTypesOfRoad = new ComboBox();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            cmbAllWeatherRoad = new ComboBox();
            cmbLocalTradingCenter = new ComboBox();
            errorProvider1 = new ErrorProvider(components);
            txtTypeOfRoadPercentage = new TextBox();
            txtAllWeatherRoadPercentage = new TextBox();
            txtLocalTradingPercentage = new TextBox();
            label5 = new Label();
            txtAdjustedLandAppraisal = new TextBox();
            txtOtherImprovementsMarketValue = new TextBox();
            label6 = new Label();
            label7 = new Label();
            txtLandAppraisalBaseMarketValue = new TextBox();
            txtAdjustedOtherImprovements = new TextBox();
            label1 = new Label();
            label8 = new Label();
            label9 = new Label();
            ((System.ComponentModel.ISupportInitialize)errorProvider1).BeginInit();
            SuspendLayout();
            // 
            // cmbTypesOfRoad
            // 
            cmbTypesOfRoad.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbTypesOfRoad.FormattingEnabled = true;
            cmbTypesOfRoad.Location = new Point(201, 61);
            cmbTypesOfRoad.Name = "cmbTypesOfRoad";
            cmbTypesOfRoad.Size = new Size(300, 23);
            cmbTypesOfRoad.TabIndex = 2;
            cmbTypesOfRoad.SelectionChangeCommitted += cmbTypesOfRoad_SelectionChangeCommitted;
            cmbTypesOfRoad.Validating += cmbTypesOfRoad_Validating;
            cmbTypesOfRoad.Validated += cmbTypesOfRoad_Validated;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(4, 64);
            label2.Name = "label2";
            label2.Size = new Size(80, 15);
            label2.TabIndex = 3;
            label2.Text = "Type of Roads";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(4, 93);
            label3.Name = "label3";
            label3.Size = new Size(160, 15);
            label3.TabIndex = 4;
            label3.Text = "Distance to All Weather Road";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(4, 122);
            label4.Name = "label4";
            label4.Size = new Size(177, 15);
            label4.TabIndex = 5;
            label4.Text = "Distance to Local Trading Center";
            // 
            // cmbAllWeatherRoad
            // 
            cmbAllWeatherRoad.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbAllWeatherRoad.FormattingEnabled = true;
            cmbAllWeatherRoad.Location = new Point(201, 90);
            cmbAllWeatherRoad.Name = "cmbAllWeatherRoad";
            cmbAllWeatherRoad.Size = new Size(300, 23);
            cmbAllWeatherRoad.TabIndex = 6;
            cmbAllWeatherRoad.SelectionChangeCommitted += cmbAllWeatherRoad_SelectionChangeCommitted;
            cmbAllWeatherRoad.Validating += cmbAllWeatherRoad_Validating;
            cmbAllWeatherRoad.Validated += cmbAllWeatherRoad_Validated;
            // 
            // cmbLocalTradingCenter
            // 
            cmbLocalTradingCenter.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbLocalTradingCenter.FormattingEnabled = true;
            cmbLocalTradingCenter.Location = new Point(201, 119);
            cmbLocalTradingCenter.Name = "cmbLocalTradingCenter";
            cmbLocalTradingCenter.Size = new Size(300, 23);
            cmbLocalTradingCenter.TabIndex = 7;
            cmbLocalTradingCenter.SelectionChangeCommitted += cmbLocalTradingCenter_SelectionChangeCommitted;
            cmbLocalTradingCenter.Validating += cmbLocalTradingCenter_Validating;
            cmbLocalTradingCenter.Validated += cmbLocalTradingCenter_Validated;
            // 
            // errorProvider1
            // 
            errorProvider1.ContainerControl = this;
            errorProvider1.RightToLeft = true;
            // 
            // txtTypeOfRoadPercentage
            // 
            txtTypeOfRoadPercentage.BorderStyle = BorderStyle.FixedSingle;
            txtTypeOfRoadPercentage.Location = new Point(507, 61);
            txtTypeOfRoadPercentage.Name = "txtTypeOfRoadPercentage";
            txtTypeOfRoadPercentage.ReadOnly = true;
            txtTypeOfRoadPercentage.Size = new Size(64, 23);
            txtTypeOfRoadPercentage.TabIndex = 11;
            txtTypeOfRoadPercentage.TabStop = false;
            txtTypeOfRoadPercentage.TextAlign = HorizontalAlignment.Right;
            // 
            // txtAllWeatherRoadPercentage
            // 
            txtAllWeatherRoadPercentage.BorderStyle = BorderStyle.FixedSingle;
            txtAllWeatherRoadPercentage.Location = new Point(507, 90);
            txtAllWeatherRoadPercentage.Name = "txtAllWeatherRoadPercentage";
            txtAllWeatherRoadPercentage.ReadOnly = true;
            txtAllWeatherRoadPercentage.Size = new Size(64, 23);
            txtAllWeatherRoadPercentage.TabIndex = 12;
            txtAllWeatherRoadPercentage.TabStop = false;
            txtAllWeatherRoadPercentage.TextAlign = HorizontalAlignment.Right;
            // 
            // txtLocalTradingPercentage
            // 
            txtLocalTradingPercentage.BorderStyle = BorderStyle.FixedSingle;
            txtLocalTradingPercentage.Location = new Point(507, 119);
            txtLocalTradingPercentage.Name = "txtLocalTradingPercentage";
            txtLocalTradingPercentage.ReadOnly = true;
            txtLocalTradingPercentage.Size = new Size(64, 23);
            txtLocalTradingPercentage.TabIndex = 13;
            txtLocalTradingPercentage.TabStop = false;
            txtLocalTradingPercentage.TextAlign = HorizontalAlignment.Right;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(21, 178);
            label5.Name = "label5";
            label5.Size = new Size(85, 15);
            label5.TabIndex = 14;
            label5.Text = "Land Appraisal";
            // 
            // txtAdjustedLandAppraisal
            // 
            txtAdjustedLandAppraisal.BorderStyle = BorderStyle.FixedSingle;
            txtAdjustedLandAppraisal.Location = new Point(201, 175);
            txtAdjustedLandAppraisal.Name = "txtAdjustedLandAppraisal";
            txtAdjustedLandAppraisal.ReadOnly = true;
            txtAdjustedLandAppraisal.Size = new Size(370, 23);
            txtAdjustedLandAppraisal.TabIndex = 15;
            txtAdjustedLandAppraisal.TabStop = false;
            txtAdjustedLandAppraisal.TextAlign = HorizontalAlignment.Right;
            // 
            // txtOtherImprovementsMarketValue
            // 
            txtOtherImprovementsMarketValue.BorderStyle = BorderStyle.FixedSingle;
            txtOtherImprovementsMarketValue.Location = new Point(201, 32);
            txtOtherImprovementsMarketValue.Name = "txtOtherImprovementsMarketValue";
            txtOtherImprovementsMarketValue.ReadOnly = true;
            txtOtherImprovementsMarketValue.Size = new Size(370, 23);
            txtOtherImprovementsMarketValue.TabIndex = 16;
            txtOtherImprovementsMarketValue.TabStop = false;
            txtOtherImprovementsMarketValue.Text = "0.00";
            txtOtherImprovementsMarketValue.TextAlign = HorizontalAlignment.Right;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(4, 35);
            label6.Name = "label6";
            label6.Size = new Size(117, 15);
            label6.TabIndex = 17;
            label6.Text = "Other Improvements";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(4, 6);
            label7.Name = "label7";
            label7.Size = new Size(85, 15);
            label7.TabIndex = 19;
            label7.Text = "Land Appraisal";
            // 
            // txtLandAppraisalBaseMarketValue
            // 
            txtLandAppraisalBaseMarketValue.BorderStyle = BorderStyle.FixedSingle;
            txtLandAppraisalBaseMarketValue.Location = new Point(201, 3);
            txtLandAppraisalBaseMarketValue.Name = "txtLandAppraisalBaseMarketValue";
            txtLandAppraisalBaseMarketValue.ReadOnly = true;
            txtLandAppraisalBaseMarketValue.Size = new Size(370, 23);
            txtLandAppraisalBaseMarketValue.TabIndex = 18;
            txtLandAppraisalBaseMarketValue.TabStop = false;
            txtLandAppraisalBaseMarketValue.Text = "0.00";
            txtLandAppraisalBaseMarketValue.TextAlign = HorizontalAlignment.Right;
            // 
            // txtAdjustedOtherImprovements
            // 
            txtAdjustedOtherImprovements.BorderStyle = BorderStyle.FixedSingle;
            txtAdjustedOtherImprovements.Location = new Point(201, 204);
            txtAdjustedOtherImprovements.Name = "txtAdjustedOtherImprovements";
            txtAdjustedOtherImprovements.ReadOnly = true;
            txtAdjustedOtherImprovements.Size = new Size(370, 23);
            txtAdjustedOtherImprovements.TabIndex = 21;
            txtAdjustedOtherImprovements.TabStop = false;
            txtAdjustedOtherImprovements.TextAlign = HorizontalAlignment.Right;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(21, 207);
            label1.Name = "label1";
            label1.Size = new Size(117, 15);
            label1.TabIndex = 20;
            label1.Text = "Other Improvements";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            label8.Location = new Point(4, 151);
            label8.Name = "label8";
            label8.Size = new Size(138, 15);
            label8.TabIndex = 22;
            label8.Text = "Adjusted Market Values";
            // 
            // label9
            // 
            label9.BorderStyle = BorderStyle.Fixed3D;
            label9.Location = new Point(140, 160);
            label9.Name = "label9";
            label9.Size = new Size(431, 2);
            label9.TabIndex = 23;
            // 
            // UcAgriculturalAdjustmentFactor
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(label8);
            Controls.Add(label9);
            Controls.Add(txtAdjustedOtherImprovements);
            Controls.Add(label1);
            Controls.Add(label7);
            Controls.Add(txtLandAppraisalBaseMarketValue);
            Controls.Add(label6);
            Controls.Add(txtOtherImprovementsMarketValue);
            Controls.Add(txtAdjustedLandAppraisal);
            Controls.Add(label5);
            Controls.Add(txtLocalTradingPercentage);
            Controls.Add(txtAllWeatherRoadPercentage);
            Controls.Add(txtTypeOfRoadPercentage);
            Controls.Add(cmbLocalTradingCenter);
            Controls.Add(cmbAllWeatherRoad);
            Controls.Add(label4);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(cmbTypesOfRoad);
            Name = "UcAgriculturalAdjustmentFactor";
            Size = new Size(590, 243);
            ((System.ComponentModel.ISupportInitialize)errorProvider1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        internal System.Windows.Forms.ComboBox cmbTypesOfRoad;
        internal System.Windows.Forms.ComboBox cmbAllWeatherRoad;
        internal System.Windows.Forms.ComboBox cmbLocalTradingCenter;
        internal System.Windows.Forms.TextBox txtAdjustedLandAppraisal;
        private System.Windows.Forms.Label label5;
        internal System.Windows.Forms.TextBox txtLocalTradingPercentage;
        internal System.Windows.Forms.TextBox txtAllWeatherRoadPercentage;
        internal System.Windows.Forms.TextBox txtTypeOfRoadPercentage;
        private System.Windows.Forms.Label label7;
        internal System.Windows.Forms.TextBox txtLandAppraisalBaseMarketValue;
        private System.Windows.Forms.Label label6;
        internal System.Windows.Forms.TextBox txtOtherImprovementsMarketValue;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        internal System.Windows.Forms.TextBox txtAdjustedOtherImprovements;
        private System.Windows.Forms.Label label1;

        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
