namespace RPMS.Views.Manage.SMV.LandAssessmentLevel
{
	partial class ucLandAssessmentLevel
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
            this.components = new System.ComponentModel.Container();
            this.cbActualUseCodes = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPercentage = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.epActualUseCodes = new System.Windows.Forms.ErrorProvider(this.components);
            this.epPercentage = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.txtPercentage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epActualUseCodes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epPercentage)).BeginInit();
            this.SuspendLayout();
            // 
            // cbActualUseCodes
            // 
            this.cbActualUseCodes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbActualUseCodes.FormattingEnabled = true;
            this.cbActualUseCodes.Location = new System.Drawing.Point(117, 2);
            this.cbActualUseCodes.Name = "cbActualUseCodes";
            this.cbActualUseCodes.Size = new System.Drawing.Size(343, 23);
            this.cbActualUseCodes.TabIndex = 20;
            this.cbActualUseCodes.Validating += new System.ComponentModel.CancelEventHandler(this.cbActualUseCodes_Validating);
            this.cbActualUseCodes.Validated += new System.EventHandler(this.cbActualUseCodes_Validated);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(102, 15);
            this.label1.TabIndex = 21;
            this.label1.Text = "Actual Use Codes ";
            // 
            // txtPercentage
            // 
            this.txtPercentage.DecimalPlaces = 2;
            this.txtPercentage.Location = new System.Drawing.Point(117, 31);
            this.txtPercentage.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtPercentage.Name = "txtPercentage";
            this.txtPercentage.Size = new System.Drawing.Size(343, 23);
            this.txtPercentage.TabIndex = 28;
            this.txtPercentage.ThousandsSeparator = true;
            this.txtPercentage.Validating += new System.ComponentModel.CancelEventHandler(this.txtPercentage_Validating);
            this.txtPercentage.Validated += new System.EventHandler(this.txtPercentage_Validated);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(0, 33);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 15);
            this.label4.TabIndex = 27;
            this.label4.Text = "Percentage";
            // 
            // epActualUseCodes
            // 
            this.epActualUseCodes.ContainerControl = this;
            // 
            // epPercentage
            // 
            this.epPercentage.ContainerControl = this;
            // 
            // ucLandAssessmentLevel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtPercentage);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cbActualUseCodes);
            this.Controls.Add(this.label1);
            this.Name = "ucLandAssessmentLevel";
            this.Size = new System.Drawing.Size(484, 55);
            this.Load += new System.EventHandler(this.ucLandAssessmentLevel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtPercentage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epActualUseCodes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epPercentage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
		public System.Windows.Forms.ComboBox cbActualUseCodes;
		public System.Windows.Forms.Label label1;
		public System.Windows.Forms.NumericUpDown txtPercentage;
		public System.Windows.Forms.Label label4;
        private System.Windows.Forms.ErrorProvider epActualUseCodes;
		private System.Windows.Forms.ErrorProvider epPercentage;
	}
}
