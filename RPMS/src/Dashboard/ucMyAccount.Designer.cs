namespace RPMS.Views.Dashboard
{
    partial class ucMyAccount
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
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.lblUserName = new System.Windows.Forms.Label();
            this.lblGreetings = new System.Windows.Forms.Label();
            this.rchTxtBxPrivileges = new System.Windows.Forms.RichTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.lblPrivileges = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.lblUserName);
            this.splitContainer1.Panel1.Controls.Add(this.lblGreetings);
            this.splitContainer1.Panel1.Padding = new System.Windows.Forms.Padding(4);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.rchTxtBxPrivileges);
            this.splitContainer1.Panel2.Controls.Add(this.label11);
            this.splitContainer1.Panel2.Controls.Add(this.lblPrivileges);
            this.splitContainer1.Panel2.Padding = new System.Windows.Forms.Padding(4);
            this.splitContainer1.Size = new System.Drawing.Size(827, 700);
            this.splitContainer1.SplitterDistance = 354;
            this.splitContainer1.TabIndex = 0;
            // 
            // lblUserName
            // 
            this.lblUserName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUserName.Font = new System.Drawing.Font("Segoe UI Light", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUserName.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblUserName.Location = new System.Drawing.Point(4, 195);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(346, 501);
            this.lblUserName.TabIndex = 0;
            this.lblUserName.Text = "USER\'S NAME";
            // 
            // lblGreetings
            // 
            this.lblGreetings.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblGreetings.Font = new System.Drawing.Font("Segoe UI", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGreetings.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblGreetings.Location = new System.Drawing.Point(4, 4);
            this.lblGreetings.Name = "lblGreetings";
            this.lblGreetings.Size = new System.Drawing.Size(346, 191);
            this.lblGreetings.TabIndex = 1;
            this.lblGreetings.Text = "Good Morning!";
            // 
            // rchTxtBxPrivileges
            // 
            this.rchTxtBxPrivileges.BackColor = System.Drawing.SystemColors.Control;
            this.rchTxtBxPrivileges.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rchTxtBxPrivileges.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rchTxtBxPrivileges.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.rchTxtBxPrivileges.Location = new System.Drawing.Point(4, 70);
            this.rchTxtBxPrivileges.Name = "rchTxtBxPrivileges";
            this.rchTxtBxPrivileges.Size = new System.Drawing.Size(461, 626);
            this.rchTxtBxPrivileges.TabIndex = 85;
            this.rchTxtBxPrivileges.Text = "- No Privileges";
            // 
            // label11
            // 
            this.label11.AutoEllipsis = true;
            this.label11.Dock = System.Windows.Forms.DockStyle.Top;
            this.label11.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label11.Location = new System.Drawing.Point(4, 33);
            this.label11.Margin = new System.Windows.Forms.Padding(3, 0, 3, 20);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(461, 37);
            this.label11.TabIndex = 83;
            this.label11.Text = " Your privileges and authorized accessibility.";
            // 
            // lblPrivileges
            // 
            this.lblPrivileges.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPrivileges.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrivileges.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblPrivileges.Location = new System.Drawing.Point(4, 4);
            this.lblPrivileges.Name = "lblPrivileges";
            this.lblPrivileges.Size = new System.Drawing.Size(461, 29);
            this.lblPrivileges.TabIndex = 84;
            this.lblPrivileges.Text = "User Priviledges";
            // 
            // ucMyAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "ucMyAccount";
            this.Size = new System.Drawing.Size(827, 700);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label lblGreetings;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.RichTextBox rchTxtBxPrivileges;
        internal System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblPrivileges;

        #endregion
    }
}
