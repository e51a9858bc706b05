using RPMS.Data;
using RPMS.Domain.Models;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RPMS.Views.Manage.SMV.AgriculturaLandMarketValues
{
    public class frmAgriculturalLandMarketValuedd : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmAgriculturalLandMarketValuedd(frmAgriculturalLandMarketValue thisClass)
        {
            InitializeComponent();
            _thisClass = thisClass;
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
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            btnCancel = new Button();
            btnSave = new Button();
            ucalmv1 = new ucAgriculturalLandMarketValue();
            flowLayoutPanel1.SuspendLayout();
            SuspendLayout();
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
            flowLayoutPanel1.TabIndex = 4;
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
            // ucalmv1
            // 
            ucalmv1.Location = new Point(9, 10);
            ucalmv1.Name = "ucalmv1";
            ucalmv1.Size = new Size(498, 90);
            ucalmv1.TabIndex = 5;
            // 
            // frmAgriculturalLandMarketValuedd
            // 
            AcceptButton = btnSave;
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            CancelButton = btnCancel;
            ClientSize = new Size(502, 133);
            Controls.Add(ucalmv1);
            Controls.Add(flowLayoutPanel1);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmAgriculturalLandMarketValuedd";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Tag = "";
            Text = "Agricultural Land Market Value Add";
            flowLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                Helper.MessageBoxSuccess("Argriculture land market values has been saved.");
                _thisClass.LoadRecords();
                ucalmv1.ResetForm();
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
                    TypesOfLand = new TypesOfLandModel { Id = (sbyte)c.cbTypeOfLand.SelectedValue },
                    PropertyClass = new PropertyClassModel { Id = (sbyte)c.cbPropertyClass.SelectedValue },
                    UnitValue = Convert.ToDecimal(c.txtUnitValue.Value),
                    GRYear = Convert.ToInt16(Helper.grYear)
                };

                return Factory.AgriculturalLandMarketValueRepository().Insert(param);
            }
            catch (Exception ex)
            {

                Helper.MessageBoxError(ex.Message);
            }

            return false;
        }

        private frmAgriculturalLandMarketValue _thisClass;
        private FlowLayoutPanel flowLayoutPanel1;
        private Button btnCancel;
        private Button btnSave;
        private ucAgriculturalLandMarketValue ucalmv1;
    }
}
