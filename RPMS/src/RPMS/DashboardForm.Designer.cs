namespace RPMS
{
    partial class DashboardForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tbCtrlMain = new System.Windows.Forms.TabControl();
            this.tbPgDashboard = new System.Windows.Forms.TabPage();
            this.ucDashboard1 = new RPMS.Views.Dashboard.ucDashboard();
            this.label1 = new System.Windows.Forms.Label();
            this.tbPgTransactions = new System.Windows.Forms.TabPage();
            this.ucTransactions1 = new RPMS.Views.Dashboard.ucTransactions();
            this.label4 = new System.Windows.Forms.Label();
            this.tbPgMng = new System.Windows.Forms.TabPage();
            this.ucManage1 = new RPMS.Views.Dashboard.ucManage();
            this.label2 = new System.Windows.Forms.Label();
            this.tbPgReports = new System.Windows.Forms.TabPage();
            this.ucReports1 = new RPMS.Views.Dashboard.ucReports();
            this.label3 = new System.Windows.Forms.Label();
            this.tbPgMyAcc = new System.Windows.Forms.TabPage();
            this.ucMyAccount1 = new RPMS.Views.Dashboard.ucMyAccount();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radBtnMyAcc = new System.Windows.Forms.RadioButton();
            this.btnLogout = new System.Windows.Forms.Button();
            this.radBtnReports = new System.Windows.Forms.RadioButton();
            this.radBtnManage = new System.Windows.Forms.RadioButton();
            this.radBtnTransactions = new System.Windows.Forms.RadioButton();
            this.radBtnDashboard = new System.Windows.Forms.RadioButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tlStrpWhatsNew = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tlStrpLblServer = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tlStrpLblVersion = new System.Windows.Forms.ToolStripStatusLabel();
            this.tbCtrlMain.SuspendLayout();
            this.tbPgDashboard.SuspendLayout();
            this.tbPgTransactions.SuspendLayout();
            this.tbPgMng.SuspendLayout();
            this.tbPgReports.SuspendLayout();
            this.tbPgMyAcc.SuspendLayout();
            this.panel1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbCtrlMain
            // 
            this.tbCtrlMain.Controls.Add(this.tbPgDashboard);
            this.tbCtrlMain.Controls.Add(this.tbPgTransactions);
            this.tbCtrlMain.Controls.Add(this.tbPgMng);
            this.tbCtrlMain.Controls.Add(this.tbPgReports);
            this.tbCtrlMain.Controls.Add(this.tbPgMyAcc);
            this.tbCtrlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbCtrlMain.Location = new System.Drawing.Point(177, 0);
            this.tbCtrlMain.Name = "tbCtrlMain";
            this.tbCtrlMain.SelectedIndex = 0;
            this.tbCtrlMain.Size = new System.Drawing.Size(858, 589);
            this.tbCtrlMain.TabIndex = 14;
            this.tbCtrlMain.SelectedIndexChanged += new System.EventHandler(this.tbCtrlMain_SelectedIndexChanged);
            // 
            // tbPgDashboard
            // 
            this.tbPgDashboard.Controls.Add(this.ucDashboard1);
            this.tbPgDashboard.Controls.Add(this.label1);
            this.tbPgDashboard.Location = new System.Drawing.Point(4, 24);
            this.tbPgDashboard.Name = "tbPgDashboard";
            this.tbPgDashboard.Padding = new System.Windows.Forms.Padding(3);
            this.tbPgDashboard.Size = new System.Drawing.Size(850, 561);
            this.tbPgDashboard.TabIndex = 0;
            this.tbPgDashboard.Text = "tbPgDashboard";
            this.tbPgDashboard.UseVisualStyleBackColor = true;
            // 
            // ucDashboard1
            // 
            this.ucDashboard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDashboard1.Location = new System.Drawing.Point(3, 83);
            this.ucDashboard1.Name = "ucDashboard1";
            this.ucDashboard1.Size = new System.Drawing.Size(844, 475);
            this.ucDashboard1.TabIndex = 15;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Segoe UI Light", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(844, 80);
            this.label1.TabIndex = 14;
            this.label1.Text = "Dashboard";
            // 
            // tbPgTransactions
            // 
            this.tbPgTransactions.Controls.Add(this.ucTransactions1);
            this.tbPgTransactions.Controls.Add(this.label4);
            this.tbPgTransactions.Location = new System.Drawing.Point(4, 24);
            this.tbPgTransactions.Name = "tbPgTransactions";
            this.tbPgTransactions.Padding = new System.Windows.Forms.Padding(3);
            this.tbPgTransactions.Size = new System.Drawing.Size(850, 561);
            this.tbPgTransactions.TabIndex = 3;
            this.tbPgTransactions.Text = "tbPgTransactions";
            this.tbPgTransactions.UseVisualStyleBackColor = true;
            // 
            // ucTransactions1
            // 
            this.ucTransactions1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTransactions1.Location = new System.Drawing.Point(3, 83);
            this.ucTransactions1.Name = "ucTransactions1";
            this.ucTransactions1.Padding = new System.Windows.Forms.Padding(4);
            this.ucTransactions1.Size = new System.Drawing.Size(844, 475);
            this.ucTransactions1.TabIndex = 17;
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.Font = new System.Drawing.Font("Segoe UI Light", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(3, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(844, 80);
            this.label4.TabIndex = 16;
            this.label4.Text = "Transactions";
            // 
            // tbPgMng
            // 
            this.tbPgMng.Controls.Add(this.ucManage1);
            this.tbPgMng.Controls.Add(this.label2);
            this.tbPgMng.Location = new System.Drawing.Point(4, 24);
            this.tbPgMng.Name = "tbPgMng";
            this.tbPgMng.Padding = new System.Windows.Forms.Padding(3);
            this.tbPgMng.Size = new System.Drawing.Size(850, 561);
            this.tbPgMng.TabIndex = 1;
            this.tbPgMng.Text = "tbPgMng";
            this.tbPgMng.UseVisualStyleBackColor = true;
            // 
            // ucManage1
            // 
            this.ucManage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucManage1.Location = new System.Drawing.Point(3, 83);
            this.ucManage1.Name = "ucManage1";
            this.ucManage1.Size = new System.Drawing.Size(844, 475);
            this.ucManage1.TabIndex = 16;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Font = new System.Drawing.Font("Segoe UI Light", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(3, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(844, 80);
            this.label2.TabIndex = 15;
            this.label2.Text = "Manage";
            // 
            // tbPgReports
            // 
            this.tbPgReports.Controls.Add(this.ucReports1);
            this.tbPgReports.Controls.Add(this.label3);
            this.tbPgReports.Location = new System.Drawing.Point(4, 24);
            this.tbPgReports.Name = "tbPgReports";
            this.tbPgReports.Padding = new System.Windows.Forms.Padding(3);
            this.tbPgReports.Size = new System.Drawing.Size(850, 561);
            this.tbPgReports.TabIndex = 2;
            this.tbPgReports.Text = "tbPgReports";
            this.tbPgReports.UseVisualStyleBackColor = true;
            // 
            // ucReports1
            // 
            this.ucReports1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucReports1.Location = new System.Drawing.Point(3, 83);
            this.ucReports1.Name = "ucReports1";
            this.ucReports1.Padding = new System.Windows.Forms.Padding(4);
            this.ucReports1.Size = new System.Drawing.Size(844, 475);
            this.ucReports1.TabIndex = 16;
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("Segoe UI Light", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(3, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(844, 80);
            this.label3.TabIndex = 15;
            this.label3.Text = "Reports";
            // 
            // tbPgMyAcc
            // 
            this.tbPgMyAcc.Controls.Add(this.ucMyAccount1);
            this.tbPgMyAcc.Location = new System.Drawing.Point(4, 24);
            this.tbPgMyAcc.Name = "tbPgMyAcc";
            this.tbPgMyAcc.Padding = new System.Windows.Forms.Padding(3);
            this.tbPgMyAcc.Size = new System.Drawing.Size(850, 561);
            this.tbPgMyAcc.TabIndex = 4;
            this.tbPgMyAcc.Text = "tbPgMyAcc";
            this.tbPgMyAcc.UseVisualStyleBackColor = true;
            // 
            // ucMyAccount1
            // 
            this.ucMyAccount1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucMyAccount1.Location = new System.Drawing.Point(3, 3);
            this.ucMyAccount1.Name = "ucMyAccount1";
            this.ucMyAccount1.Size = new System.Drawing.Size(844, 555);
            this.ucMyAccount1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.radBtnManage);
            this.panel1.Controls.Add(this.radBtnMyAcc);
            this.panel1.Controls.Add(this.btnLogout);
            this.panel1.Controls.Add(this.radBtnReports);
            this.panel1.Controls.Add(this.radBtnTransactions);
            this.panel1.Controls.Add(this.radBtnDashboard);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(177, 589);
            this.panel1.TabIndex = 15;
            // 
            // radBtnMyAcc
            // 
            this.radBtnMyAcc.Appearance = System.Windows.Forms.Appearance.Button;
            this.radBtnMyAcc.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.radBtnMyAcc.FlatAppearance.BorderSize = 0;
            this.radBtnMyAcc.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.radBtnMyAcc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radBtnMyAcc.Image = global::RPMS.Properties.Resources.user_profile_man_20px;
            this.radBtnMyAcc.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.radBtnMyAcc.Location = new System.Drawing.Point(0, 518);
            this.radBtnMyAcc.Name = "radBtnMyAcc";
            this.radBtnMyAcc.Size = new System.Drawing.Size(177, 33);
            this.radBtnMyAcc.TabIndex = 5;
            this.radBtnMyAcc.Text = " Account";
            this.radBtnMyAcc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radBtnMyAcc.UseVisualStyleBackColor = true;
            this.radBtnMyAcc.CheckedChanged += new System.EventHandler(this.radBtnMyAcc_CheckedChanged);
            // 
            // btnLogout
            // 
            this.btnLogout.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnLogout.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnLogout.FlatAppearance.BorderSize = 0;
            this.btnLogout.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLogout.Image = global::RPMS.Properties.Resources.logout_20px;
            this.btnLogout.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLogout.Location = new System.Drawing.Point(0, 551);
            this.btnLogout.Name = "btnLogout";
            this.btnLogout.Size = new System.Drawing.Size(177, 38);
            this.btnLogout.TabIndex = 8;
            this.btnLogout.Text = " Logout";
            this.btnLogout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLogout.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnLogout.UseVisualStyleBackColor = true;
            this.btnLogout.Click += new System.EventHandler(this.btnLogout_Click);
            // 
            // radBtnReports
            // 
            this.radBtnReports.Appearance = System.Windows.Forms.Appearance.Button;
            this.radBtnReports.Dock = System.Windows.Forms.DockStyle.Top;
            this.radBtnReports.FlatAppearance.BorderSize = 0;
            this.radBtnReports.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.radBtnReports.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radBtnReports.Location = new System.Drawing.Point(0, 66);
            this.radBtnReports.Name = "radBtnReports";
            this.radBtnReports.Size = new System.Drawing.Size(177, 33);
            this.radBtnReports.TabIndex = 3;
            this.radBtnReports.Text = "Reports";
            this.radBtnReports.UseVisualStyleBackColor = true;
            this.radBtnReports.CheckedChanged += new System.EventHandler(this.radBtnReports_CheckedChanged);
            // 
            // radBtnManage
            // 
            this.radBtnManage.Appearance = System.Windows.Forms.Appearance.Button;
            this.radBtnManage.Dock = System.Windows.Forms.DockStyle.Top;
            this.radBtnManage.FlatAppearance.BorderSize = 0;
            this.radBtnManage.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.radBtnManage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radBtnManage.Location = new System.Drawing.Point(0, 99);
            this.radBtnManage.Name = "radBtnManage";
            this.radBtnManage.Size = new System.Drawing.Size(177, 33);
            this.radBtnManage.TabIndex = 2;
            this.radBtnManage.Text = "Manage";
            this.radBtnManage.UseVisualStyleBackColor = true;
            this.radBtnManage.CheckedChanged += new System.EventHandler(this.radBtnManage_CheckedChanged);
            // 
            // radBtnTransactions
            // 
            this.radBtnTransactions.Appearance = System.Windows.Forms.Appearance.Button;
            this.radBtnTransactions.Dock = System.Windows.Forms.DockStyle.Top;
            this.radBtnTransactions.FlatAppearance.BorderSize = 0;
            this.radBtnTransactions.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.radBtnTransactions.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radBtnTransactions.Location = new System.Drawing.Point(0, 33);
            this.radBtnTransactions.Name = "radBtnTransactions";
            this.radBtnTransactions.Size = new System.Drawing.Size(177, 33);
            this.radBtnTransactions.TabIndex = 1;
            this.radBtnTransactions.Text = "Transactions";
            this.radBtnTransactions.UseVisualStyleBackColor = true;
            this.radBtnTransactions.CheckedChanged += new System.EventHandler(this.radBtnTransactions_CheckedChanged);
            // 
            // radBtnDashboard
            // 
            this.radBtnDashboard.Appearance = System.Windows.Forms.Appearance.Button;
            this.radBtnDashboard.Checked = true;
            this.radBtnDashboard.Dock = System.Windows.Forms.DockStyle.Top;
            this.radBtnDashboard.FlatAppearance.BorderSize = 0;
            this.radBtnDashboard.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.radBtnDashboard.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radBtnDashboard.Location = new System.Drawing.Point(0, 0);
            this.radBtnDashboard.Name = "radBtnDashboard";
            this.radBtnDashboard.Size = new System.Drawing.Size(177, 33);
            this.radBtnDashboard.TabIndex = 0;
            this.radBtnDashboard.TabStop = true;
            this.radBtnDashboard.Text = "Dashboard";
            this.radBtnDashboard.UseVisualStyleBackColor = true;
            this.radBtnDashboard.CheckedChanged += new System.EventHandler(this.radBtnDashboard_CheckedChanged);
            // 
            // statusStrip1
            // 
            this.statusStrip1.AutoSize = false;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.tlStrpWhatsNew,
            this.toolStripStatusLabel5,
            this.toolStripStatusLabel3,
            this.tlStrpLblServer,
            this.toolStripStatusLabel2,
            this.tlStrpLblVersion});
            this.statusStrip1.Location = new System.Drawing.Point(0, 589);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1035, 22);
            this.statusStrip1.TabIndex = 16;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(769, 17);
            this.toolStripStatusLabel1.Spring = true;
            // 
            // tlStrpWhatsNew
            // 
            this.tlStrpWhatsNew.ActiveLinkColor = System.Drawing.SystemColors.Highlight;
            this.tlStrpWhatsNew.Image = global::RPMS.Properties.Resources.loudspeaker_16px;
            this.tlStrpWhatsNew.IsLink = true;
            this.tlStrpWhatsNew.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.tlStrpWhatsNew.LinkColor = System.Drawing.SystemColors.ControlText;
            this.tlStrpWhatsNew.Name = "tlStrpWhatsNew";
            this.tlStrpWhatsNew.Size = new System.Drawing.Size(91, 17);
            this.tlStrpWhatsNew.Text = "What's New?";
            this.tlStrpWhatsNew.Click += new System.EventHandler(this.tlStrpWhatsNew_Click);
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Size = new System.Drawing.Size(10, 17);
            this.toolStripStatusLabel5.Text = "|";
            this.toolStripStatusLabel5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(42, 17);
            this.toolStripStatusLabel3.Text = "Server:";
            // 
            // tlStrpLblServer
            // 
            this.tlStrpLblServer.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.tlStrpLblServer.Name = "tlStrpLblServer";
            this.tlStrpLblServer.Size = new System.Drawing.Size(17, 17);
            this.tlStrpLblServer.Text = "--";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(10, 17);
            this.toolStripStatusLabel2.Text = "|";
            this.toolStripStatusLabel2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tlStrpLblVersion
            // 
            this.tlStrpLblVersion.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.tlStrpLblVersion.Name = "tlStrpLblVersion";
            this.tlStrpLblVersion.Size = new System.Drawing.Size(81, 17);
            this.tlStrpLblVersion.Text = "Version 0.0.0.0";
            // 
            // DashboardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ClientSize = new System.Drawing.Size(1035, 611);
            this.Controls.Add(this.tbCtrlMain);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.MinimumSize = new System.Drawing.Size(900, 650);
            this.Name = "DashboardForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Real Property Management System";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DashboardForm_FormClosed);
            this.Load += new System.EventHandler(this.DashboardForm_Load);
            this.tbCtrlMain.ResumeLayout(false);
            this.tbPgDashboard.ResumeLayout(false);
            this.tbPgTransactions.ResumeLayout(false);
            this.tbPgMng.ResumeLayout(false);
            this.tbPgReports.ResumeLayout(false);
            this.tbPgMyAcc.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripMenuItem monthlyReportOnRealPropertyAssessmentMRRPAToolStripMenuItem;
        private System.Windows.Forms.TabControl tbCtrlMain;
        private System.Windows.Forms.TabPage tbPgDashboard;
        private System.Windows.Forms.TabPage tbPgMng;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private RPMS.Views.Dashboard.ucManage ucManage1;
        private System.Windows.Forms.TabPage tbPgReports;
        private System.Windows.Forms.Label label3;
        private RPMS.Views.Dashboard.ucReports ucReports1;
        private System.Windows.Forms.TabPage tbPgTransactions;
        private System.Windows.Forms.Label label4;
        private RPMS.Views.Dashboard.ucTransactions ucTransactions1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton radBtnDashboard;
        private System.Windows.Forms.RadioButton radBtnReports;
        private System.Windows.Forms.RadioButton radBtnManage;
        private System.Windows.Forms.RadioButton radBtnTransactions;
        private System.Windows.Forms.RadioButton radBtnMyAcc;
        private System.Windows.Forms.TabPage tbPgMyAcc;
        private RPMS.Views.Dashboard.ucMyAccount ucMyAccount1;
        private RPMS.Views.Dashboard.ucDashboard ucDashboard1;
        private System.Windows.Forms.Button btnLogout;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel tlStrpLblVersion;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel tlStrpWhatsNew;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel tlStrpLblServer;
    }
}
