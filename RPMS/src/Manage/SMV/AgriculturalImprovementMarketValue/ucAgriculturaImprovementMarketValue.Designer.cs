namespace RPMS.Views.Manage.SMV.AgriculturalImprovementMarketValue
{
    partial class ucAgriculturaImprovementMarketValue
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
            txtUnitValue = new System.Windows.Forms.NumericUpDown();
            cbPropertyClass = new System.Windows.Forms.ComboBox();
            cbTypeOfTrees = new System.Windows.Forms.ComboBox();
            label4 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            epTypeOfTree = new System.Windows.Forms.ErrorProvider(components);
            epPropertyClass = new System.Windows.Forms.ErrorProvider(components);
            ((System.ComponentModel.ISupportInitialize)txtUnitValue).BeginInit();
            ((System.ComponentModel.ISupportInitialize)epTypeOfTree).BeginInit();
            ((System.ComponentModel.ISupportInitialize)epPropertyClass).BeginInit();
            SuspendLayout();
            // 
            // txtUnitValue
            // 
            txtUnitValue.DecimalPlaces = 3;
            txtUnitValue.Location = new System.Drawing.Point(126, 63);
            txtUnitValue.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            txtUnitValue.Name = "txtUnitValue";
            txtUnitValue.Size = new System.Drawing.Size(343, 23);
            txtUnitValue.TabIndex = 44;
            txtUnitValue.ThousandsSeparator = true;
            // 
            // cbPropertyClass
            // 
            cbPropertyClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbPropertyClass.FormattingEnabled = true;
            cbPropertyClass.Location = new System.Drawing.Point(126, 34);
            cbPropertyClass.Name = "cbPropertyClass";
            cbPropertyClass.Size = new System.Drawing.Size(343, 23);
            cbPropertyClass.TabIndex = 38;
            cbPropertyClass.Validating += cbPropertyClass_Validating;
            cbPropertyClass.Validated += cbPropertyClass_Validated;
            // 
            // cbTypeOfTrees
            // 
            cbTypeOfTrees.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbTypeOfTrees.FormattingEnabled = true;
            cbTypeOfTrees.Location = new System.Drawing.Point(126, 5);
            cbTypeOfTrees.Name = "cbTypeOfTrees";
            cbTypeOfTrees.Size = new System.Drawing.Size(343, 23);
            cbTypeOfTrees.TabIndex = 37;
            cbTypeOfTrees.Validating += cbTypeOfTrees_Validating;
            cbTypeOfTrees.Validated += cbTypeOfTrees_Validated;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(9, 65);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(60, 15);
            label4.TabIndex = 42;
            label4.Text = "Unit Value";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(9, 37);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(85, 15);
            label2.TabIndex = 41;
            label2.Text = "Property Class ";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(9, 7);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(74, 15);
            label1.TabIndex = 40;
            label1.Text = "Type of Trees";
            // 
            // epTypeOfTree
            // 
            epTypeOfTree.ContainerControl = this;
            // 
            // epPropertyClass
            // 
            epPropertyClass.ContainerControl = this;
            // 
            // ucAgriculturaImprovementMarketValue
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(txtUnitValue);
            Controls.Add(cbPropertyClass);
            Controls.Add(cbTypeOfTrees);
            Controls.Add(label4);
            Controls.Add(label2);
            Controls.Add(label1);
            Name = "ucAgriculturaImprovementMarketValue";
            Size = new System.Drawing.Size(498, 92);
            Load += ucAIMV_Load;
            ((System.ComponentModel.ISupportInitialize)txtUnitValue).EndInit();
            ((System.ComponentModel.ISupportInitialize)epTypeOfTree).EndInit();
            ((System.ComponentModel.ISupportInitialize)epPropertyClass).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        public System.Windows.Forms.NumericUpDown txtUnitValue;
        public System.Windows.Forms.ComboBox cbPropertyClass;
        public System.Windows.Forms.ComboBox cbTypeOfTrees;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label label1;
        private System.Windows.Forms.ErrorProvider epTypeOfTree;
        private System.Windows.Forms.ErrorProvider epPropertyClass;
    }
}
