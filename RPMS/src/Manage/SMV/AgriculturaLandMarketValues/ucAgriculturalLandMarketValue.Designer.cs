using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RPMS.Views.Manage.SMV.AgriculturaLandMarketValues
{
    public class ucAgriculturalLandMarketValue : UserControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ucAgriculturalLandMarketValue()
        {
            InitializeComponent();
        }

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
            components = new Container();
            txtUnitValue = new NumericUpDown();
            cbPropertyClass = new ComboBox();
            cbTypeOfLand = new ComboBox();
            label4 = new Label();
            label2 = new Label();
            label1 = new Label();
            epTypeOfLand = new ErrorProvider(components);
            epPropertyClass = new ErrorProvider(components);
            epUnitValue = new ErrorProvider(components);
            ((System.ComponentModel.ISupportInitialize)txtUnitValue).BeginInit();
            ((System.ComponentModel.ISupportInitialize)epTypeOfLand).BeginInit();
            ((System.ComponentModel.ISupportInitialize)epPropertyClass).BeginInit();
            ((System.ComponentModel.ISupportInitialize)epUnitValue).BeginInit();
            SuspendLayout();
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
            // cbTypeOfLand
            // 
            cbTypeOfLand.DropDownStyle = ComboBoxStyle.DropDownList;
            cbTypeOfLand.FormattingEnabled = true;
            cbTypeOfLand.Location = new Point(123, 4);
            cbTypeOfLand.Name = "cbTypeOfLand";
            cbTypeOfLand.Size = new Size(343, 23);
            cbTypeOfLand.TabIndex = 27;
            cbTypeOfLand.Validating += cbTypeOfLand_Validating;
            cbTypeOfLand.Validated += cbTypeOfLand_Validated;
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
            label1.Size = new Size(72, 15);
            label1.TabIndex = 30;
            label1.Text = "Type of land";
            // 
            // epTypeOfLand
            // 
            epTypeOfLand.ContainerControl = this;
            // 
            // epPropertyClass
            // 
            epPropertyClass.ContainerControl = this;
            // 
            // epUnitValue
            // 
            epUnitValue.ContainerControl = this;
            // 
            // ucAgriculturalLandMarketValue
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(txtUnitValue);
            Controls.Add(cbPropertyClass);
            Controls.Add(cbTypeOfLand);
            Controls.Add(label4);
            Controls.Add(label2);
            Controls.Add(label1);
            Name = "ucAgriculturalLandMarketValue";
            Size = new Size(498, 90);
            Load += ucALMV_Load;
            ((System.ComponentModel.ISupportInitialize)txtUnitValue).EndInit();
            ((System.ComponentModel.ISupportInitialize)epTypeOfLand).EndInit();
            ((System.ComponentModel.ISupportInitialize)epPropertyClass).EndInit();
            ((System.ComponentModel.ISupportInitialize)epUnitValue).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private void ucALMV_Load(object sender, System.EventArgs e)
        {
            HelperLoadRecords.TypesOfLandCombobox(Data.Factory.AgriculturalLandMarketValueRepository().GetTypeOfLandID(), cbTypeOfLand, "name", "id");
            HelperLoadRecords.PropertyClassCombobox(Data.Factory.AgriculturalLandMarketValueRepository().GetPropertyClassID(), cbPropertyClass, "name", "id");
            ResetForm();
        }

        public void ResetForm()
        {
            this.txtUnitValue.Value = 0;
            this.cbPropertyClass.SelectedIndex = -1;
            this.cbTypeOfLand.SelectedIndex = -1;
        }

        internal string GetFormErrors()
        {
            return Data.Factory.CreateErrors(new string[]
            {
                epTypeOfLand.GetError(cbTypeOfLand),
                epPropertyClass.GetError(cbPropertyClass),
                epUnitValue.GetError(txtUnitValue)
            }).GenerateErrorMessage();
        }

        private void cbTypeOfLand_Validating(object sender, CancelEventArgs e)
        {
            if (string.IsNullOrEmpty(cbTypeOfLand.Text))
            {
                epTypeOfLand.SetError(cbTypeOfLand, "Type of land required.");
                e.Cancel = true;
            }
        }

        private void cbPropertyClass_Validating(object sender, CancelEventArgs e)
        {
            if (string.IsNullOrEmpty(cbPropertyClass.Text))
            {
                epPropertyClass.SetError(cbPropertyClass, "Property class is required.");
                e.Cancel = true;
            }
        }

        private void txtUnitValue_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = Helper.ShowErrorNumericUpDownEmpty(this.epUnitValue, txtUnitValue, "Amount");

            if (txtUnitValue.Value <= 0)
            {
                epUnitValue.SetError(txtUnitValue, "Unit price cannot be zero or less than zero.");
                e.Cancel = true;

            }
        }

        private void cbTypeOfLand_Validated(object sender, System.EventArgs e)
        {
            Helper.ClearErrorComboBox(epTypeOfLand, cbTypeOfLand);
        }

        private void cbPropertyClass_Validated(object sender, System.EventArgs e)
        {
            Helper.ClearErrorComboBox(epPropertyClass, cbPropertyClass);
        }

        private void txtUnitValue_Validated(object sender, System.EventArgs e)
        {
            Helper.ClearErrorNumericUpDown(epUnitValue, txtUnitValue);
        }

        #endregion
        public int agriculturalLandMarketValueId;

        public NumericUpDown txtUnitValue;
        public ComboBox cbPropertyClass;
        public ComboBox cbTypeOfLand;
        public Label label4;
        public Label label2;
        public Label label1;
        private ErrorProvider epTypeOfLand;
        private ErrorProvider epPropertyClass;
        private ErrorProvider epUnitValue;
    }
}
