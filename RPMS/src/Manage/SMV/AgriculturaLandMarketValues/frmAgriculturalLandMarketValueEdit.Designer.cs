using RPMS.Domain.Models;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RPMS.Data;

namespace RPMS.Views.Manage.SMV.AgriculturaLandMarketValues
{
    public class frmAgriculturalLandMarketValueEdit : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmAgriculturalLandMarketValueEdit(frmAgriculturalLandMarketValue thisClass, int recordID)
        {
            InitializeComponent();
            _thisClass = thisClass;
            ucalmv1.agriculturalLandMarketValueId = recordID;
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ucalmv1 = new ucAgriculturalLandMarketValue();
            flowLayoutPanel1 = new FlowLayoutPanel();
            btnCancel = new Button();
            btnSave = new Button();
            flowLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // ucalmv1
            // 
            ucalmv1.Location = new Point(9, 10);
            ucalmv1.Name = "ucalmv1";
            ucalmv1.Size = new Size(498, 118);
            ucalmv1.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.BackColor = Color.White;
            flowLayoutPanel1.Controls.Add(btnCancel);
            flowLayoutPanel1.Controls.Add(btnSave);
            flowLayoutPanel1.Dock = DockStyle.Bottom;
            flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            flowLayoutPanel1.Location = new Point(0, 103);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new Size(502, 30);
            flowLayoutPanel1.TabIndex = 5;
            // 
            // btnCancel
            // 
            btnCancel.Font = new Font("Segoe UI", 8F, FontStyle.Regular, GraphicsUnit.Point);
            btnCancel.ImageAlign = ContentAlignment.MiddleLeft;
            btnCancel.Location = new Point(424, 3);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.TabIndex = 1;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            btnSave.BackgroundImageLayout = ImageLayout.Zoom;
            btnSave.Font = new Font("Segoe UI", 8F, FontStyle.Regular, GraphicsUnit.Point);
            btnSave.Image = RPMS.Properties.Resources.save14px;
            btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            btnSave.Location = new Point(343, 3);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(75, 23);
            btnSave.TabIndex = 0;
            btnSave.Text = "Save";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // frmAgriculturalLandMarketValueEdit
            // 
            AcceptButton = btnSave;
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(502, 133);
            Controls.Add(flowLayoutPanel1);
            Controls.Add(ucalmv1);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmAgriculturalLandMarketValueEdit";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Agricultural Land Market Values Edit";
            Load += frmALMVEdit_Load;
            flowLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                Helper.MessageBoxSuccess("Record has been updated.");
                _thisClass.LoadRecords();
                this.Close();
            }
        }

        bool SaveData()
        {
            try
            {
                var c = ucalmv1;

                if (!c.ValidateChildren())
                {
                    Helper.MessageBoxError(c.GetFormErrors());
                    return false;
                }

                var param = new AgriculturalLandMarketValueModel
                {
                    Id = c.agriculturalLandMarketValueId,
                    TypesOfLand = new TypesOfLandModel { Id = (sbyte)c.cbTypeOfLand.SelectedValue },
                    PropertyClass = new PropertyClassModel { Id = (sbyte)c.cbPropertyClass.SelectedValue },
                    UnitValue = Convert.ToDecimal(c.txtUnitValue.Value),
                    GRYear = Convert.ToInt16(Helper.grYear)
                };

                return Factory.AgriculturalLandMarketValueRepository().Update(param);
            }
            catch (Exception ex)
            {

                Helper.MessageBoxError(ex.Message);
            }

            return false;
        }

        private void frmALMVEdit_Load(object sender, EventArgs e)
        {
            LoadSelectedRecord();
        }

        void LoadSelectedRecord()
        {
            try
            {
                var c = ucalmv1;

                var data = Factory.AgriculturalLandMarketValueRepository().GetRecordByID(c.agriculturalLandMarketValueId);

                c.cbTypeOfLand.SelectedValue = Convert.ToSByte(data["types_of_land_id"]);
                c.cbPropertyClass.SelectedValue = Convert.ToSByte(data["property_class_id"]);
                c.txtUnitValue.Value = Convert.ToDecimal(data["unit_value"]);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private frmAgriculturalLandMarketValue _thisClass;
        private ucAgriculturalLandMarketValue ucalmv1;
        private FlowLayoutPanel flowLayoutPanel1;
        private Button btnCancel;
        private Button btnSave;
    }
}
