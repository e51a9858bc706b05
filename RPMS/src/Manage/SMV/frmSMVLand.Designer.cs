namespace RPMS.Views.Manage.SMV
{
    partial class frmSMVLand
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            panel1 = new Panel();
            btnAgriculturalLandMarketValue = new Button();
            btnAgriculturalImprovementMarketValue = new Button();
            btnTypesOfTrees = new Button();
            btnUrbanLandMarketValue = new Button();
            btnAdjustmentFactor = new Button();
            btnAssessmentLevel = new Button();
            panel2 = new Panel();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            panel1.Controls.Add(btnAgriculturalLandMarketValue);
            panel1.Controls.Add(btnAgriculturalImprovementMarketValue);
            panel1.Controls.Add(btnTypesOfTrees);
            panel1.Controls.Add(btnUrbanLandMarketValue);
            panel1.Controls.Add(btnAdjustmentFactor);
            panel1.Controls.Add(btnAssessmentLevel);
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(213, 452);
            panel1.TabIndex = 1;
            // 
            // btnAgriculturalLandMarketValue
            // 
            btnAgriculturalLandMarketValue.FlatAppearance.BorderSize = 0;
            btnAgriculturalLandMarketValue.FlatStyle = FlatStyle.Flat;
            btnAgriculturalLandMarketValue.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            btnAgriculturalLandMarketValue.Location = new Point(0, 12);
            btnAgriculturalLandMarketValue.Name = "btnAgriculturalLandMarketValue";
            btnAgriculturalLandMarketValue.Size = new Size(213, 25);
            btnAgriculturalLandMarketValue.TabIndex = 1;
            btnAgriculturalLandMarketValue.Text = "Agricultural Land Market Values";
            btnAgriculturalLandMarketValue.TextAlign = ContentAlignment.MiddleLeft;
            btnAgriculturalLandMarketValue.UseVisualStyleBackColor = true;
            btnAgriculturalLandMarketValue.Click += btnAgriculturalLandMarketValue_Click;
            // 
            // btnAgriculturalImprovementMarketValue
            // 
            btnAgriculturalImprovementMarketValue.FlatAppearance.BorderSize = 0;
            btnAgriculturalImprovementMarketValue.FlatStyle = FlatStyle.Flat;
            btnAgriculturalImprovementMarketValue.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            btnAgriculturalImprovementMarketValue.Location = new Point(0, 41);
            btnAgriculturalImprovementMarketValue.Name = "btnAgriculturalImprovementMarketValue";
            btnAgriculturalImprovementMarketValue.Size = new Size(213, 25);
            btnAgriculturalImprovementMarketValue.TabIndex = 2;
            btnAgriculturalImprovementMarketValue.Text = "Agricultural Improvements";
            btnAgriculturalImprovementMarketValue.TextAlign = ContentAlignment.MiddleLeft;
            btnAgriculturalImprovementMarketValue.UseVisualStyleBackColor = true;
            btnAgriculturalImprovementMarketValue.Click += btnAgriculturalImprovementMarketValue_Click;
            // 
            // btnTypesOfTrees
            // 
            btnTypesOfTrees.FlatAppearance.BorderSize = 0;
            btnTypesOfTrees.FlatStyle = FlatStyle.Flat;
            btnTypesOfTrees.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            btnTypesOfTrees.Location = new Point(0, 70);
            btnTypesOfTrees.Name = "btnTypesOfTrees";
            btnTypesOfTrees.Size = new Size(213, 25);
            btnTypesOfTrees.TabIndex = 3;
            btnTypesOfTrees.Text = "Types of Trees";
            btnTypesOfTrees.TextAlign = ContentAlignment.MiddleLeft;
            btnTypesOfTrees.UseVisualStyleBackColor = true;
            btnTypesOfTrees.Click += btnTypesOfTrees_Click;
            // 
            // btnUrbanLandMarketValue
            // 
            btnUrbanLandMarketValue.FlatAppearance.BorderSize = 0;
            btnUrbanLandMarketValue.FlatStyle = FlatStyle.Flat;
            btnUrbanLandMarketValue.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            btnUrbanLandMarketValue.Location = new Point(0, 99);
            btnUrbanLandMarketValue.Name = "btnUrbanLandMarketValue";
            btnUrbanLandMarketValue.Size = new Size(213, 25);
            btnUrbanLandMarketValue.TabIndex = 4;
            btnUrbanLandMarketValue.Text = "Urban Land Market Values";
            btnUrbanLandMarketValue.TextAlign = ContentAlignment.MiddleLeft;
            btnUrbanLandMarketValue.UseVisualStyleBackColor = true;
            btnUrbanLandMarketValue.Click += btnUrbanLandMarketValue_Click;
            // 
            // btnAdjustmentFactor
            // 
            btnAdjustmentFactor.FlatAppearance.BorderSize = 0;
            btnAdjustmentFactor.FlatStyle = FlatStyle.Flat;
            btnAdjustmentFactor.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            btnAdjustmentFactor.Location = new Point(0, 128);
            btnAdjustmentFactor.Name = "btnAdjustmentFactor";
            btnAdjustmentFactor.Size = new Size(213, 25);
            btnAdjustmentFactor.TabIndex = 5;
            btnAdjustmentFactor.Text = "Agricultural Land Adjustment Factor";
            btnAdjustmentFactor.TextAlign = ContentAlignment.MiddleLeft;
            btnAdjustmentFactor.UseVisualStyleBackColor = true;
            btnAdjustmentFactor.Click += btnAdjustmentFactor_Click;
            // 
            // btnAssessmentLevel
            // 
            btnAssessmentLevel.FlatAppearance.BorderSize = 0;
            btnAssessmentLevel.FlatStyle = FlatStyle.Flat;
            btnAssessmentLevel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            btnAssessmentLevel.Location = new Point(0, 157);
            btnAssessmentLevel.Name = "btnAssessmentLevel";
            btnAssessmentLevel.Size = new Size(213, 25);
            btnAssessmentLevel.TabIndex = 6;
            btnAssessmentLevel.Text = "Assessment Level";
            btnAssessmentLevel.TextAlign = ContentAlignment.MiddleLeft;
            btnAssessmentLevel.UseVisualStyleBackColor = true;
            btnAssessmentLevel.Click += btnAssessmentLevel_Click;
            // 
            // panel2
            // 
            panel2.Anchor = AnchorStyles.None;
            panel2.AutoSize = true;
            panel2.BackColor = SystemColors.ActiveCaption;
            panel2.Location = new Point(214, 1);
            panel2.Name = "panel2";
            panel2.Size = new Size(800, 450);
            panel2.TabIndex = 2;
            // 
            // frmSMVLand
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1010, 450);
            Controls.Add(panel2);
            Controls.Add(panel1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmSMVLand";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Land";
            Load += frmSMVLand_Load;
            panel1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Panel panel1;
        public Button btnAgriculturalLandMarketValue;
        public Button btnAgriculturalImprovementMarketValue;
        public Button btnTypesOfTrees;
        public Button btnUrbanLandMarketValue;
        public Button btnAdjustmentFactor;
        public Button btnAssessmentLevel;
        private Panel panel2;
    }
}
