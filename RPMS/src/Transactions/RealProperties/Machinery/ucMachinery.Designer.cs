namespace RPMS.Views.Transactions.RealProperties.Machinery
{
    partial class ucMachinery
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            label1 = new System.Windows.Forms.Label();
            txtOwner = new System.Windows.Forms.TextBox();
            btnOwnerSearch = new System.Windows.Forms.Button();
            btnOwnerAdd = new System.Windows.Forms.Button();
            label2 = new System.Windows.Forms.Label();
            txtOwnerAddress = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            txtOwnerContactNo = new System.Windows.Forms.TextBox();
            label4 = new System.Windows.Forms.Label();
            txtOwnerTIN = new System.Windows.Forms.TextBox();
            label5 = new System.Windows.Forms.Label();
            txtAdminName = new System.Windows.Forms.TextBox();
            label6 = new System.Windows.Forms.Label();
            txtAdminAddress = new System.Windows.Forms.TextBox();
            label7 = new System.Windows.Forms.Label();
            txtAdminContact = new System.Windows.Forms.TextBox();
            label8 = new System.Windows.Forms.Label();
            txtAdminTIN = new System.Windows.Forms.TextBox();
            label9 = new System.Windows.Forms.Label();
            txtBldgOwner = new System.Windows.Forms.TextBox();
            btnBldgRef = new System.Windows.Forms.Button();
            label10 = new System.Windows.Forms.Label();
            txtBuildingOwnerPIN = new System.Windows.Forms.TextBox();
            label11 = new System.Windows.Forms.Label();
            cmbTransactionCode = new System.Windows.Forms.ComboBox();
            label12 = new System.Windows.Forms.Label();
            txtARPNo1st = new System.Windows.Forms.MaskedTextBox();
            txtARPNoSeries = new System.Windows.Forms.MaskedTextBox();
            txtArpNoExtension = new System.Windows.Forms.TextBox();
            label13 = new System.Windows.Forms.Label();
            txtPINGeneratedSeries = new System.Windows.Forms.TextBox();
            txtPINSection = new System.Windows.Forms.TextBox();
            txtPINLot = new System.Windows.Forms.TextBox();
            txtMachineryPin = new System.Windows.Forms.TextBox();
            label14 = new System.Windows.Forms.Label();
            cmbBarangay = new System.Windows.Forms.ComboBox();
            label15 = new System.Windows.Forms.Label();
            txtStreet = new System.Windows.Forms.TextBox();
            label16 = new System.Windows.Forms.Label();
            dtpDateOfEntry = new System.Windows.Forms.DateTimePicker();
            label17 = new System.Windows.Forms.Label();
            radCancelledYes = new System.Windows.Forms.RadioButton();
            radCancelledNo = new System.Windows.Forms.RadioButton();
            panelCancelled = new System.Windows.Forms.Panel();
            groupBoxOwner = new System.Windows.Forms.GroupBox();
            groupBoxAdmin = new System.Windows.Forms.GroupBox();
            groupBoxBuilding = new System.Windows.Forms.GroupBox();
            groupBoxProperty = new System.Windows.Forms.GroupBox();
            btnAppraisalAdd = new System.Windows.Forms.Button();
            btnAppraisalEdit = new System.Windows.Forms.Button();
            btnAppraisalDelete = new System.Windows.Forms.Button();
            dgPropertyAppraisal = new System.Windows.Forms.DataGridView();
            label18 = new System.Windows.Forms.Label();
            txtTotalMarketValue = new System.Windows.Forms.TextBox();
            dgPropertyAssessment = new System.Windows.Forms.DataGridView();
            radTaxable = new System.Windows.Forms.RadioButton();
            radExempt = new System.Windows.Forms.RadioButton();
            panelTaxable = new System.Windows.Forms.Panel();
            label19 = new System.Windows.Forms.Label();
            label20 = new System.Windows.Forms.Label();
            cmbEffectivityQuarter = new System.Windows.Forms.ComboBox();
            label21 = new System.Windows.Forms.Label();
            nudEffectivityYear = new System.Windows.Forms.NumericUpDown();
            label22 = new System.Windows.Forms.Label();
            txtTotalAssessedValue = new System.Windows.Forms.TextBox();
            groupBoxAppraisal = new System.Windows.Forms.GroupBox();
            groupBoxAssessment = new System.Windows.Forms.GroupBox();
            txtMemoranda = new System.Windows.Forms.TextBox();
            label23 = new System.Windows.Forms.Label();
            cmbAppraisedBy = new System.Windows.Forms.ComboBox();
            dtpAppraisedBy = new System.Windows.Forms.DateTimePicker();
            label24 = new System.Windows.Forms.Label();
            cmbRecommendingApproval = new System.Windows.Forms.ComboBox();
            dtpRecomApprovalBy = new System.Windows.Forms.DateTimePicker();
            label25 = new System.Windows.Forms.Label();
            cmbApprovedBy = new System.Windows.Forms.ComboBox();
            dtpApprovedBy = new System.Windows.Forms.DateTimePicker();
            groupBoxMemoranda = new System.Windows.Forms.GroupBox();
            groupBoxSignatories = new System.Windows.Forms.GroupBox();
            ucPreviousAssessment1 = new ucPreviousAssessment();
            tabPageProperty = new System.Windows.Forms.TabPage();
            tabPageAppraisal = new System.Windows.Forms.TabPage();
            tabPagePreviousAssessment = new System.Windows.Forms.TabPage();
            tabPageMemoranda = new System.Windows.Forms.TabPage();
            tabControl1 = new System.Windows.Forms.TabControl();
            errorProvider1 = new System.Windows.Forms.ErrorProvider(components);
            ((System.ComponentModel.ISupportInitialize)dgPropertyAppraisal).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgPropertyAssessment).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudEffectivityYear).BeginInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider1).BeginInit();
            tabControl1.SuspendLayout();
            tabPageMemoranda.SuspendLayout();
            tabPagePreviousAssessment.SuspendLayout();
            tabPageAppraisal.SuspendLayout();
            tabPageProperty.SuspendLayout();
            groupBoxSignatories.SuspendLayout();
            groupBoxMemoranda.SuspendLayout();
            groupBoxAssessment.SuspendLayout();
            groupBoxAppraisal.SuspendLayout();
            panelTaxable.SuspendLayout();
            groupBoxProperty.SuspendLayout();
            groupBoxBuilding.SuspendLayout();
            groupBoxAdmin.SuspendLayout();
            groupBoxOwner.SuspendLayout();
            panelCancelled.SuspendLayout();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 28);
            label1.Name = "label1";
            label1.Text = "Owner";
            // 
            // txtOwner
            // 
            txtOwner.Location = new System.Drawing.Point(120, 25);
            txtOwner.Name = "txtOwner";
            txtOwner.Size = new System.Drawing.Size(275, 23);
            txtOwner.TabIndex = 1;
            txtOwner.ReadOnly = true;
            txtOwner.Tag = "";
            txtOwner.Validating += txtOwner_Validating;
            txtOwner.Validated += txtOwner_Validated;
            // 
            // btnOwnerSearch
            // 
            btnOwnerSearch.Location = new System.Drawing.Point(400, 24);
            btnOwnerSearch.Name = "btnOwnerSearch";
            btnOwnerSearch.Size = new System.Drawing.Size(40, 25);
            btnOwnerSearch.TabIndex = 2;
            btnOwnerSearch.Image = RPMS.Properties.Resources.find14;
            btnOwnerSearch.UseVisualStyleBackColor = true;
            btnOwnerSearch.Click += btnOwnerSearch_Click;
            // 
            // btnOwnerAdd
            // 
            btnOwnerAdd.Location = new System.Drawing.Point(445, 24);
            btnOwnerAdd.Name = "btnOwnerAdd";
            btnOwnerAdd.Size = new System.Drawing.Size(55, 25);
            btnOwnerAdd.TabIndex = 3;
            btnOwnerAdd.Text = "Add";
            btnOwnerAdd.UseVisualStyleBackColor = true;
            btnOwnerAdd.Click += btnOwnerAdd_Click;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(12, 60);
            label2.Name = "label2";
            label2.Text = "Address";
            // 
            // txtOwnerAddress
            // 
            txtOwnerAddress.Location = new System.Drawing.Point(120, 57);
            txtOwnerAddress.Name = "txtOwnerAddress";
            txtOwnerAddress.Size = new System.Drawing.Size(380, 23);
            txtOwnerAddress.TabIndex = 4;
            txtOwnerAddress.ReadOnly = true;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(12, 92);
            label3.Name = "label3";
            label3.Text = "Contact No.";
            // 
            // txtOwnerContactNo
            // 
            txtOwnerContactNo.Location = new System.Drawing.Point(120, 89);
            txtOwnerContactNo.Name = "txtOwnerContactNo";
            txtOwnerContactNo.Size = new System.Drawing.Size(380, 23);
            txtOwnerContactNo.TabIndex = 5;
            txtOwnerContactNo.ReadOnly = true;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(12, 124);
            label4.Name = "label4";
            label4.Text = "TIN";
            // 
            // txtOwnerTIN
            // 
            txtOwnerTIN.Location = new System.Drawing.Point(120, 121);
            txtOwnerTIN.Name = "txtOwnerTIN";
            txtOwnerTIN.Size = new System.Drawing.Size(380, 23);
            txtOwnerTIN.TabIndex = 6;
            txtOwnerTIN.ReadOnly = true;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(12, 28);
            label5.Name = "label5";
            label5.Text = "Name";
            // 
            // txtAdminName
            // 
            txtAdminName.Location = new System.Drawing.Point(120, 25);
            txtAdminName.Name = "txtAdminName";
            txtAdminName.Size = new System.Drawing.Size(380, 23);
            txtAdminName.TabIndex = 7;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(12, 60);
            label6.Name = "label6";
            label6.Text = "Address";
            // 
            // txtAdminAddress
            // 
            txtAdminAddress.Location = new System.Drawing.Point(120, 57);
            txtAdminAddress.Name = "txtAdminAddress";
            txtAdminAddress.Size = new System.Drawing.Size(380, 23);
            txtAdminAddress.TabIndex = 8;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(12, 92);
            label7.Name = "label7";
            label7.Text = "Contact No.";
            // 
            // txtAdminContact
            // 
            txtAdminContact.Location = new System.Drawing.Point(120, 89);
            txtAdminContact.Name = "txtAdminContact";
            txtAdminContact.Size = new System.Drawing.Size(380, 23);
            txtAdminContact.TabIndex = 9;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(12, 124);
            label8.Name = "label8";
            label8.Text = "TIN";
            // 
            // txtAdminTIN
            // 
            txtAdminTIN.Location = new System.Drawing.Point(120, 121);
            txtAdminTIN.Name = "txtAdminTIN";
            txtAdminTIN.Size = new System.Drawing.Size(380, 23);
            txtAdminTIN.TabIndex = 10;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(12, 28);
            label9.Name = "label9";
            label9.Text = "Building Owner";
            // 
            // txtBldgOwner
            // 
            txtBldgOwner.Location = new System.Drawing.Point(120, 25);
            txtBldgOwner.Name = "txtBldgOwner";
            txtBldgOwner.Size = new System.Drawing.Size(330, 23);
            txtBldgOwner.TabIndex = 11;
            txtBldgOwner.ReadOnly = true;
            txtBldgOwner.TabStop = false;
            // 
            // btnBldgRef
            // 
            btnBldgRef.Location = new System.Drawing.Point(455, 24);
            btnBldgRef.Name = "btnBldgRef";
            btnBldgRef.Size = new System.Drawing.Size(45, 25);
            btnBldgRef.TabIndex = 12;
            btnBldgRef.Image = RPMS.Properties.Resources.find14;
            btnBldgRef.UseVisualStyleBackColor = true;
            btnBldgRef.Click += btnBldgRef_Click;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(12, 60);
            label10.Name = "label10";
            label10.Text = "Building PIN";
            // 
            // txtBuildingOwnerPIN
            // 
            txtBuildingOwnerPIN.Location = new System.Drawing.Point(120, 57);
            txtBuildingOwnerPIN.Name = "txtBuildingOwnerPIN";
            txtBuildingOwnerPIN.Size = new System.Drawing.Size(330, 23);
            txtBuildingOwnerPIN.TabIndex = 13;
            txtBuildingOwnerPIN.ReadOnly = true;
            txtBuildingOwnerPIN.TabStop = false;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(12, 28);
            label11.Name = "label11";
            label11.Text = "Transaction Code";
            // 
            // cmbTransactionCode
            // 
            cmbTransactionCode.Location = new System.Drawing.Point(150, 25);
            cmbTransactionCode.Name = "cmbTransactionCode";
            cmbTransactionCode.Size = new System.Drawing.Size(340, 23);
            cmbTransactionCode.TabIndex = 14;
            cmbTransactionCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbTransactionCode.FormattingEnabled = true;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(12, 60);
            label12.Name = "label12";
            label12.Text = "ARP No.";
            // 
            // txtARPNo1st
            // 
            txtARPNo1st.Location = new System.Drawing.Point(150, 57);
            txtARPNo1st.Name = "txtARPNo1st";
            txtARPNo1st.Size = new System.Drawing.Size(80, 23);
            txtARPNo1st.TabIndex = 15;
            txtARPNo1st.ReadOnly = true;
            txtARPNo1st.TabStop = false;
            // 
            // txtARPNoSeries
            // 
            txtARPNoSeries.Location = new System.Drawing.Point(235, 57);
            txtARPNoSeries.Name = "txtARPNoSeries";
            txtARPNoSeries.Size = new System.Drawing.Size(80, 23);
            txtARPNoSeries.TabIndex = 16;
            txtARPNoSeries.Mask = "00000";
            txtARPNoSeries.Validating += txtArpNo_Validating;
            txtARPNoSeries.Validated += txtArpNo_Validated;
            // 
            // txtArpNoExtension
            // 
            txtArpNoExtension.Location = new System.Drawing.Point(320, 57);
            txtArpNoExtension.Name = "txtArpNoExtension";
            txtArpNoExtension.Size = new System.Drawing.Size(60, 23);
            txtArpNoExtension.TabIndex = 17;
            txtArpNoExtension.MaxLength = 5;
            txtArpNoExtension.Validating += txtArpNo_Validating;
            txtArpNoExtension.Validated += txtArpNo_Validated;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(12, 92);
            label13.Name = "label13";
            label13.Text = "PIN";
            // 
            // txtPINGeneratedSeries
            // 
            txtPINGeneratedSeries.Location = new System.Drawing.Point(150, 89);
            txtPINGeneratedSeries.Name = "txtPINGeneratedSeries";
            txtPINGeneratedSeries.Size = new System.Drawing.Size(100, 23);
            txtPINGeneratedSeries.TabIndex = 18;
            txtPINGeneratedSeries.ReadOnly = true;
            txtPINGeneratedSeries.TabStop = false;
            // 
            // txtPINSection
            // 
            txtPINSection.Location = new System.Drawing.Point(255, 89);
            txtPINSection.Name = "txtPINSection";
            txtPINSection.Size = new System.Drawing.Size(55, 23);
            txtPINSection.TabIndex = 19;
            txtPINSection.MaxLength = 3;
            // 
            // txtPINLot
            // 
            txtPINLot.Location = new System.Drawing.Point(315, 89);
            txtPINLot.Name = "txtPINLot";
            txtPINLot.Size = new System.Drawing.Size(55, 23);
            txtPINLot.TabIndex = 20;
            txtPINLot.MaxLength = 3;
            // 
            // txtMachineryPin
            // 
            txtMachineryPin.Location = new System.Drawing.Point(375, 89);
            txtMachineryPin.Name = "txtMachineryPin";
            txtMachineryPin.Size = new System.Drawing.Size(60, 23);
            txtMachineryPin.TabIndex = 21;
            txtMachineryPin.MaxLength = 10;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(12, 124);
            label14.Name = "label14";
            label14.Text = "Barangay";
            // 
            // cmbBarangay
            // 
            cmbBarangay.Location = new System.Drawing.Point(150, 121);
            cmbBarangay.Name = "cmbBarangay";
            cmbBarangay.Size = new System.Drawing.Size(340, 23);
            cmbBarangay.TabIndex = 22;
            cmbBarangay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbBarangay.FormattingEnabled = true;
            cmbBarangay.SelectionChangeCommitted += cmbBarangay_SelectionChangeCommitted;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(12, 156);
            label15.Name = "label15";
            label15.Text = "Street";
            // 
            // txtStreet
            // 
            txtStreet.Location = new System.Drawing.Point(150, 153);
            txtStreet.Name = "txtStreet";
            txtStreet.Size = new System.Drawing.Size(340, 23);
            txtStreet.TabIndex = 23;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(12, 188);
            label16.Name = "label16";
            label16.Text = "Date of Entry";
            // 
            // dtpDateOfEntry
            // 
            dtpDateOfEntry.Location = new System.Drawing.Point(150, 185);
            dtpDateOfEntry.Name = "dtpDateOfEntry";
            dtpDateOfEntry.Size = new System.Drawing.Size(150, 23);
            dtpDateOfEntry.TabIndex = 24;
            dtpDateOfEntry.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(12, 220);
            label17.Name = "label17";
            label17.Text = "Cancelled";
            // 
            // radCancelledYes
            // 
            radCancelledYes.Location = new System.Drawing.Point(0, 2);
            radCancelledYes.Name = "radCancelledYes";
            radCancelledYes.Size = new System.Drawing.Size(50, 19);
            radCancelledYes.TabIndex = 25;
            radCancelledYes.AutoSize = true;
            radCancelledYes.Text = "Yes";
            radCancelledYes.UseVisualStyleBackColor = true;
            // 
            // radCancelledNo
            // 
            radCancelledNo.Location = new System.Drawing.Point(70, 2);
            radCancelledNo.Name = "radCancelledNo";
            radCancelledNo.Size = new System.Drawing.Size(50, 19);
            radCancelledNo.TabIndex = 26;
            radCancelledNo.AutoSize = true;
            radCancelledNo.Checked = true;
            radCancelledNo.Text = "No";
            radCancelledNo.UseVisualStyleBackColor = true;
            // 
            // panelCancelled
            // 
            panelCancelled.Controls.Add(radCancelledYes);
            panelCancelled.Controls.Add(radCancelledNo);
            panelCancelled.Name = "panelCancelled";
            panelCancelled.Location = new System.Drawing.Point(150, 217);
            panelCancelled.Size = new System.Drawing.Size(200, 25);
            // 
            // groupBoxOwner
            // 
            groupBoxOwner.Controls.Add(label1);
            groupBoxOwner.Controls.Add(txtOwner);
            groupBoxOwner.Controls.Add(btnOwnerSearch);
            groupBoxOwner.Controls.Add(btnOwnerAdd);
            groupBoxOwner.Controls.Add(label2);
            groupBoxOwner.Controls.Add(txtOwnerAddress);
            groupBoxOwner.Controls.Add(label3);
            groupBoxOwner.Controls.Add(txtOwnerContactNo);
            groupBoxOwner.Controls.Add(label4);
            groupBoxOwner.Controls.Add(txtOwnerTIN);
            groupBoxOwner.Name = "groupBoxOwner";
            groupBoxOwner.Location = new System.Drawing.Point(8, 6);
            groupBoxOwner.Size = new System.Drawing.Size(510, 160);
            groupBoxOwner.TabStop = false;
            groupBoxOwner.Text = "Owner";
            // 
            // groupBoxAdmin
            // 
            groupBoxAdmin.Controls.Add(label5);
            groupBoxAdmin.Controls.Add(txtAdminName);
            groupBoxAdmin.Controls.Add(label6);
            groupBoxAdmin.Controls.Add(txtAdminAddress);
            groupBoxAdmin.Controls.Add(label7);
            groupBoxAdmin.Controls.Add(txtAdminContact);
            groupBoxAdmin.Controls.Add(label8);
            groupBoxAdmin.Controls.Add(txtAdminTIN);
            groupBoxAdmin.Name = "groupBoxAdmin";
            groupBoxAdmin.Location = new System.Drawing.Point(8, 172);
            groupBoxAdmin.Size = new System.Drawing.Size(510, 160);
            groupBoxAdmin.TabStop = false;
            groupBoxAdmin.Text = "Administrator";
            // 
            // groupBoxBuilding
            // 
            groupBoxBuilding.Controls.Add(label9);
            groupBoxBuilding.Controls.Add(txtBldgOwner);
            groupBoxBuilding.Controls.Add(btnBldgRef);
            groupBoxBuilding.Controls.Add(label10);
            groupBoxBuilding.Controls.Add(txtBuildingOwnerPIN);
            groupBoxBuilding.Name = "groupBoxBuilding";
            groupBoxBuilding.Location = new System.Drawing.Point(8, 338);
            groupBoxBuilding.Size = new System.Drawing.Size(510, 95);
            groupBoxBuilding.TabStop = false;
            groupBoxBuilding.Text = "Building Reference";
            // 
            // groupBoxProperty
            // 
            groupBoxProperty.Controls.Add(label11);
            groupBoxProperty.Controls.Add(cmbTransactionCode);
            groupBoxProperty.Controls.Add(label12);
            groupBoxProperty.Controls.Add(txtARPNo1st);
            groupBoxProperty.Controls.Add(txtARPNoSeries);
            groupBoxProperty.Controls.Add(txtArpNoExtension);
            groupBoxProperty.Controls.Add(label13);
            groupBoxProperty.Controls.Add(txtPINGeneratedSeries);
            groupBoxProperty.Controls.Add(txtPINSection);
            groupBoxProperty.Controls.Add(txtPINLot);
            groupBoxProperty.Controls.Add(txtMachineryPin);
            groupBoxProperty.Controls.Add(label14);
            groupBoxProperty.Controls.Add(cmbBarangay);
            groupBoxProperty.Controls.Add(label15);
            groupBoxProperty.Controls.Add(txtStreet);
            groupBoxProperty.Controls.Add(label16);
            groupBoxProperty.Controls.Add(dtpDateOfEntry);
            groupBoxProperty.Controls.Add(label17);
            groupBoxProperty.Controls.Add(panelCancelled);
            groupBoxProperty.Name = "groupBoxProperty";
            groupBoxProperty.Location = new System.Drawing.Point(528, 6);
            groupBoxProperty.Size = new System.Drawing.Size(505, 260);
            groupBoxProperty.TabStop = false;
            groupBoxProperty.Text = "Property Identification";
            // 
            // btnAppraisalAdd
            // 
            btnAppraisalAdd.Location = new System.Drawing.Point(12, 22);
            btnAppraisalAdd.Name = "btnAppraisalAdd";
            btnAppraisalAdd.Size = new System.Drawing.Size(100, 25);
            btnAppraisalAdd.TabIndex = 27;
            btnAppraisalAdd.Text = "Add";
            btnAppraisalAdd.UseVisualStyleBackColor = true;
            btnAppraisalAdd.Click += btnAppraisalAdd_Click;
            // 
            // btnAppraisalEdit
            // 
            btnAppraisalEdit.Location = new System.Drawing.Point(118, 22);
            btnAppraisalEdit.Name = "btnAppraisalEdit";
            btnAppraisalEdit.Size = new System.Drawing.Size(100, 25);
            btnAppraisalEdit.TabIndex = 28;
            btnAppraisalEdit.Text = "Edit";
            btnAppraisalEdit.UseVisualStyleBackColor = true;
            btnAppraisalEdit.Click += btnAppraisalEdit_Click;
            // 
            // btnAppraisalDelete
            // 
            btnAppraisalDelete.Location = new System.Drawing.Point(224, 22);
            btnAppraisalDelete.Name = "btnAppraisalDelete";
            btnAppraisalDelete.Size = new System.Drawing.Size(100, 25);
            btnAppraisalDelete.TabIndex = 29;
            btnAppraisalDelete.Text = "Delete";
            btnAppraisalDelete.UseVisualStyleBackColor = true;
            btnAppraisalDelete.Click += btnAppraisalDelete_Click;
            // 
            // dgPropertyAppraisal
            // 
            dgPropertyAppraisal.Location = new System.Drawing.Point(12, 53);
            dgPropertyAppraisal.Name = "dgPropertyAppraisal";
            dgPropertyAppraisal.Size = new System.Drawing.Size(1000, 190);
            dgPropertyAppraisal.TabIndex = 30;
            dgPropertyAppraisal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgPropertyAppraisal.SelectionChanged += dgPropertyAppraisal_SelectionChanged;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new System.Drawing.Point(720, 257);
            label18.Name = "label18";
            label18.Text = "Total Market Value";
            // 
            // txtTotalMarketValue
            // 
            txtTotalMarketValue.Location = new System.Drawing.Point(850, 254);
            txtTotalMarketValue.Name = "txtTotalMarketValue";
            txtTotalMarketValue.Size = new System.Drawing.Size(160, 23);
            txtTotalMarketValue.TabIndex = 31;
            txtTotalMarketValue.ReadOnly = true;
            txtTotalMarketValue.TabStop = false;
            txtTotalMarketValue.Text = "0.00";
            txtTotalMarketValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dgPropertyAssessment
            // 
            dgPropertyAssessment.Location = new System.Drawing.Point(12, 22);
            dgPropertyAssessment.Name = "dgPropertyAssessment";
            dgPropertyAssessment.Size = new System.Drawing.Size(700, 170);
            dgPropertyAssessment.TabIndex = 32;
            dgPropertyAssessment.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgPropertyAssessment.Tag = "";
            dgPropertyAssessment.Validating += dgPropertyAssessment_Validating;
            dgPropertyAssessment.Validated += dgPropertyAssessment_Validated;
            // 
            // radTaxable
            // 
            radTaxable.Location = new System.Drawing.Point(0, 2);
            radTaxable.Name = "radTaxable";
            radTaxable.Size = new System.Drawing.Size(70, 19);
            radTaxable.TabIndex = 33;
            radTaxable.AutoSize = true;
            radTaxable.Checked = true;
            radTaxable.Text = "Taxable";
            radTaxable.UseVisualStyleBackColor = true;
            // 
            // radExempt
            // 
            radExempt.Location = new System.Drawing.Point(90, 2);
            radExempt.Name = "radExempt";
            radExempt.Size = new System.Drawing.Size(70, 19);
            radExempt.TabIndex = 34;
            radExempt.AutoSize = true;
            radExempt.Text = "Exempt";
            radExempt.UseVisualStyleBackColor = true;
            // 
            // panelTaxable
            // 
            panelTaxable.Controls.Add(radTaxable);
            panelTaxable.Controls.Add(radExempt);
            panelTaxable.Name = "panelTaxable";
            panelTaxable.Location = new System.Drawing.Point(830, 22);
            panelTaxable.Size = new System.Drawing.Size(180, 25);
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new System.Drawing.Point(730, 25);
            label19.Name = "label19";
            label19.Text = "Status";
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new System.Drawing.Point(730, 60);
            label20.Name = "label20";
            label20.Text = "Effectivity";
            // 
            // cmbEffectivityQuarter
            // 
            cmbEffectivityQuarter.Location = new System.Drawing.Point(830, 57);
            cmbEffectivityQuarter.Name = "cmbEffectivityQuarter";
            cmbEffectivityQuarter.Size = new System.Drawing.Size(180, 23);
            cmbEffectivityQuarter.TabIndex = 35;
            cmbEffectivityQuarter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbEffectivityQuarter.FormattingEnabled = true;
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Location = new System.Drawing.Point(730, 92);
            label21.Name = "label21";
            label21.Text = "Year";
            // 
            // nudEffectivityYear
            // 
            nudEffectivityYear.Location = new System.Drawing.Point(830, 89);
            nudEffectivityYear.Name = "nudEffectivityYear";
            nudEffectivityYear.Size = new System.Drawing.Size(100, 23);
            nudEffectivityYear.TabIndex = 36;
            nudEffectivityYear.Maximum = new decimal(new int[] { 2100, 0, 0, 0 });
            nudEffectivityYear.Minimum = new decimal(new int[] { 1900, 0, 0, 0 });
            nudEffectivityYear.Value = new decimal(new int[] { 2024, 0, 0, 0 });
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Location = new System.Drawing.Point(720, 203);
            label22.Name = "label22";
            label22.Text = "Total Assessed Value";
            // 
            // txtTotalAssessedValue
            // 
            txtTotalAssessedValue.Location = new System.Drawing.Point(850, 200);
            txtTotalAssessedValue.Name = "txtTotalAssessedValue";
            txtTotalAssessedValue.Size = new System.Drawing.Size(160, 23);
            txtTotalAssessedValue.TabIndex = 37;
            txtTotalAssessedValue.ReadOnly = true;
            txtTotalAssessedValue.TabStop = false;
            txtTotalAssessedValue.Text = "0.00";
            txtTotalAssessedValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBoxAppraisal
            // 
            groupBoxAppraisal.Controls.Add(btnAppraisalAdd);
            groupBoxAppraisal.Controls.Add(btnAppraisalEdit);
            groupBoxAppraisal.Controls.Add(btnAppraisalDelete);
            groupBoxAppraisal.Controls.Add(dgPropertyAppraisal);
            groupBoxAppraisal.Controls.Add(label18);
            groupBoxAppraisal.Controls.Add(txtTotalMarketValue);
            groupBoxAppraisal.Name = "groupBoxAppraisal";
            groupBoxAppraisal.Location = new System.Drawing.Point(8, 6);
            groupBoxAppraisal.Size = new System.Drawing.Size(1025, 290);
            groupBoxAppraisal.TabStop = false;
            groupBoxAppraisal.Text = "Property Appraisal";
            // 
            // groupBoxAssessment
            // 
            groupBoxAssessment.Controls.Add(dgPropertyAssessment);
            groupBoxAssessment.Controls.Add(panelTaxable);
            groupBoxAssessment.Controls.Add(label19);
            groupBoxAssessment.Controls.Add(label20);
            groupBoxAssessment.Controls.Add(cmbEffectivityQuarter);
            groupBoxAssessment.Controls.Add(label21);
            groupBoxAssessment.Controls.Add(nudEffectivityYear);
            groupBoxAssessment.Controls.Add(label22);
            groupBoxAssessment.Controls.Add(txtTotalAssessedValue);
            groupBoxAssessment.Name = "groupBoxAssessment";
            groupBoxAssessment.Location = new System.Drawing.Point(8, 302);
            groupBoxAssessment.Size = new System.Drawing.Size(1025, 235);
            groupBoxAssessment.TabStop = false;
            groupBoxAssessment.Text = "Property Assessment";
            // 
            // txtMemoranda
            // 
            txtMemoranda.Location = new System.Drawing.Point(12, 22);
            txtMemoranda.Name = "txtMemoranda";
            txtMemoranda.Size = new System.Drawing.Size(1000, 165);
            txtMemoranda.TabIndex = 38;
            txtMemoranda.Multiline = true;
            txtMemoranda.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Location = new System.Drawing.Point(12, 28);
            label23.Name = "label23";
            label23.Text = "Appraised By";
            // 
            // cmbAppraisedBy
            // 
            cmbAppraisedBy.Location = new System.Drawing.Point(170, 25);
            cmbAppraisedBy.Name = "cmbAppraisedBy";
            cmbAppraisedBy.Size = new System.Drawing.Size(400, 23);
            cmbAppraisedBy.TabIndex = 39;
            cmbAppraisedBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbAppraisedBy.FormattingEnabled = true;
            // 
            // dtpAppraisedBy
            // 
            dtpAppraisedBy.Location = new System.Drawing.Point(580, 25);
            dtpAppraisedBy.Name = "dtpAppraisedBy";
            dtpAppraisedBy.Size = new System.Drawing.Size(150, 23);
            dtpAppraisedBy.TabIndex = 40;
            dtpAppraisedBy.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Location = new System.Drawing.Point(12, 60);
            label24.Name = "label24";
            label24.Text = "Recommending Approval";
            // 
            // cmbRecommendingApproval
            // 
            cmbRecommendingApproval.Location = new System.Drawing.Point(170, 57);
            cmbRecommendingApproval.Name = "cmbRecommendingApproval";
            cmbRecommendingApproval.Size = new System.Drawing.Size(400, 23);
            cmbRecommendingApproval.TabIndex = 41;
            cmbRecommendingApproval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbRecommendingApproval.FormattingEnabled = true;
            // 
            // dtpRecomApprovalBy
            // 
            dtpRecomApprovalBy.Location = new System.Drawing.Point(580, 57);
            dtpRecomApprovalBy.Name = "dtpRecomApprovalBy";
            dtpRecomApprovalBy.Size = new System.Drawing.Size(150, 23);
            dtpRecomApprovalBy.TabIndex = 42;
            dtpRecomApprovalBy.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Location = new System.Drawing.Point(12, 92);
            label25.Name = "label25";
            label25.Text = "Approved By";
            // 
            // cmbApprovedBy
            // 
            cmbApprovedBy.Location = new System.Drawing.Point(170, 89);
            cmbApprovedBy.Name = "cmbApprovedBy";
            cmbApprovedBy.Size = new System.Drawing.Size(400, 23);
            cmbApprovedBy.TabIndex = 43;
            cmbApprovedBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbApprovedBy.FormattingEnabled = true;
            // 
            // dtpApprovedBy
            // 
            dtpApprovedBy.Location = new System.Drawing.Point(580, 89);
            dtpApprovedBy.Name = "dtpApprovedBy";
            dtpApprovedBy.Size = new System.Drawing.Size(150, 23);
            dtpApprovedBy.TabIndex = 44;
            dtpApprovedBy.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // groupBoxMemoranda
            // 
            groupBoxMemoranda.Controls.Add(txtMemoranda);
            groupBoxMemoranda.Name = "groupBoxMemoranda";
            groupBoxMemoranda.Location = new System.Drawing.Point(8, 6);
            groupBoxMemoranda.Size = new System.Drawing.Size(1025, 200);
            groupBoxMemoranda.TabStop = false;
            groupBoxMemoranda.Text = "Memoranda";
            // 
            // groupBoxSignatories
            // 
            groupBoxSignatories.Controls.Add(label23);
            groupBoxSignatories.Controls.Add(cmbAppraisedBy);
            groupBoxSignatories.Controls.Add(dtpAppraisedBy);
            groupBoxSignatories.Controls.Add(label24);
            groupBoxSignatories.Controls.Add(cmbRecommendingApproval);
            groupBoxSignatories.Controls.Add(dtpRecomApprovalBy);
            groupBoxSignatories.Controls.Add(label25);
            groupBoxSignatories.Controls.Add(cmbApprovedBy);
            groupBoxSignatories.Controls.Add(dtpApprovedBy);
            groupBoxSignatories.Name = "groupBoxSignatories";
            groupBoxSignatories.Location = new System.Drawing.Point(8, 212);
            groupBoxSignatories.Size = new System.Drawing.Size(1025, 130);
            groupBoxSignatories.TabStop = false;
            groupBoxSignatories.Text = "Signatories";
            // 
            // ucPreviousAssessment1
            // 
            ucPreviousAssessment1.Dock = System.Windows.Forms.DockStyle.Fill;
            ucPreviousAssessment1.Location = new System.Drawing.Point(3, 3);
            ucPreviousAssessment1.Name = "ucPreviousAssessment1";
            ucPreviousAssessment1.Size = new System.Drawing.Size(1037, 543);
            ucPreviousAssessment1.TabIndex = 0;
            // 
            // tabPageProperty
            // 
            tabPageProperty.Controls.Add(groupBoxOwner);
            tabPageProperty.Controls.Add(groupBoxAdmin);
            tabPageProperty.Controls.Add(groupBoxBuilding);
            tabPageProperty.Controls.Add(groupBoxProperty);
            tabPageProperty.Name = "tabPageProperty";
            tabPageProperty.Location = new System.Drawing.Point(4, 24);
            tabPageProperty.Padding = new System.Windows.Forms.Padding(3);
            tabPageProperty.Size = new System.Drawing.Size(1043, 549);
            tabPageProperty.Text = "Owner and Property";
            tabPageProperty.UseVisualStyleBackColor = true;
            // 
            // tabPageAppraisal
            // 
            tabPageAppraisal.Controls.Add(groupBoxAppraisal);
            tabPageAppraisal.Controls.Add(groupBoxAssessment);
            tabPageAppraisal.Name = "tabPageAppraisal";
            tabPageAppraisal.Location = new System.Drawing.Point(4, 24);
            tabPageAppraisal.Padding = new System.Windows.Forms.Padding(3);
            tabPageAppraisal.Size = new System.Drawing.Size(1043, 549);
            tabPageAppraisal.Text = "Appraisal and Assessment";
            tabPageAppraisal.UseVisualStyleBackColor = true;
            // 
            // tabPagePreviousAssessment
            // 
            tabPagePreviousAssessment.Controls.Add(ucPreviousAssessment1);
            tabPagePreviousAssessment.Name = "tabPagePreviousAssessment";
            tabPagePreviousAssessment.Location = new System.Drawing.Point(4, 24);
            tabPagePreviousAssessment.Padding = new System.Windows.Forms.Padding(3);
            tabPagePreviousAssessment.Size = new System.Drawing.Size(1043, 549);
            tabPagePreviousAssessment.Text = "Previous Assessment";
            tabPagePreviousAssessment.UseVisualStyleBackColor = true;
            // 
            // tabPageMemoranda
            // 
            tabPageMemoranda.Controls.Add(groupBoxMemoranda);
            tabPageMemoranda.Controls.Add(groupBoxSignatories);
            tabPageMemoranda.Name = "tabPageMemoranda";
            tabPageMemoranda.Location = new System.Drawing.Point(4, 24);
            tabPageMemoranda.Padding = new System.Windows.Forms.Padding(3);
            tabPageMemoranda.Size = new System.Drawing.Size(1043, 549);
            tabPageMemoranda.Text = "Memoranda and Signatories";
            tabPageMemoranda.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPageProperty);
            tabControl1.Controls.Add(tabPageAppraisal);
            tabControl1.Controls.Add(tabPagePreviousAssessment);
            tabControl1.Controls.Add(tabPageMemoranda);
            tabControl1.Name = "tabControl1";
            tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControl1.Location = new System.Drawing.Point(0, 0);
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(1051, 577);
            tabControl1.TabIndex = 0;
            // 
            // errorProvider1
            // 
            errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            errorProvider1.ContainerControl = this;
            // 
            // ucMachinery
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(tabControl1);
            Name = "ucMachinery";
            Size = new System.Drawing.Size(1051, 577);
            ((System.ComponentModel.ISupportInitialize)dgPropertyAppraisal).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgPropertyAssessment).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudEffectivityYear).EndInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider1).EndInit();
            tabControl1.ResumeLayout(false);
            tabControl1.PerformLayout();
            tabPageMemoranda.ResumeLayout(false);
            tabPageMemoranda.PerformLayout();
            tabPagePreviousAssessment.ResumeLayout(false);
            tabPagePreviousAssessment.PerformLayout();
            tabPageAppraisal.ResumeLayout(false);
            tabPageAppraisal.PerformLayout();
            tabPageProperty.ResumeLayout(false);
            tabPageProperty.PerformLayout();
            groupBoxSignatories.ResumeLayout(false);
            groupBoxSignatories.PerformLayout();
            groupBoxMemoranda.ResumeLayout(false);
            groupBoxMemoranda.PerformLayout();
            groupBoxAssessment.ResumeLayout(false);
            groupBoxAssessment.PerformLayout();
            groupBoxAppraisal.ResumeLayout(false);
            groupBoxAppraisal.PerformLayout();
            panelTaxable.ResumeLayout(false);
            panelTaxable.PerformLayout();
            groupBoxProperty.ResumeLayout(false);
            groupBoxProperty.PerformLayout();
            groupBoxBuilding.ResumeLayout(false);
            groupBoxBuilding.PerformLayout();
            groupBoxAdmin.ResumeLayout(false);
            groupBoxAdmin.PerformLayout();
            groupBoxOwner.ResumeLayout(false);
            groupBoxOwner.PerformLayout();
            panelCancelled.ResumeLayout(false);
            panelCancelled.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label label1;
        internal System.Windows.Forms.TextBox txtOwner;
        internal System.Windows.Forms.Button btnOwnerSearch;
        internal System.Windows.Forms.Button btnOwnerAdd;
        private System.Windows.Forms.Label label2;
        internal System.Windows.Forms.TextBox txtOwnerAddress;
        private System.Windows.Forms.Label label3;
        internal System.Windows.Forms.TextBox txtOwnerContactNo;
        private System.Windows.Forms.Label label4;
        internal System.Windows.Forms.TextBox txtOwnerTIN;
        private System.Windows.Forms.Label label5;
        internal System.Windows.Forms.TextBox txtAdminName;
        private System.Windows.Forms.Label label6;
        internal System.Windows.Forms.TextBox txtAdminAddress;
        private System.Windows.Forms.Label label7;
        internal System.Windows.Forms.TextBox txtAdminContact;
        private System.Windows.Forms.Label label8;
        internal System.Windows.Forms.TextBox txtAdminTIN;
        private System.Windows.Forms.Label label9;
        internal System.Windows.Forms.TextBox txtBldgOwner;
        internal System.Windows.Forms.Button btnBldgRef;
        private System.Windows.Forms.Label label10;
        internal System.Windows.Forms.TextBox txtBuildingOwnerPIN;
        private System.Windows.Forms.Label label11;
        internal System.Windows.Forms.ComboBox cmbTransactionCode;
        private System.Windows.Forms.Label label12;
        internal System.Windows.Forms.MaskedTextBox txtARPNo1st;
        internal System.Windows.Forms.MaskedTextBox txtARPNoSeries;
        internal System.Windows.Forms.TextBox txtArpNoExtension;
        private System.Windows.Forms.Label label13;
        internal System.Windows.Forms.TextBox txtPINGeneratedSeries;
        internal System.Windows.Forms.TextBox txtPINSection;
        internal System.Windows.Forms.TextBox txtPINLot;
        internal System.Windows.Forms.TextBox txtMachineryPin;
        private System.Windows.Forms.Label label14;
        internal System.Windows.Forms.ComboBox cmbBarangay;
        private System.Windows.Forms.Label label15;
        internal System.Windows.Forms.TextBox txtStreet;
        private System.Windows.Forms.Label label16;
        internal System.Windows.Forms.DateTimePicker dtpDateOfEntry;
        private System.Windows.Forms.Label label17;
        internal System.Windows.Forms.RadioButton radCancelledYes;
        internal System.Windows.Forms.RadioButton radCancelledNo;
        private System.Windows.Forms.Panel panelCancelled;
        private System.Windows.Forms.GroupBox groupBoxOwner;
        private System.Windows.Forms.GroupBox groupBoxAdmin;
        private System.Windows.Forms.GroupBox groupBoxBuilding;
        private System.Windows.Forms.GroupBox groupBoxProperty;
        internal System.Windows.Forms.Button btnAppraisalAdd;
        internal System.Windows.Forms.Button btnAppraisalEdit;
        internal System.Windows.Forms.Button btnAppraisalDelete;
        internal System.Windows.Forms.DataGridView dgPropertyAppraisal;
        private System.Windows.Forms.Label label18;
        internal System.Windows.Forms.TextBox txtTotalMarketValue;
        internal System.Windows.Forms.DataGridView dgPropertyAssessment;
        internal System.Windows.Forms.RadioButton radTaxable;
        internal System.Windows.Forms.RadioButton radExempt;
        private System.Windows.Forms.Panel panelTaxable;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        internal System.Windows.Forms.ComboBox cmbEffectivityQuarter;
        private System.Windows.Forms.Label label21;
        internal System.Windows.Forms.NumericUpDown nudEffectivityYear;
        private System.Windows.Forms.Label label22;
        internal System.Windows.Forms.TextBox txtTotalAssessedValue;
        private System.Windows.Forms.GroupBox groupBoxAppraisal;
        private System.Windows.Forms.GroupBox groupBoxAssessment;
        internal System.Windows.Forms.TextBox txtMemoranda;
        private System.Windows.Forms.Label label23;
        internal System.Windows.Forms.ComboBox cmbAppraisedBy;
        internal System.Windows.Forms.DateTimePicker dtpAppraisedBy;
        private System.Windows.Forms.Label label24;
        internal System.Windows.Forms.ComboBox cmbRecommendingApproval;
        internal System.Windows.Forms.DateTimePicker dtpRecomApprovalBy;
        private System.Windows.Forms.Label label25;
        internal System.Windows.Forms.ComboBox cmbApprovedBy;
        internal System.Windows.Forms.DateTimePicker dtpApprovedBy;
        private System.Windows.Forms.GroupBox groupBoxMemoranda;
        private System.Windows.Forms.GroupBox groupBoxSignatories;
        private RPMS.Views.Transactions.RealProperties.ucPreviousAssessment ucPreviousAssessment1;
        private System.Windows.Forms.TabPage tabPageProperty;
        private System.Windows.Forms.TabPage tabPageAppraisal;
        private System.Windows.Forms.TabPage tabPagePreviousAssessment;
        private System.Windows.Forms.TabPage tabPageMemoranda;
        internal System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}

