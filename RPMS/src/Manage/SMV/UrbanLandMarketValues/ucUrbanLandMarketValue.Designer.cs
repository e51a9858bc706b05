namespace RPMS.Views.Manage.SMV.UrbanLandMarketValues
{
    partial class ucUrbanLandMarketValue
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

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            chkPoblacion = new CheckBox();
            txtUnitValue = new NumericUpDown();
            cbPropertyClass = new ComboBox();
            cbClassification = new ComboBox();
            label4 = new Label();
            label2 = new Label();
            label1 = new Label();
            epClassification = new ErrorProvider(components);
            epPropertyClass = new ErrorProvider(components);
            epUnitValue = new ErrorProvider(components);
            ((System.ComponentModel.ISupportInitialize)txtUnitValue).BeginInit();
            ((System.ComponentModel.ISupportInitialize)epClassification).BeginInit();
            ((System.ComponentModel.ISupportInitialize)epPropertyClass).BeginInit();
            ((System.ComponentModel.ISupportInitialize)epUnitValue).BeginInit();
            SuspendLayout();
            // 
            // chkPoblacion
            // 
            chkPoblacion.AutoSize = true;
            chkPoblacion.Location = new Point(123, 91);
            chkPoblacion.Name = "chkPoblacion";
            chkPoblacion.Size = new Size(78, 19);
            chkPoblacion.TabIndex = 37;
            chkPoblacion.Text = "Poblacion";
            chkPoblacion.UseVisualStyleBackColor = true;
            // 
            // txtUnitValue
            // 
            txtUnitValue.DecimalPlaces = 3;
            txtUnitValue.Location = new Point(123, 62);
            txtUnitValue.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            txtUnitValue.Name = "txtUnitValue";
            txtUnitValue.Size = new Size(343, 23);
            txtUnitValue.TabIndex = 36;
            txtUnitValue.ThousandsSeparator = true;
            txtUnitValue.Validating += txtUnitValue_Validating;
            txtUnitValue.Validated += txtUnitValue_Validated;
            // 
            // cbPropertyClass
            // 
            cbPropertyClass.DropDownStyle = ComboBoxStyle.DropDownList;
            cbPropertyClass.FormattingEnabled = true;
            cbPropertyClass.Location = new Point(123, 33);
            cbPropertyClass.Name = "cbPropertyClass";
            cbPropertyClass.Size = new Size(343, 23);
            cbPropertyClass.TabIndex = 28;
            cbPropertyClass.Validating += cbPropertyClass_Validating;
            cbPropertyClass.Validated += cbPropertyClass_Validated;
            // 
            // cbClassification
            // 
            cbClassification.DropDownStyle = ComboBoxStyle.DropDownList;
            cbClassification.FormattingEnabled = true;
            cbClassification.Location = new Point(123, 4);
            cbClassification.Name = "cbClassification";
            cbClassification.Size = new Size(343, 23);
            cbClassification.TabIndex = 27;
            cbClassification.Validating += cbClassification_Validating;
            cbClassification.Validated += cbClassification_Validated;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(6, 64);
            label4.Name = "label4";
            label4.Size = new Size(60, 15);
            label4.TabIndex = 32;
            label4.Text = "Unit Value";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(6, 36);
            label2.Name = "label2";
            label2.Size = new Size(85, 15);
            label2.TabIndex = 31;
            label2.Text = "Property Class ";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(6, 6);
            label1.Name = "label1";
            label1.Size = new Size(79, 15);
            label1.TabIndex = 30;
            label1.Text = "Classification";
            // 
            // epClassification
            // 
            epClassification.ContainerControl = this;
            // 
            // epPropertyClass
            // 
            epPropertyClass.ContainerControl = this;
            // 
            // epUnitValue
            // 
            epUnitValue.ContainerControl = this;
            // 
            // ucUrbanLandMarketValue
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(chkPoblacion);
            Controls.Add(txtUnitValue);
            Controls.Add(cbPropertyClass);
            Controls.Add(cbClassification);
            Controls.Add(label4);
            Controls.Add(label2);
            Controls.Add(label1);
            Name = "ucUrbanLandMarketValue";
            Size = new Size(483, 114);
            Load += ucULMV_Load;
            ((System.ComponentModel.ISupportInitialize)txtUnitValue).EndInit();
            ((System.ComponentModel.ISupportInitialize)epClassification).EndInit();
            ((System.ComponentModel.ISupportInitialize)epPropertyClass).EndInit();
            ((System.ComponentModel.ISupportInitialize)epUnitValue).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        public CheckBox chkPoblacion;
        public NumericUpDown txtUnitValue;
        public ComboBox cbPropertyClass;
        public ComboBox cbClassification;
        public Label label4;
        public Label label2;
        public Label label1;
        private ErrorProvider epClassification;
        private ErrorProvider epPropertyClass;
        private ErrorProvider epUnitValue;
    }
}
