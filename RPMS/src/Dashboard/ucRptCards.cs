/*
 * A WinForms user control that shows four summary cards (land, building, machinery and total) side
 * by side in a four-column table. OnLoad fetches counts and sums for the year in Helper.grYear
 * through the repositories from RPMS.Data.Factory, keeps them in fields and writes formatted text
 * into the card labels. The total card only adds up fields the other three methods fill, so those
 * methods must run first. The constructor only builds the layout, so figures appear once the host
 * calls OnLoad.
 */
namespace RPMS.Views.Dashboard
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class ucRptCards : UserControl
    {
        public ucRptCards()
        {
            this.InitializeComponent();
        }


        /// <summary>
        /// Per-kind figures kept between the card methods and TotalDataCard; they start at zero, so
        /// totals shown before the other cards load are zero.
        /// </summary>
        private int landRPU = 0;
        private int buildingRPU = 0;
        private int machineryRPU = 0;
        private decimal landMV = 0;
        private decimal buildingMV = 0;
        private decimal machineryMV = 0;
        private decimal landAV = 0;
        private decimal buildingAV = 0;
        private decimal machineryAV = 0;
        private decimal landArea = 0;

        /// <summary>
        /// Fills the land card from a count of kind 'L' units, market and assessed value sums and
        /// an area sum; only land shows an area. "N2" gives two decimals with group separators for
        /// the current culture, e.g. 1234.5 shows as "1,234.50" in en-US.
        /// </summary>
        private void LandDataCard() 
        {
            landRPU = RPMS.Data.Factory.RealPropertiesRepository().
                CountByPropertyKind('L', Helper.grYear);

            landMV = RPMS.Data.Factory.LandPropertyAssessmentRepository().
                SumLandTotalMarketValue(Helper.grYear);
            landAV = RPMS.Data.Factory.LandPropertyAssessmentRepository().
               SumLandTotalAssessedValue(Helper.grYear);

            landArea = RPMS.Data.Factory.LandAppraisalRepository().
                SumLandArea(Helper.grYear);

            lblLandRPUs.Text = landRPU.ToString("N0");
            lblLandArea.Text = landArea.ToString("N2");
            lblLandMV.Text = landMV.ToString("N2");
            lblLandAV.Text = landAV.ToString("N2");
        }

        /// <summary>
        /// Same pattern as the land card, using kind code 'B' and the building assessment sums,
        /// with no area.
        /// </summary>
        private void BuildingDataCard()
        {
            buildingRPU = RPMS.Data.Factory.RealPropertiesRepository().
                CountByPropertyKind('B', Helper.grYear);
            buildingMV = RPMS.Data.Factory.BuildingPropertyAssessmentRepository().
                SumTotalMarketValue(Helper.grYear);

            buildingAV = RPMS.Data.Factory.BuildingPropertyAssessmentRepository().
               SumTotalAssessedValue(Helper.grYear);

            lblBuildingRPUs.Text = buildingRPU.ToString("N0");
            lblBuildingMV.Text = buildingMV.ToString("N2");
            lblBuildingAV.Text = buildingAV.ToString("N2");
        }

        /// <summary>
        /// Same pattern again, using kind code 'M' and the machinery assessment sums.
        /// </summary>
        private void MachineryDataCard() 
        {
            machineryRPU = RPMS.Data.Factory.RealPropertiesRepository().
             CountByPropertyKind('M', Helper.grYear);
            machineryMV = RPMS.Data.Factory.MachineryPropertyAssessmentRepository().
                SumTotalMarketValue(Helper.grYear);

            machineryAV = RPMS.Data.Factory.MachineryPropertyAssessmentRepository().
               SumTotalAssessedValue(Helper.grYear);

            lblMachineryRPUs.Text = machineryRPU.ToString("N0");
            lblMachineryMV.Text = machineryMV.ToString("N2");
            lblMachineryAV.Text = machineryAV.ToString("N2");
        }

        private void TotalDataCard() 
        {
            // Adds the three stored counts, e.g. 10 land, 5 building and 2 machinery give 17.
            lblTotalRPUs.Text = (landRPU + buildingRPU + machineryRPU).
                ToString();

            lblTotalMV.Text = (landMV + buildingMV + machineryMV).
                ToString("N2");

            lblTotalAV.Text = (landAV + buildingAV + machineryAV).
                ToString("N2");

        }

        /// <summary>
        /// Order matters: the three card methods set the fields that TotalDataCard sums.
        /// </summary>
        internal void OnLoad() 
        {
            LandDataCard();
            BuildingDataCard();
            MachineryDataCard();
            TotalDataCard();
        }

        #region Designer
        /// <summary>
        /// Designer-built controls; they are internal, so other code in the assembly can reach the
        /// labels.
        /// </summary>
        internal TableLayoutPanel tableLayoutPanel1;

        internal Panel panel4;
        internal Label lblMachineryAV;
        internal Label lblMachineryMV;
        internal Label lblMachineryRPUs;
        internal Label label27;
        internal Label label28;
        internal Label label29;
        internal Label label30;
        internal Panel panel3;
        internal Label lblTotalAV;
        internal Label lblTotalMV;
        internal Label lblTotalRPUs;
        internal Label label18;
        internal Label label19;
        internal Label label20;
        internal Label label21;
        internal Panel panel2;
        internal Label lblBuildingAV;
        internal Label lblBuildingMV;
        internal Label lblBuildingRPUs;
        internal Label label11;
        internal Label label12;
        internal Label label13;
        internal Label label14;
        internal Panel panel1;
        internal Label lblLandArea;
        internal Label label6;
        internal Label lblLandAV;
        internal Label lblLandMV;
        internal Label lblLandRPUs;
        internal Label label4;
        internal Label label3;
        internal Label label2;
        internal Label label1;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here; child controls go through
            // base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while controls are added, then resumed. Cell positions, not add
        /// order, put land, building, machinery and total in columns 0 to 3. Value labels are
        /// anchored top-right with right-aligned text so figures line up at the card edge.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.panel4 = new Panel();
            this.lblMachineryAV = new Label();
            this.lblMachineryMV = new Label();
            this.lblMachineryRPUs = new Label();
            this.label27 = new Label();
            this.label28 = new Label();
            this.label29 = new Label();
            this.label30 = new Label();
            this.panel3 = new Panel();
            this.lblTotalAV = new Label();
            this.lblTotalMV = new Label();
            this.lblTotalRPUs = new Label();
            this.label18 = new Label();
            this.label19 = new Label();
            this.label20 = new Label();
            this.label21 = new Label();
            this.panel2 = new Panel();
            this.lblBuildingAV = new Label();
            this.lblBuildingMV = new Label();
            this.lblBuildingRPUs = new Label();
            this.label11 = new Label();
            this.label12 = new Label();
            this.label13 = new Label();
            this.label14 = new Label();
            this.panel1 = new Panel();
            this.lblLandArea = new Label();
            this.label6 = new Label();
            this.lblLandAV = new Label();
            this.lblLandMV = new Label();
            this.lblLandRPUs = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // tableLayoutPanel1
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel1.Controls.Add(this.panel4, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(1054, 141);
            this.tableLayoutPanel1.TabIndex = 11;
            // panel4
            this.panel4.BackColor = Color.White;
            this.panel4.BorderStyle = BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.lblMachineryAV);
            this.panel4.Controls.Add(this.lblMachineryMV);
            this.panel4.Controls.Add(this.lblMachineryRPUs);
            this.panel4.Controls.Add(this.label27);
            this.panel4.Controls.Add(this.label28);
            this.panel4.Controls.Add(this.label29);
            this.panel4.Controls.Add(this.label30);
            this.panel4.Dock = DockStyle.Fill;
            this.panel4.Location = new Point(529, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(257, 135);
            this.panel4.TabIndex = 3;
            // lblMachineryAV
            this.lblMachineryAV.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblMachineryAV.Location = new Point(140, 68);
            this.lblMachineryAV.Name = "lblMachineryAV";
            this.lblMachineryAV.Size = new Size(112, 15);
            this.lblMachineryAV.TabIndex = 6;
            this.lblMachineryAV.Text = "0.00";
            this.lblMachineryAV.TextAlign = ContentAlignment.TopRight;
            // lblMachineryMV
            this.lblMachineryMV.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblMachineryMV.Location = new Point(140, 48);
            this.lblMachineryMV.Name = "lblMachineryMV";
            this.lblMachineryMV.Size = new Size(112, 15);
            this.lblMachineryMV.TabIndex = 5;
            this.lblMachineryMV.Text = "0.00";
            this.lblMachineryMV.TextAlign = ContentAlignment.TopRight;
            // lblMachineryRPUs
            this.lblMachineryRPUs.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblMachineryRPUs.Location = new Point(140, 27);
            this.lblMachineryRPUs.Name = "lblMachineryRPUs";
            this.lblMachineryRPUs.Size = new Size(112, 15);
            this.lblMachineryRPUs.TabIndex = 4;
            this.lblMachineryRPUs.Text = "0";
            this.lblMachineryRPUs.TextAlign = ContentAlignment.TopRight;
            // label27
            this.label27.AutoSize = true;
            this.label27.ForeColor = SystemColors.ControlDarkDark;
            this.label27.Location = new Point(3, 68);
            this.label27.Name = "label27";
            this.label27.Size = new Size(85, 15);
            this.label27.TabIndex = 3;
            this.label27.Text = "Assessed Value";
            // label28
            this.label28.AutoSize = true;
            this.label28.ForeColor = SystemColors.ControlDarkDark;
            this.label28.Location = new Point(3, 48);
            this.label28.Name = "label28";
            this.label28.Size = new Size(75, 15);
            this.label28.TabIndex = 2;
            this.label28.Text = "Market Value";
            // label29
            this.label29.AutoSize = true;
            this.label29.ForeColor = SystemColors.ControlDarkDark;
            this.label29.Location = new Point(3, 27);
            this.label29.Name = "label29";
            this.label29.Size = new Size(34, 15);
            this.label29.TabIndex = 1;
            this.label29.Text = "RPUs";
            // label30
            this.label30.AutoSize = true;
            this.label30.Font = new Font("Segoe UI Semibold", 9.75F,
                FontStyle.Bold, GraphicsUnit.Point);
            this.label30.Location = new Point(3, 0);
            this.label30.Name = "label30";
            this.label30.Size = new Size(84, 17);
            this.label30.TabIndex = 0;
            this.label30.Text = "MACHINERY";
            // panel3
            this.panel3.BackColor = Color.White;
            this.panel3.BorderStyle = BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.lblTotalAV);
            this.panel3.Controls.Add(this.lblTotalMV);
            this.panel3.Controls.Add(this.lblTotalRPUs);
            this.panel3.Controls.Add(this.label18);
            this.panel3.Controls.Add(this.label19);
            this.panel3.Controls.Add(this.label20);
            this.panel3.Controls.Add(this.label21);
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Location = new Point(792, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(259, 135);
            this.panel3.TabIndex = 2;
            // lblTotalAV
            this.lblTotalAV.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblTotalAV.Location = new Point(142, 68);
            this.lblTotalAV.Name = "lblTotalAV";
            this.lblTotalAV.Size = new Size(112, 15);
            this.lblTotalAV.TabIndex = 6;
            this.lblTotalAV.Text = "0.00";
            this.lblTotalAV.TextAlign = ContentAlignment.TopRight;
            // lblTotalMV
            this.lblTotalMV.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblTotalMV.Location = new Point(142, 48);
            this.lblTotalMV.Name = "lblTotalMV";
            this.lblTotalMV.Size = new Size(112, 15);
            this.lblTotalMV.TabIndex = 5;
            this.lblTotalMV.Text = "0.00";
            this.lblTotalMV.TextAlign = ContentAlignment.TopRight;
            // lblTotalRPUs
            this.lblTotalRPUs.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblTotalRPUs.Location = new Point(142, 27);
            this.lblTotalRPUs.Name = "lblTotalRPUs";
            this.lblTotalRPUs.Size = new Size(112, 15);
            this.lblTotalRPUs.TabIndex = 4;
            this.lblTotalRPUs.Text = "0";
            this.lblTotalRPUs.TextAlign = ContentAlignment.TopRight;
            // label18
            this.label18.AutoSize = true;
            this.label18.ForeColor = SystemColors.ControlDarkDark;
            this.label18.Location = new Point(3, 68);
            this.label18.Name = "label18";
            this.label18.Size = new Size(85, 15);
            this.label18.TabIndex = 3;
            this.label18.Text = "Assessed Value";
            // label19
            this.label19.AutoSize = true;
            this.label19.ForeColor = SystemColors.ControlDarkDark;
            this.label19.Location = new Point(3, 48);
            this.label19.Name = "label19";
            this.label19.Size = new Size(75, 15);
            this.label19.TabIndex = 2;
            this.label19.Text = "Market Value";
            // label20
            this.label20.AutoSize = true;
            this.label20.ForeColor = SystemColors.ControlDarkDark;
            this.label20.Location = new Point(3, 27);
            this.label20.Name = "label20";
            this.label20.Size = new Size(34, 15);
            this.label20.TabIndex = 1;
            this.label20.Text = "RPUs";
            // label21
            this.label21.AutoSize = true;
            this.label21.Font = new Font("Segoe UI Semibold", 9.75F,
                FontStyle.Bold, GraphicsUnit.Point);
            this.label21.Location = new Point(3, 0);
            this.label21.Name = "label21";
            this.label21.Size = new Size(44, 17);
            this.label21.TabIndex = 0;
            this.label21.Text = "TOTAL";
            // panel2
            this.panel2.BackColor = Color.White;
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblBuildingAV);
            this.panel2.Controls.Add(this.lblBuildingMV);
            this.panel2.Controls.Add(this.lblBuildingRPUs);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(266, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(257, 135);
            this.panel2.TabIndex = 1;
            // lblBuildingAV
            this.lblBuildingAV.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblBuildingAV.Location = new Point(140, 68);
            this.lblBuildingAV.Name = "lblBuildingAV";
            this.lblBuildingAV.Size = new Size(112, 15);
            this.lblBuildingAV.TabIndex = 6;
            this.lblBuildingAV.Text = "0.00";
            this.lblBuildingAV.TextAlign = ContentAlignment.TopRight;
            // lblBuildingMV
            this.lblBuildingMV.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblBuildingMV.Location = new Point(140, 48);
            this.lblBuildingMV.Name = "lblBuildingMV";
            this.lblBuildingMV.Size = new Size(112, 15);
            this.lblBuildingMV.TabIndex = 5;
            this.lblBuildingMV.Text = "0.00";
            this.lblBuildingMV.TextAlign = ContentAlignment.TopRight;
            // lblBuildingRPUs
            this.lblBuildingRPUs.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblBuildingRPUs.Location = new Point(140, 27);
            this.lblBuildingRPUs.Name = "lblBuildingRPUs";
            this.lblBuildingRPUs.Size = new Size(112, 15);
            this.lblBuildingRPUs.TabIndex = 4;
            this.lblBuildingRPUs.Text = "0";
            this.lblBuildingRPUs.TextAlign = ContentAlignment.TopRight;
            // label11
            this.label11.AutoSize = true;
            this.label11.ForeColor = SystemColors.ControlDarkDark;
            this.label11.Location = new Point(3, 68);
            this.label11.Name = "label11";
            this.label11.Size = new Size(85, 15);
            this.label11.TabIndex = 3;
            this.label11.Text = "Assessed Value";
            // label12
            this.label12.AutoSize = true;
            this.label12.ForeColor = SystemColors.ControlDarkDark;
            this.label12.Location = new Point(3, 48);
            this.label12.Name = "label12";
            this.label12.Size = new Size(75, 15);
            this.label12.TabIndex = 2;
            this.label12.Text = "Market Value";
            // label13
            this.label13.AutoSize = true;
            this.label13.ForeColor = SystemColors.ControlDarkDark;
            this.label13.Location = new Point(3, 27);
            this.label13.Name = "label13";
            this.label13.Size = new Size(34, 15);
            this.label13.TabIndex = 1;
            this.label13.Text = "RPUs";
            // label14
            this.label14.AutoSize = true;
            this.label14.Font = new Font("Segoe UI Semibold", 9.75F,
                FontStyle.Bold, GraphicsUnit.Point);
            this.label14.Location = new Point(3, 0);
            this.label14.Name = "label14";
            this.label14.Size = new Size(67, 17);
            this.label14.TabIndex = 0;
            this.label14.Text = "BUILDING";
            // panel1
            this.panel1.BackColor = Color.White;
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblLandArea);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.lblLandAV);
            this.panel1.Controls.Add(this.lblLandMV);
            this.panel1.Controls.Add(this.lblLandRPUs);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(257, 135);
            this.panel1.TabIndex = 0;
            // lblLandArea
            this.lblLandArea.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblLandArea.Location = new Point(140, 87);
            this.lblLandArea.Name = "lblLandArea";
            this.lblLandArea.Size = new Size(112, 15);
            this.lblLandArea.TabIndex = 8;
            this.lblLandArea.Text = "0.00";
            this.lblLandArea.TextAlign = ContentAlignment.TopRight;
            // label6
            this.label6.AutoSize = true;
            this.label6.ForeColor = SystemColors.ControlDarkDark;
            this.label6.Location = new Point(3, 87);
            this.label6.Name = "label6";
            this.label6.Size = new Size(31, 15);
            this.label6.TabIndex = 7;
            this.label6.Text = "Area";
            // lblLandAV
            this.lblLandAV.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblLandAV.Location = new Point(140, 68);
            this.lblLandAV.Name = "lblLandAV";
            this.lblLandAV.Size = new Size(112, 15);
            this.lblLandAV.TabIndex = 6;
            this.lblLandAV.Text = "0.00";
            this.lblLandAV.TextAlign = ContentAlignment.TopRight;
            // lblLandMV
            this.lblLandMV.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblLandMV.Location = new Point(140, 48);
            this.lblLandMV.Name = "lblLandMV";
            this.lblLandMV.Size = new Size(112, 15);
            this.lblLandMV.TabIndex = 5;
            this.lblLandMV.Text = "0.00";
            this.lblLandMV.TextAlign = ContentAlignment.TopRight;
            // lblLandRPUs
            this.lblLandRPUs.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblLandRPUs.Location = new Point(140, 27);
            this.lblLandRPUs.Name = "lblLandRPUs";
            this.lblLandRPUs.Size = new Size(112, 15);
            this.lblLandRPUs.TabIndex = 4;
            this.lblLandRPUs.Text = "0";
            this.lblLandRPUs.TextAlign = ContentAlignment.TopRight;
            // label4
            this.label4.AutoSize = true;
            this.label4.ForeColor = SystemColors.ControlDarkDark;
            this.label4.Location = new Point(3, 68);
            this.label4.Name = "label4";
            this.label4.Size = new Size(85, 15);
            this.label4.TabIndex = 3;
            this.label4.Text = "Assessed Value";
            // label3
            this.label3.AutoSize = true;
            this.label3.ForeColor = SystemColors.ControlDarkDark;
            this.label3.Location = new Point(3, 48);
            this.label3.Name = "label3";
            this.label3.Size = new Size(75, 15);
            this.label3.TabIndex = 2;
            this.label3.Text = "Market Value";
            // label2
            this.label2.AutoSize = true;
            this.label2.ForeColor = SystemColors.ControlDarkDark;
            this.label2.Location = new Point(3, 27);
            this.label2.Name = "label2";
            this.label2.Size = new Size(34, 15);
            this.label2.TabIndex = 1;
            this.label2.Text = "RPUs";
            // label1
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Segoe UI Semibold", 9.75F,
                FontStyle.Bold, GraphicsUnit.Point);
            this.label1.Location = new Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(42, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "LAND";
            // ucRptCards
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ucRptCards";
            this.Size = new Size(1054, 141);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
