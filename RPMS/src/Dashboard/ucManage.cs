/*
 * A user control that lays out management buttons in three columns (users and roles, system
 * references, valuation references) and opens a modal editor form for each one. The constructor
 * only builds the controls. Privilege-based enabling happens when OnLoad is called, and nothing in
 * this class calls it, so until then every button keeps the WinForms default of Enabled = true.
 * Each click handler creates its form, blocks on ShowDialog until the form closes, and reports any
 * exception as an error message box.
 */
#nullable disable
using RPMS.Helpers;
using System;
using System.ComponentModel;
using System.Windows.Forms;



namespace RPMS.Views.Dashboard
{
   public class ucManage : UserControl
    {

        /// <summary>
        /// This stays null because InitializeComponent never creates a container, so the null check
        /// in Dispose skips it.
        /// </summary>
        private IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel1;
        private Button btnTransactionCodes;
        private Button btnActualUseCodes;
        private Button btnClassificationCodes;
        private Label label2;
        private Button btnBarangays;
        private Panel panel4;
        private Button btnPrivileges;
        private Button btnUsers;
        private Label label1;
        private Panel panel2;
        private Button btnSmvMachinery;
        private Button btnSmvBuilding;
        private Button btnSmvLand;
        private Label label5;
        private Label label3;
        private Button btnOwnerTypes;
        private Button btnOwners;
        private Button btnSignatories;

        /// <summary>
        /// Buttons are not yet gated by privilege here; the host must call OnLoad for that.
        /// </summary>
        public ucManage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each button's Enabled flag comes from its own PrivilegesHelper.HasPrivilege check, so
        /// calling this again picks up any change in the current user's privileges. A disabled
        /// button raises no Click, so the handlers below do not check privileges again.
        /// </summary>
        private void AuthUserPrivileges()
        {
            btnUsers.Enabled = PrivilegesHelper.HasPrivilege(Privileges.MngUsers);
            btnPrivileges.Enabled = PrivilegesHelper.HasPrivilege(Privileges.MngRolesPriveleges);
            btnBarangays.Enabled = PrivilegesHelper.HasPrivilege(Privileges.MngBarangays);
            btnClassificationCodes.Enabled = PrivilegesHelper.HasPrivilege(Privileges.MngClassificationCodes);
            btnActualUseCodes.Enabled = PrivilegesHelper.HasPrivilege(Privileges.MngActualUseCodes);
            btnTransactionCodes.Enabled = PrivilegesHelper.HasPrivilege(Privileges.MngTransactionCodes);
            btnOwners.Enabled = PrivilegesHelper.HasPrivilege(Privileges.MngOwners);
            btnOwnerTypes.Enabled = PrivilegesHelper.HasPrivilege(Privileges.MngOwnerTypes);
            btnSignatories.Enabled = PrivilegesHelper.HasPrivilege(Privileges.MngSignatories);

            // One privilege covers all three SMV buttons, so they are always enabled or disabled
            // together.
            bool enabledSmvBtns = PrivilegesHelper.HasPrivilege(Privileges.MngSmv);
            btnSmvLand.Enabled = enabledSmvBtns;
            btnSmvBuilding.Enabled = enabledSmvBtns;
            btnSmvMachinery.Enabled = enabledSmvBtns;
        }
        /// <summary>
        /// This is internal and is not wired to the Load event, so a caller in the same assembly
        /// has to invoke it each time the control should refresh.
        /// </summary>
        internal void OnLoad()
        {
            this.AuthUserPrivileges();
           // Clearing ActiveControl leaves no button holding focus when the control appears.
           this.ActiveControl = null;
        }
        /// <summary>
        /// Every handler follows the same pattern: the form is created inside the try block, so a
        /// failure in its constructor or while the dialog runs is caught too. Only ex.Message is
        /// shown, and the stack trace is dropped.
        /// </summary>
        private void btnOwners_Click(object sender, EventArgs e)
        {
            try
            {
                var form = new Manage.Owners.frmOwners() { };
                form.ShowDialog();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }
        private void btnUsers_Click(object sender, EventArgs e)
        {
            try
            {
                var form = new Manage.Users.frmUsers() { };
                form.ShowDialog();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }
        private void btnPrivileges_Click(object sender, EventArgs e)
        {
            try
            {
                var form = new Manage.Roles.frmRoles() { };
                form.ShowDialog();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void btnSignatories_Click(object sender, EventArgs e)
        {
            try
            {
                var form = new Manage.Signatories.frmSignatories() { };
                form.ShowDialog();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void btnOwnerTypes_Click(object sender, EventArgs e)
        {
            try
            {
                var form = new Manage.OwnerTypes.frmOwnerTypes() { };
                form.ShowDialog();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void btnBarangays_Click(object sender, EventArgs e)
        {
            try
            {
                var form = new Manage.Barangay.frmBarangay() { };
                form.ShowDialog();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void btnClassificationCodes_Click(object sender, EventArgs e)
        {
            try
            {
                var form = new Manage.ClassificationCodes.frmClassificationCode() { };
                form.ShowDialog();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void btnActualUseCodes_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike the other handlers, this one instantiates a type without the frm prefix.
                var form = new Manage.ActualUseCodes.ActualUseCodes() { };
                form.ShowDialog();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void btnTransactionCodes_Click(object sender, EventArgs e)
        {
            try
            {
                var form = new Manage.TransactionCodes.frmTransactionCodes() { };
                form.ShowDialog();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void btnSmvLand_Click(object sender, EventArgs e)
        {
            try
            {
                var form = new Manage.SMV.frmSMVLand() { };
                form.ShowDialog();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void btnSmvBuilding_Click(object sender, EventArgs e)
        {
            try
            {
                var form = new Manage.Building.frmBuildingSMV() { };
                form.ShowDialog();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        /// <summary>
        /// This shares its privilege with the land and building buttons but opens a form from a
        /// separate namespace.
        /// </summary>
        private void btnSmvMachinery_Click(object sender, EventArgs e)
        {
            try
            {
                var form = new Manage.SMV.Machinery.frmSMVMachinery() { };
                form.ShowDialog();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        /// <summary>
        /// Disposing the base control also disposes the child controls added to Controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        /// <summary>
        /// A three-column table with 33.33% per column is docked at the top at height 232, inside a
        /// control 300 high. Because the buttons are docked Top, the last one added to a panel sits
        /// highest. Each label is added after its buttons, which puts the label at the top, and the
        /// buttons then appear in reverse order of their Add calls. SuspendLayout and
        /// ResumeLayout(false) wrap the setup so layout is not recalculated after every property
        /// change. In the label text, "&amp;&amp;" shows as a single ampersand, because a lone
        /// "&amp;" would be read as a mnemonic marker.
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanel1 = new TableLayoutPanel();
            panel2 = new Panel();
            btnSmvMachinery = new Button();
            btnSmvBuilding = new Button();
            btnSmvLand = new Button();
            label5 = new Label();
            label3 = new Label();
            panel1 = new Panel();
            btnSignatories = new Button();
            btnOwnerTypes = new Button();
            btnOwners = new Button();
            btnTransactionCodes = new Button();
            btnActualUseCodes = new Button();
            btnClassificationCodes = new Button();
            btnBarangays = new Button();
            label2 = new Label();
            panel4 = new Panel();
            btnPrivileges = new Button();
            btnUsers = new Button();
            label1 = new Label();
            tableLayoutPanel1.SuspendLayout();
            panel2.SuspendLayout();
            panel1.SuspendLayout();
            panel4.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.3333321F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.3333321F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.3333321F));
            tableLayoutPanel1.Controls.Add(panel2, 2, 0);
            tableLayoutPanel1.Controls.Add(panel1, 1, 0);
            tableLayoutPanel1.Controls.Add(panel4, 0, 0);
            tableLayoutPanel1.Dock = DockStyle.Top;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50.547047F));
            tableLayoutPanel1.Size = new System.Drawing.Size(886, 232);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // panel2
            // 
            panel2.Controls.Add(btnSmvMachinery);
            panel2.Controls.Add(btnSmvBuilding);
            panel2.Controls.Add(btnSmvLand);
            panel2.Controls.Add(label5);
            panel2.Controls.Add(label3);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new System.Drawing.Point(593, 3);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(290, 226);
            panel2.TabIndex = 8;
            // 
            // btnSmvMachinery
            // 
            btnSmvMachinery.Dock = DockStyle.Top;
            btnSmvMachinery.FlatAppearance.BorderSize = 0;
            btnSmvMachinery.FlatStyle = FlatStyle.Flat;
            btnSmvMachinery.Location = new System.Drawing.Point(0, 92);
            btnSmvMachinery.Name = "btnSmvMachinery";
            btnSmvMachinery.Padding = new Padding(5, 0, 0, 0);
            btnSmvMachinery.Size = new System.Drawing.Size(290, 23);
            btnSmvMachinery.TabIndex = 9;
            btnSmvMachinery.Text = "SMV- Machinery";
            btnSmvMachinery.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSmvMachinery.UseVisualStyleBackColor = true;
            btnSmvMachinery.Click += btnSmvMachinery_Click;
            // 
            // btnSmvBuilding
            // 
            btnSmvBuilding.Dock = DockStyle.Top;
            btnSmvBuilding.FlatAppearance.BorderSize = 0;
            btnSmvBuilding.FlatStyle = FlatStyle.Flat;
            btnSmvBuilding.Location = new System.Drawing.Point(0, 69);
            btnSmvBuilding.Name = "btnSmvBuilding";
            btnSmvBuilding.Padding = new Padding(5, 0, 0, 0);
            btnSmvBuilding.Size = new System.Drawing.Size(290, 23);
            btnSmvBuilding.TabIndex = 8;
            btnSmvBuilding.Text = "SMV - Building";
            btnSmvBuilding.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSmvBuilding.UseVisualStyleBackColor = true;
            btnSmvBuilding.Click += btnSmvBuilding_Click;
            // 
            // btnSmvLand
            // 
            btnSmvLand.Dock = DockStyle.Top;
            btnSmvLand.FlatAppearance.BorderSize = 0;
            btnSmvLand.FlatStyle = FlatStyle.Flat;
            btnSmvLand.Location = new System.Drawing.Point(0, 46);
            btnSmvLand.Name = "btnSmvLand";
            btnSmvLand.Padding = new Padding(5, 0, 0, 0);
            btnSmvLand.Size = new System.Drawing.Size(290, 23);
            btnSmvLand.TabIndex = 7;
            btnSmvLand.Text = "SMV - Land";
            btnSmvLand.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSmvLand.UseVisualStyleBackColor = true;
            btnSmvLand.Click += btnSmvLand_Click;
            // 
            // label5
            // 
            label5.Dock = DockStyle.Top;
            label5.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label5.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            label5.Location = new System.Drawing.Point(0, 23);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(290, 23);
            label5.TabIndex = 10;
            label5.Text = " Schedule of Market Value";
            // 
            // label3
            // 
            label3.Dock = DockStyle.Top;
            label3.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label3.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            label3.Location = new System.Drawing.Point(0, 0);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(290, 23);
            label3.TabIndex = 3;
            label3.Text = "Valuation References";
            // 
            // panel1
            // 
            panel1.Controls.Add(btnSignatories);
            panel1.Controls.Add(btnOwnerTypes);
            panel1.Controls.Add(btnOwners);
            panel1.Controls.Add(btnTransactionCodes);
            panel1.Controls.Add(btnActualUseCodes);
            panel1.Controls.Add(btnClassificationCodes);
            panel1.Controls.Add(btnBarangays);
            panel1.Controls.Add(label2);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(298, 3);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(289, 226);
            panel1.TabIndex = 4;
            // 
            // btnSignatories
            // 
            btnSignatories.Dock = DockStyle.Top;
            btnSignatories.FlatAppearance.BorderSize = 0;
            btnSignatories.FlatStyle = FlatStyle.Flat;
            btnSignatories.Location = new System.Drawing.Point(0, 161);
            btnSignatories.Name = "btnSignatories";
            btnSignatories.Size = new System.Drawing.Size(289, 23);
            btnSignatories.TabIndex = 12;
            btnSignatories.Text = "Signatories";
            btnSignatories.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSignatories.UseVisualStyleBackColor = true;
            btnSignatories.Click += btnSignatories_Click;
            // 
            // btnOwnerTypes
            // 
            btnOwnerTypes.Dock = DockStyle.Top;
            btnOwnerTypes.FlatAppearance.BorderSize = 0;
            btnOwnerTypes.FlatStyle = FlatStyle.Flat;
            btnOwnerTypes.Location = new System.Drawing.Point(0, 138);
            btnOwnerTypes.Name = "btnOwnerTypes";
            btnOwnerTypes.Size = new System.Drawing.Size(289, 23);
            btnOwnerTypes.TabIndex = 11;
            btnOwnerTypes.Text = "Owner Types";
            btnOwnerTypes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnOwnerTypes.UseVisualStyleBackColor = true;
            btnOwnerTypes.Click += btnOwnerTypes_Click;
            // 
            // btnOwners
            // 
            btnOwners.Dock = DockStyle.Top;
            btnOwners.FlatAppearance.BorderSize = 0;
            btnOwners.FlatStyle = FlatStyle.Flat;
            btnOwners.Location = new System.Drawing.Point(0, 115);
            btnOwners.Name = "btnOwners";
            btnOwners.Size = new System.Drawing.Size(289, 23);
            btnOwners.TabIndex = 10;
            btnOwners.Text = "Owners";
            btnOwners.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnOwners.UseVisualStyleBackColor = true;
            btnOwners.Click += btnOwners_Click;
            // 
            // btnTransactionCodes
            // 
            btnTransactionCodes.Dock = DockStyle.Top;
            btnTransactionCodes.FlatAppearance.BorderSize = 0;
            btnTransactionCodes.FlatStyle = FlatStyle.Flat;
            btnTransactionCodes.Location = new System.Drawing.Point(0, 92);
            btnTransactionCodes.Name = "btnTransactionCodes";
            btnTransactionCodes.Size = new System.Drawing.Size(289, 23);
            btnTransactionCodes.TabIndex = 5;
            btnTransactionCodes.Text = "Transaction Codes";
            btnTransactionCodes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnTransactionCodes.UseVisualStyleBackColor = true;
            btnTransactionCodes.Click += btnTransactionCodes_Click;
            // 
            // btnActualUseCodes
            // 
            btnActualUseCodes.Dock = DockStyle.Top;
            btnActualUseCodes.FlatAppearance.BorderSize = 0;
            btnActualUseCodes.FlatStyle = FlatStyle.Flat;
            btnActualUseCodes.Location = new System.Drawing.Point(0, 69);
            btnActualUseCodes.Name = "btnActualUseCodes";
            btnActualUseCodes.Size = new System.Drawing.Size(289, 23);
            btnActualUseCodes.TabIndex = 4;
            btnActualUseCodes.Text = "Actual Use Codes";
            btnActualUseCodes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnActualUseCodes.UseVisualStyleBackColor = true;
            btnActualUseCodes.Click += btnActualUseCodes_Click;
            // 
            // btnClassificationCodes
            // 
            btnClassificationCodes.Dock = DockStyle.Top;
            btnClassificationCodes.FlatAppearance.BorderSize = 0;
            btnClassificationCodes.FlatStyle = FlatStyle.Flat;
            btnClassificationCodes.Location = new System.Drawing.Point(0, 46);
            btnClassificationCodes.Name = "btnClassificationCodes";
            btnClassificationCodes.Size = new System.Drawing.Size(289, 23);
            btnClassificationCodes.TabIndex = 3;
            btnClassificationCodes.Text = "Classification Codes";
            btnClassificationCodes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnClassificationCodes.UseVisualStyleBackColor = true;
            btnClassificationCodes.Click += btnClassificationCodes_Click;
            // 
            // btnBarangays
            // 
            btnBarangays.Dock = DockStyle.Top;
            btnBarangays.FlatAppearance.BorderSize = 0;
            btnBarangays.FlatStyle = FlatStyle.Flat;
            btnBarangays.Location = new System.Drawing.Point(0, 23);
            btnBarangays.Name = "btnBarangays";
            btnBarangays.Size = new System.Drawing.Size(289, 23);
            btnBarangays.TabIndex = 6;
            btnBarangays.Text = "Barangays";
            btnBarangays.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnBarangays.UseVisualStyleBackColor = true;
            btnBarangays.Click += btnBarangays_Click;
            // 
            // label2
            // 
            label2.Dock = DockStyle.Top;
            label2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            label2.Location = new System.Drawing.Point(0, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(289, 23);
            label2.TabIndex = 2;
            label2.Text = "System References";
            // 
            // panel4
            // 
            panel4.Controls.Add(btnPrivileges);
            panel4.Controls.Add(btnUsers);
            panel4.Controls.Add(label1);
            panel4.Dock = DockStyle.Fill;
            panel4.Location = new System.Drawing.Point(3, 3);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(289, 226);
            panel4.TabIndex = 7;
            // 
            // btnPrivileges
            // 
            btnPrivileges.Dock = DockStyle.Top;
            btnPrivileges.FlatAppearance.BorderSize = 0;
            btnPrivileges.FlatStyle = FlatStyle.Flat;
            btnPrivileges.Location = new System.Drawing.Point(0, 46);
            btnPrivileges.Name = "btnPrivileges";
            btnPrivileges.Size = new System.Drawing.Size(289, 23);
            btnPrivileges.TabIndex = 11;
            btnPrivileges.Text = "Roles";
            btnPrivileges.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnPrivileges.UseVisualStyleBackColor = true;
            btnPrivileges.Click += btnPrivileges_Click;
            // 
            // btnUsers
            // 
            btnUsers.Dock = DockStyle.Top;
            btnUsers.FlatAppearance.BorderSize = 0;
            btnUsers.FlatStyle = FlatStyle.Flat;
            btnUsers.Location = new System.Drawing.Point(0, 23);
            btnUsers.Name = "btnUsers";
            btnUsers.Size = new System.Drawing.Size(289, 23);
            btnUsers.TabIndex = 10;
            btnUsers.Text = "Users";
            btnUsers.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnUsers.UseVisualStyleBackColor = true;
            btnUsers.Click += btnUsers_Click;
            // 
            // label1
            // 
            label1.Dock = DockStyle.Top;
            label1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            label1.Location = new System.Drawing.Point(0, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(289, 23);
            label1.TabIndex = 1;
            label1.Text = "Users && Privileges";
            // 
            // ucManage
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel1);
            Name = "ucManage";
            Size = new System.Drawing.Size(886, 300);
            tableLayoutPanel1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel4.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
