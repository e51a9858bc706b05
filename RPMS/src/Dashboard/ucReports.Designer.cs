namespace RPMS.Views.Dashboard
{
    partial class ucReports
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
            this.btnOwnrRcrdCrd = new System.Windows.Forms.Button();
            this.btnTxMpCtrlRll = new System.Windows.Forms.Button();
            this.btnAssmntRll = new System.Windows.Forms.Button();
            this.btnRcrdAssmnt = new System.Windows.Forms.Button();
            this.btnNtcAssmnt = new System.Windows.Forms.Button();
            this.btnMrrpa = new System.Windows.Forms.Button();
            this.btnQrrpa = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnOwnrRcrdCrd
            // 
            this.btnOwnrRcrdCrd.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnOwnrRcrdCrd.FlatAppearance.BorderSize = 0;
            this.btnOwnrRcrdCrd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOwnrRcrdCrd.Location = new System.Drawing.Point(4, 4);
            this.btnOwnrRcrdCrd.Name = "btnOwnrRcrdCrd";
            this.btnOwnrRcrdCrd.Size = new System.Drawing.Size(458, 23);
            this.btnOwnrRcrdCrd.TabIndex = 12;
            this.btnOwnrRcrdCrd.Text = "Ownership Record Card";
            this.btnOwnrRcrdCrd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOwnrRcrdCrd.UseVisualStyleBackColor = true;
            this.btnOwnrRcrdCrd.Click += new System.EventHandler(this.btnOwnrRcrdCrd_Click);
            // 
            // btnTxMpCtrlRll
            // 
            this.btnTxMpCtrlRll.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnTxMpCtrlRll.FlatAppearance.BorderSize = 0;
            this.btnTxMpCtrlRll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTxMpCtrlRll.Location = new System.Drawing.Point(4, 27);
            this.btnTxMpCtrlRll.Name = "btnTxMpCtrlRll";
            this.btnTxMpCtrlRll.Size = new System.Drawing.Size(458, 23);
            this.btnTxMpCtrlRll.TabIndex = 13;
            this.btnTxMpCtrlRll.Text = "Tax Map Control Roll";
            this.btnTxMpCtrlRll.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTxMpCtrlRll.UseVisualStyleBackColor = true;
            this.btnTxMpCtrlRll.Click += new System.EventHandler(this.btnTxMpCtrlRll_Click);
            // 
            // btnAssmntRll
            // 
            this.btnAssmntRll.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnAssmntRll.FlatAppearance.BorderSize = 0;
            this.btnAssmntRll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAssmntRll.Location = new System.Drawing.Point(4, 50);
            this.btnAssmntRll.Name = "btnAssmntRll";
            this.btnAssmntRll.Size = new System.Drawing.Size(458, 23);
            this.btnAssmntRll.TabIndex = 14;
            this.btnAssmntRll.Text = "Assessment Roll";
            this.btnAssmntRll.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAssmntRll.UseVisualStyleBackColor = true;
            this.btnAssmntRll.Click += new System.EventHandler(this.btnAssmntRll_Click);
            // 
            // btnRcrdAssmnt
            // 
            this.btnRcrdAssmnt.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnRcrdAssmnt.FlatAppearance.BorderSize = 0;
            this.btnRcrdAssmnt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRcrdAssmnt.Location = new System.Drawing.Point(4, 73);
            this.btnRcrdAssmnt.Name = "btnRcrdAssmnt";
            this.btnRcrdAssmnt.Size = new System.Drawing.Size(458, 23);
            this.btnRcrdAssmnt.TabIndex = 15;
            this.btnRcrdAssmnt.Text = "Record of Assessment";
            this.btnRcrdAssmnt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRcrdAssmnt.UseVisualStyleBackColor = true;
            this.btnRcrdAssmnt.Click += new System.EventHandler(this.btnRcrdAssmnt_Click);
            // 
            // btnNtcAssmnt
            // 
            this.btnNtcAssmnt.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnNtcAssmnt.FlatAppearance.BorderSize = 0;
            this.btnNtcAssmnt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNtcAssmnt.Location = new System.Drawing.Point(4, 96);
            this.btnNtcAssmnt.Name = "btnNtcAssmnt";
            this.btnNtcAssmnt.Size = new System.Drawing.Size(458, 23);
            this.btnNtcAssmnt.TabIndex = 16;
            this.btnNtcAssmnt.Text = "Notice of Assessment";
            this.btnNtcAssmnt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNtcAssmnt.UseVisualStyleBackColor = true;
            this.btnNtcAssmnt.Click += new System.EventHandler(this.btnNtcAssmnt_Click);
            // 
            // btnMrrpa
            // 
            this.btnMrrpa.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnMrrpa.FlatAppearance.BorderSize = 0;
            this.btnMrrpa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMrrpa.Location = new System.Drawing.Point(4, 119);
            this.btnMrrpa.Name = "btnMrrpa";
            this.btnMrrpa.Size = new System.Drawing.Size(458, 23);
            this.btnMrrpa.TabIndex = 17;
            this.btnMrrpa.Text = "Monthly Report of Real Property Assessment (MRRPA)";
            this.btnMrrpa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMrrpa.UseVisualStyleBackColor = true;
            this.btnMrrpa.Click += new System.EventHandler(this.btnMrrpa_Click);
            // 
            // btnQrrpa
            // 
            this.btnQrrpa.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnQrrpa.FlatAppearance.BorderSize = 0;
            this.btnQrrpa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQrrpa.Location = new System.Drawing.Point(4, 142);
            this.btnQrrpa.Name = "btnQrrpa";
            this.btnQrrpa.Size = new System.Drawing.Size(458, 23);
            this.btnQrrpa.TabIndex = 18;
            this.btnQrrpa.Text = "Quarterly Report on Real Property Assessment (QRRPA)";
            this.btnQrrpa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQrrpa.UseVisualStyleBackColor = true;
            this.btnQrrpa.Click += new System.EventHandler(this.btnQrrpa_Click);
            // 
            // ucReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnQrrpa);
            this.Controls.Add(this.btnMrrpa);
            this.Controls.Add(this.btnNtcAssmnt);
            this.Controls.Add(this.btnRcrdAssmnt);
            this.Controls.Add(this.btnAssmntRll);
            this.Controls.Add(this.btnTxMpCtrlRll);
            this.Controls.Add(this.btnOwnrRcrdCrd);
            this.Name = "ucReports";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.Size = new System.Drawing.Size(466, 353);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnOwnrRcrdCrd;
        private System.Windows.Forms.Button btnTxMpCtrlRll;
        private System.Windows.Forms.Button btnAssmntRll;
        private System.Windows.Forms.Button btnRcrdAssmnt;
        private System.Windows.Forms.Button btnNtcAssmnt;
        private System.Windows.Forms.Button btnMrrpa;
        private System.Windows.Forms.Button btnQrrpa;
    }
}
