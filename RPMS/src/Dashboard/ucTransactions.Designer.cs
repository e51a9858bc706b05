namespace RPMS.Views.Dashboard
{
    partial class ucTransactions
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
            this.btnLand = new System.Windows.Forms.Button();
            this.btnBuilding = new System.Windows.Forms.Button();
            this.btnMachinery = new System.Windows.Forms.Button();
            this.btnConsolidation = new System.Windows.Forms.Button();
            this.btnSubdivision = new System.Windows.Forms.Button();
            this.btnReassessment = new System.Windows.Forms.Button();
            this.btnTransfer = new System.Windows.Forms.Button();
            this.btnReclassification = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnLand
            // 
            this.btnLand.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnLand.FlatAppearance.BorderSize = 0;
            this.btnLand.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLand.Location = new System.Drawing.Point(4, 4);
            this.btnLand.Name = "btnLand";
            this.btnLand.Size = new System.Drawing.Size(458, 25);
            this.btnLand.TabIndex = 0;
            this.btnLand.Text = "Land";
            this.btnLand.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLand.UseVisualStyleBackColor = true;
            this.btnLand.Click += new System.EventHandler(this.btnLand_Click);
            // 
            // btnBuilding
            // 
            this.btnBuilding.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnBuilding.FlatAppearance.BorderSize = 0;
            this.btnBuilding.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBuilding.Location = new System.Drawing.Point(4, 29);
            this.btnBuilding.Name = "btnBuilding";
            this.btnBuilding.Size = new System.Drawing.Size(458, 25);
            this.btnBuilding.TabIndex = 1;
            this.btnBuilding.Text = "Building";
            this.btnBuilding.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBuilding.UseVisualStyleBackColor = true;
            this.btnBuilding.Click += new System.EventHandler(this.btnBuilding_Click);
            // 
            // btnMachinery
            // 
            this.btnMachinery.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnMachinery.FlatAppearance.BorderSize = 0;
            this.btnMachinery.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMachinery.Location = new System.Drawing.Point(4, 54);
            this.btnMachinery.Name = "btnMachinery";
            this.btnMachinery.Size = new System.Drawing.Size(458, 25);
            this.btnMachinery.TabIndex = 2;
            this.btnMachinery.Text = "Machinery";
            this.btnMachinery.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMachinery.UseVisualStyleBackColor = true;
            this.btnMachinery.Click += new System.EventHandler(this.btnMachinery_Click);
            // 
            // btnConsolidation
            // 
            this.btnConsolidation.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnConsolidation.FlatAppearance.BorderSize = 0;
            this.btnConsolidation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConsolidation.Location = new System.Drawing.Point(4, 79);
            this.btnConsolidation.Name = "btnConsolidation";
            this.btnConsolidation.Size = new System.Drawing.Size(458, 25);
            this.btnConsolidation.TabIndex = 3;
            this.btnConsolidation.Text = "Consolidation";
            this.btnConsolidation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnConsolidation.UseVisualStyleBackColor = true;
            this.btnConsolidation.Click += new System.EventHandler(this.btnConsolidation_Click);
            // 
            // btnSubdivision
            // 
            this.btnSubdivision.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSubdivision.FlatAppearance.BorderSize = 0;
            this.btnSubdivision.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSubdivision.Location = new System.Drawing.Point(4, 104);
            this.btnSubdivision.Name = "btnSubdivision";
            this.btnSubdivision.Size = new System.Drawing.Size(458, 25);
            this.btnSubdivision.TabIndex = 4;
            this.btnSubdivision.Text = "Subdivision";
            this.btnSubdivision.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSubdivision.UseVisualStyleBackColor = true;
            this.btnSubdivision.Click += new System.EventHandler(this.btnSubdivision_Click);
            // 
            // btnReassessment
            // 
            this.btnReassessment.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnReassessment.FlatAppearance.BorderSize = 0;
            this.btnReassessment.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReassessment.Location = new System.Drawing.Point(4, 129);
            this.btnReassessment.Name = "btnReassessment";
            this.btnReassessment.Size = new System.Drawing.Size(458, 25);
            this.btnReassessment.TabIndex = 5;
            this.btnReassessment.Text = "Reassessment";
            this.btnReassessment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReassessment.UseVisualStyleBackColor = true;
            this.btnReassessment.Click += new System.EventHandler(this.btnReassessment_Click);
            // 
            // btnTransfer
            // 
            this.btnTransfer.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnTransfer.FlatAppearance.BorderSize = 0;
            this.btnTransfer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTransfer.Location = new System.Drawing.Point(4, 154);
            this.btnTransfer.Name = "btnTransfer";
            this.btnTransfer.Size = new System.Drawing.Size(458, 25);
            this.btnTransfer.TabIndex = 6;
            this.btnTransfer.Text = "Transfer of Ownership";
            this.btnTransfer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTransfer.UseVisualStyleBackColor = true;
            this.btnTransfer.Click += new System.EventHandler(this.btnTransfer_Click);
            // 
            // btnReclassification
            // 
            this.btnReclassification.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnReclassification.FlatAppearance.BorderSize = 0;
            this.btnReclassification.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReclassification.Location = new System.Drawing.Point(4, 179);
            this.btnReclassification.Name = "btnReclassification";
            this.btnReclassification.Size = new System.Drawing.Size(458, 25);
            this.btnReclassification.TabIndex = 7;
            this.btnReclassification.Text = "Reclassification";
            this.btnReclassification.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReclassification.UseVisualStyleBackColor = true;
            this.btnReclassification.Click += new System.EventHandler(this.btnReclassification_Click);
            // 
            // ucTransactions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnReclassification);
            this.Controls.Add(this.btnTransfer);
            this.Controls.Add(this.btnReassessment);
            this.Controls.Add(this.btnSubdivision);
            this.Controls.Add(this.btnConsolidation);
            this.Controls.Add(this.btnMachinery);
            this.Controls.Add(this.btnBuilding);
            this.Controls.Add(this.btnLand);
            this.Name = "ucTransactions";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.Size = new System.Drawing.Size(466, 353);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnLand;
        private System.Windows.Forms.Button btnBuilding;
        private System.Windows.Forms.Button btnMachinery;
        private System.Windows.Forms.Button btnConsolidation;
        private System.Windows.Forms.Button btnSubdivision;
        private System.Windows.Forms.Button btnReassessment;
        private System.Windows.Forms.Button btnTransfer;
        private System.Windows.Forms.Button btnReclassification;
    }
}
