namespace RPMS.Views.Transactions.RealProperties.Land
{
    partial class UcOtherImprovements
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbTypeOfTree = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.nudTotalNo = new System.Windows.Forms.NumericUpDown();
            this.cmbClass = new System.Windows.Forms.ComboBox();
            this.nudUnitValue = new System.Windows.Forms.NumericUpDown();
            this.nudMarketValue = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.chckNonBairing = new System.Windows.Forms.CheckBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.nudTotalNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudUnitValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMarketValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(-1, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Type of Tree";
            // 
            // cmbTypeOfTree
            // 
            this.cmbTypeOfTree.FormattingEnabled = true;
            this.cmbTypeOfTree.Location = new System.Drawing.Point(84, 25);
            this.cmbTypeOfTree.Name = "cmbTypeOfTree";
            this.cmbTypeOfTree.Size = new System.Drawing.Size(370, 23);
            this.cmbTypeOfTree.TabIndex = 0;
            this.cmbTypeOfTree.SelectionChangeCommitted += new System.EventHandler(this.cmbTypeOfTree_SelectionChangeCommitted);
            this.cmbTypeOfTree.Validating += new System.ComponentModel.CancelEventHandler(this.cmbTypeOfTree_Validating);
            this.cmbTypeOfTree.Validated += new System.EventHandler(this.cmbTypeOfTree_Validated);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(-1, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 15);
            this.label2.TabIndex = 3;
            this.label2.Text = "Class";
            // 
            // nudTotalNo
            // 
            this.nudTotalNo.DecimalPlaces = 2;
            this.nudTotalNo.Location = new System.Drawing.Point(84, 83);
            this.nudTotalNo.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            this.nudTotalNo.Name = "nudTotalNo";
            this.nudTotalNo.Size = new System.Drawing.Size(370, 23);
            this.nudTotalNo.TabIndex = 2;
            this.nudTotalNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudTotalNo.ThousandsSeparator = true;
            this.nudTotalNo.ValueChanged += new System.EventHandler(this.nudTotalNo_ValueChanged);
            // 
            // cmbClass
            // 
            this.cmbClass.FormattingEnabled = true;
            this.cmbClass.Location = new System.Drawing.Point(84, 54);
            this.cmbClass.Name = "cmbClass";
            this.cmbClass.Size = new System.Drawing.Size(370, 23);
            this.cmbClass.TabIndex = 1;
            this.cmbClass.SelectionChangeCommitted += new System.EventHandler(this.cmbClass_SelectionChangeCommitted);
            this.cmbClass.Validating += new System.ComponentModel.CancelEventHandler(this.cmbClass_Validating);
            this.cmbClass.Validated += new System.EventHandler(this.cmbClass_Validated);
            // 
            // nudUnitValue
            // 
            this.nudUnitValue.DecimalPlaces = 2;
            this.nudUnitValue.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudUnitValue.Location = new System.Drawing.Point(84, 112);
            this.nudUnitValue.Maximum = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.nudUnitValue.Name = "nudUnitValue";
            this.nudUnitValue.Size = new System.Drawing.Size(370, 23);
            this.nudUnitValue.TabIndex = 3;
            this.nudUnitValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudUnitValue.ThousandsSeparator = true;
            // 
            // nudMarketValue
            // 
            this.nudMarketValue.DecimalPlaces = 2;
            this.nudMarketValue.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudMarketValue.Location = new System.Drawing.Point(84, 141);
            this.nudMarketValue.Maximum = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.nudMarketValue.Name = "nudMarketValue";
            this.nudMarketValue.Size = new System.Drawing.Size(370, 23);
            this.nudMarketValue.TabIndex = 4;
            this.nudMarketValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMarketValue.ThousandsSeparator = true;
            this.nudMarketValue.Validating += new System.ComponentModel.CancelEventHandler(this.nudMarketValue_Validating);
            this.nudMarketValue.Validated += new System.EventHandler(this.nudMarketValue_Validated);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(-1, 85);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 15);
            this.label3.TabIndex = 8;
            this.label3.Text = "Total Number";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(-1, 114);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 15);
            this.label4.TabIndex = 9;
            this.label4.Text = "Unit Value";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(-1, 143);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(75, 15);
            this.label5.TabIndex = 10;
            this.label5.Text = "Market Value";
            // 
            // chckNonBairing
            // 
            this.chckNonBairing.AutoSize = true;
            this.chckNonBairing.Location = new System.Drawing.Point(366, 0);
            this.chckNonBairing.Name = "chckNonBairing";
            this.chckNonBairing.Size = new System.Drawing.Size(88, 19);
            this.chckNonBairing.TabIndex = 11;
            this.chckNonBairing.Text = "Non-baring";
            this.chckNonBairing.UseVisualStyleBackColor = true;
            this.chckNonBairing.CheckedChanged += new System.EventHandler(this.chckNonBairing_CheckedChanged);
            // 
            // errorProvider1
            // 
            this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider1.ContainerControl = this;
            // 
            // UcOtherImprovements
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chckNonBairing);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.nudMarketValue);
            this.Controls.Add(this.nudUnitValue);
            this.Controls.Add(this.cmbClass);
            this.Controls.Add(this.nudTotalNo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbTypeOfTree);
            this.Controls.Add(this.label1);
            this.Name = "UcOtherImprovements";
            this.Size = new System.Drawing.Size(475, 169);
            ((System.ComponentModel.ISupportInitialize)(this.nudTotalNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudUnitValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMarketValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        internal System.Windows.Forms.ComboBox cmbTypeOfTree;
        internal System.Windows.Forms.NumericUpDown nudTotalNo;
        internal System.Windows.Forms.ComboBox cmbClass;
        internal System.Windows.Forms.NumericUpDown nudUnitValue;
        internal System.Windows.Forms.NumericUpDown nudMarketValue;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.Label label5;
        internal System.Windows.Forms.CheckBox chckNonBairing;
        internal System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
