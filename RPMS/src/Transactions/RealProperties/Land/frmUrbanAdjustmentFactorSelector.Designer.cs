namespace RPMS.Views.Transactions.RealProperties.Land
{
    partial class frmUrbanAdjustmentFactorSelector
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
            this.btnCornerInfluence = new System.Windows.Forms.Button();
            this.btnRoadFrontage = new System.Windows.Forms.Button();
            this.btnWithoutFrontage = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnCornerInfluence
            // 
            this.btnCornerInfluence.Location = new System.Drawing.Point(12, 12);
            this.btnCornerInfluence.Name = "btnCornerInfluence";
            this.btnCornerInfluence.Size = new System.Drawing.Size(153, 44);
            this.btnCornerInfluence.TabIndex = 0;
            this.btnCornerInfluence.Text = "Corner Influence";
            this.btnCornerInfluence.UseVisualStyleBackColor = true;
            this.btnCornerInfluence.Click += new System.EventHandler(this.btnCornerInfluence_Click);
            // 
            // btnRoadFrontage
            // 
            this.btnRoadFrontage.Location = new System.Drawing.Point(171, 12);
            this.btnRoadFrontage.Name = "btnRoadFrontage";
            this.btnRoadFrontage.Size = new System.Drawing.Size(153, 44);
            this.btnRoadFrontage.TabIndex = 1;
            this.btnRoadFrontage.Text = "Lots with road frontage";
            this.btnRoadFrontage.UseVisualStyleBackColor = true;
            this.btnRoadFrontage.Click += new System.EventHandler(this.btnRoadFrontage_Click);
            // 
            // btnWithoutFrontage
            // 
            this.btnWithoutFrontage.Location = new System.Drawing.Point(330, 12);
            this.btnWithoutFrontage.Name = "btnWithoutFrontage";
            this.btnWithoutFrontage.Size = new System.Drawing.Size(153, 44);
            this.btnWithoutFrontage.TabIndex = 2;
            this.btnWithoutFrontage.Text = "Lots without frontage\r\nor interior lots";
            this.btnWithoutFrontage.UseVisualStyleBackColor = true;
            this.btnWithoutFrontage.Click += new System.EventHandler(this.btnWithoutFrontage_Click);
            // 
            // frmUrbanAdjustmentFactorSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(499, 70);
            this.Controls.Add(this.btnWithoutFrontage);
            this.Controls.Add(this.btnRoadFrontage);
            this.Controls.Add(this.btnCornerInfluence);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmUrbanAdjustmentFactorSelector";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Urban Land Adjustment Factor";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnCornerInfluence;
        private System.Windows.Forms.Button btnRoadFrontage;
        private System.Windows.Forms.Button btnWithoutFrontage;
    }
}
