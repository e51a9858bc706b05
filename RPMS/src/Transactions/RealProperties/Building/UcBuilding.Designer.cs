namespace RPMS.Views.Transactions.RealProperties.Building
{
    partial class UcBuilding
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            tabControl1 = new TabControl();
            tabPageOwner = new TabPage();
            splitContainer3 = new SplitContainer();
            groupBox2 = new GroupBox();
            panel15 = new Panel();
            label1 = new Label();
            txtOwnerName = new TextBox();
            btnOwnerSearch = new Button();
            btnOwnerAdd = new Button();
            label3 = new Label();
            txtOwnerAddress = new TextBox();
            label4 = new Label();
            txtOwnerContact = new TextBox();
            label5 = new Label();
            txtOwnerTIN = new TextBox();
            groupBox1 = new GroupBox();
            panel16 = new Panel();
            label9 = new Label();
            txtAdminName = new TextBox();
            label8 = new Label();
            txtAdminAddress = new TextBox();
            label7 = new Label();
            txtAdminContact = new TextBox();
            label6 = new Label();
            txtAdminTIN = new TextBox();
            tabPagePropertyDetails = new TabPage();
            splitContainer1 = new SplitContainer();
            groupBoxPropertyDetails = new GroupBox();
            panel1 = new Panel();
            lblTransactionCode = new Label();
            cmbTransactionCode = new ComboBox();
            label11 = new Label();
            txtARPNo1st = new MaskedTextBox();
            txtARPNoSeries = new MaskedTextBox();
            label39 = new Label();
            txtArpNoExtension = new TextBox();
            label17 = new Label();
            txtPINGeneratedSeries = new TextBox();
            label25 = new Label();
            txtPINSection = new TextBox();
            label16 = new Label();
            txtPINLot = new TextBox();
            label26 = new Label();
            txtBuildingPin = new TextBox();
            label36 = new Label();
            label49 = new Label();
            dtpDateOfEntry = new DateTimePicker();
            label2 = new Label();
            panel9 = new Panel();
            radCancelledNo = new RadioButton();
            radCancelledYes = new RadioButton();
            label24 = new Label();
            txtStreet = new TextBox();
            label23 = new Label();
            cmbBarangay = new ComboBox();
            label53 = new Label();
            txtPermitNo = new TextBox();
            label52 = new Label();
            chkDatePermitIssued = new CheckBox();
            dtpPermitIssuedDate = new DateTimePicker();
            label56 = new Label();
            txtCondoCertTitle = new TextBox();
            label55 = new Label();
            chkDateCompletion = new CheckBox();
            dtpCertCompletion = new DateTimePicker();
            label54 = new Label();
            chkDateOccupancy = new CheckBox();
            dtpCertOccupancy = new DateTimePicker();
            groupBox5 = new GroupBox();
            panel8 = new Panel();
            pictureBox1 = new PictureBox();
            flowLayoutPanel2 = new FlowLayoutPanel();
            btnBrowseFloorPlan = new Button();
            linkClearFloorPlan = new LinkLabel();
            tabPageLandRef = new TabPage();
            groupBox6 = new GroupBox();
            panel2 = new Panel();
            label18 = new Label();
            txtLandReferenceOwner = new TextBox();
            btnLandReference = new Button();
            label19 = new Label();
            txtLandReferenceARP = new TextBox();
            label20 = new Label();
            txtLandReferenceTitle = new TextBox();
            label21 = new Label();
            txtLandReferenceSurvey = new TextBox();
            label22 = new Label();
            txtLandReferenceLot = new TextBox();
            label12 = new Label();
            txtLandReferenceBlock = new TextBox();
            label13 = new Label();
            txtLandReferenceArea = new TextBox();
            tabPageBuildingDetails = new TabPage();
            tableLayoutPanel1 = new TableLayoutPanel();
            gbBuildingDetails = new GroupBox();
            panel5 = new Panel();
            btnBuildingDetailsAdd = new Button();
            btnBuildingDetailsEdit = new Button();
            btnBuildingDetailsDelete = new Button();
            label37 = new Label();
            txtTotalAreaBuildingDetails = new TextBox();
            label38 = new Label();
            txtBuildingDetailsTotalMV = new TextBox();
            panel10 = new Panel();
            dgBuildingDetails = new DataGridView();
            gbAdditionalItems = new GroupBox();
            panel6 = new Panel();
            btnAdditionalItemsAdd = new Button();
            btnAdditionalItemsEdit = new Button();
            btnAdditionalItemsDelete = new Button();
            label34 = new Label();
            txtTotalAreaSupplementaryStructures = new TextBox();
            label33 = new Label();
            txtAdditionalItemsTotalMV = new TextBox();
            panel11 = new Panel();
            dgAdditionalItems = new DataGridView();
            gbPropertyAssessment = new GroupBox();
            panel7 = new Panel();
            radTaxable = new RadioButton();
            radExempt = new RadioButton();
            label14 = new Label();
            cmbEffectivityQuarter = new ComboBox();
            label15 = new Label();
            nudEffectivityYear = new NumericUpDown();
            label35 = new Label();
            txtTotalAssessedValue = new TextBox();
            panel12 = new Panel();
            dgPropertyAssessment = new DataGridView();
            tabPageStructuralMaterials = new TabPage();
            flowLayoutPanel1 = new FlowLayoutPanel();
            tabPagePreviousAssessment = new TabPage();
            ucPreviousAssessment1 = new ucPreviousAssessment();
            tabPageMemorandaAndSignatories = new TabPage();
            groupBox3 = new GroupBox();
            panel3 = new Panel();
            txtMemoranda = new TextBox();
            groupBox4 = new GroupBox();
            panel4 = new Panel();
            label29 = new Label();
            cmbAppraisedBy = new ComboBox();
            dtpAppraisedBy = new DateTimePicker();
            label30 = new Label();
            cmbRecommendingApproval = new ComboBox();
            dtpRecomApprovalBy = new DateTimePicker();
            label31 = new Label();
            cmbApprovedBy = new ComboBox();
            dtpApprovedBy = new DateTimePicker();
            openFileDialog1 = new OpenFileDialog();
            errorProvider1 = new ErrorProvider(components);
            errorProviderPreviousAssessment = new ErrorProvider(components);
            tabControl1.SuspendLayout();
            tabPageOwner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer3).BeginInit();
            splitContainer3.Panel1.SuspendLayout();
            splitContainer3.Panel2.SuspendLayout();
            splitContainer3.SuspendLayout();
            groupBox2.SuspendLayout();
            panel15.SuspendLayout();
            groupBox1.SuspendLayout();
            panel16.SuspendLayout();
            tabPagePropertyDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            groupBoxPropertyDetails.SuspendLayout();
            panel1.SuspendLayout();
            panel9.SuspendLayout();
            groupBox5.SuspendLayout();
            panel8.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            tabPageLandRef.SuspendLayout();
            groupBox6.SuspendLayout();
            panel2.SuspendLayout();
            tabPageBuildingDetails.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            gbBuildingDetails.SuspendLayout();
            panel5.SuspendLayout();
            panel10.SuspendLayout();
            gbAdditionalItems.SuspendLayout();
            panel6.SuspendLayout();
            panel11.SuspendLayout();
            gbPropertyAssessment.SuspendLayout();
            panel7.SuspendLayout();
            panel12.SuspendLayout();
            tabPageStructuralMaterials.SuspendLayout();
            tabPagePreviousAssessment.SuspendLayout();
            tabPageMemorandaAndSignatories.SuspendLayout();
            groupBox3.SuspendLayout();
            panel3.SuspendLayout();
            groupBox4.SuspendLayout();
            panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgBuildingDetails).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgAdditionalItems).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudEffectivityYear).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgPropertyAssessment).BeginInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)errorProviderPreviousAssessment).BeginInit();
            SuspendLayout();
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPageOwner);
            tabControl1.Controls.Add(tabPagePropertyDetails);
            tabControl1.Controls.Add(tabPageLandRef);
            tabControl1.Controls.Add(tabPageBuildingDetails);
            tabControl1.Controls.Add(tabPageStructuralMaterials);
            tabControl1.Controls.Add(tabPagePreviousAssessment);
            tabControl1.Controls.Add(tabPageMemorandaAndSignatories);
            tabControl1.Dock = DockStyle.Fill;
            tabControl1.Location = new Point(0, 0);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(1183, 600);
            tabControl1.TabIndex = 1;
            // 
            // tabPageOwner
            // 
            tabPageOwner.Controls.Add(splitContainer3);
            tabPageOwner.Location = new Point(4, 24);
            tabPageOwner.Name = "tabPageOwner";
            tabPageOwner.Padding = new Padding(4);
            tabPageOwner.Size = new Size(1175, 572);
            tabPageOwner.TabIndex = 2;
            tabPageOwner.Text = "Owner / Administrator";
            tabPageOwner.UseVisualStyleBackColor = true;
            // 
            // splitContainer3
            // 
            splitContainer3.Panel1.Controls.Add(groupBox2);
            splitContainer3.Panel2.Controls.Add(groupBox1);
            splitContainer3.Dock = DockStyle.Fill;
            splitContainer3.Location = new Point(4, 4);
            splitContainer3.Name = "splitContainer3";
            splitContainer3.Size = new Size(1167, 564);
            splitContainer3.SplitterDistance = 583;
            splitContainer3.TabIndex = 3;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(panel15);
            groupBox2.Dock = DockStyle.Fill;
            groupBox2.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            groupBox2.Name = "groupBox2";
            groupBox2.Padding = new Padding(6);
            groupBox2.TabIndex = 4;
            groupBox2.TabStop = false;
            groupBox2.Text = "Owner";
            // 
            // panel15
            // 
            panel15.Controls.Add(btnOwnerAdd);
            panel15.Controls.Add(btnOwnerSearch);
            panel15.Controls.Add(txtOwnerName);
            panel15.Controls.Add(label1);
            panel15.Controls.Add(label3);
            panel15.Controls.Add(txtOwnerAddress);
            panel15.Controls.Add(label4);
            panel15.Controls.Add(txtOwnerContact);
            panel15.Controls.Add(label5);
            panel15.Controls.Add(txtOwnerTIN);
            panel15.Dock = DockStyle.Fill;
            panel15.Font = new Font("Segoe UI", 9F, FontStyle.Regular);
            panel15.Name = "panel15";
            panel15.TabIndex = 5;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(10, 14);
            label1.Name = "label1";
            label1.Text = "Name";
            // 
            // txtOwnerName
            // 
            txtOwnerName.Location = new Point(110, 10);
            txtOwnerName.Name = "txtOwnerName";
            txtOwnerName.ReadOnly = true;
            txtOwnerName.Size = new Size(360, 23);
            txtOwnerName.TabIndex = 6;
            txtOwnerName.Tag = "";
            txtOwnerName.Validating += txtOwnerName_Validating;
            txtOwnerName.Validated += txtOwnerName_Validated;
            // 
            // btnOwnerSearch
            // 
            btnOwnerSearch.Image = Properties.Resources.find14;
            btnOwnerSearch.Location = new Point(474, 9);
            btnOwnerSearch.Name = "btnOwnerSearch";
            btnOwnerSearch.Size = new Size(28, 25);
            btnOwnerSearch.TabIndex = 7;
            btnOwnerSearch.Text = "...";
            btnOwnerSearch.UseVisualStyleBackColor = true;
            btnOwnerSearch.Click += btnOwnerSearch_Click;
            // 
            // btnOwnerAdd
            // 
            btnOwnerAdd.Image = Properties.Resources.add24;
            btnOwnerAdd.Location = new Point(506, 9);
            btnOwnerAdd.Name = "btnOwnerAdd";
            btnOwnerAdd.Size = new Size(28, 25);
            btnOwnerAdd.TabIndex = 8;
            btnOwnerAdd.Text = "+";
            btnOwnerAdd.UseVisualStyleBackColor = true;
            btnOwnerAdd.Click += btnOwnerAdd_Click;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(10, 48);
            label3.Name = "label3";
            label3.Text = "Address";
            // 
            // txtOwnerAddress
            // 
            txtOwnerAddress.Location = new Point(110, 44);
            txtOwnerAddress.Name = "txtOwnerAddress";
            txtOwnerAddress.ReadOnly = true;
            txtOwnerAddress.Size = new Size(424, 23);
            txtOwnerAddress.TabIndex = 9;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(10, 82);
            label4.Name = "label4";
            label4.Text = "Contact No.";
            // 
            // txtOwnerContact
            // 
            txtOwnerContact.Location = new Point(110, 78);
            txtOwnerContact.Name = "txtOwnerContact";
            txtOwnerContact.ReadOnly = true;
            txtOwnerContact.Size = new Size(424, 23);
            txtOwnerContact.TabIndex = 10;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(10, 116);
            label5.Name = "label5";
            label5.Text = "TIN";
            // 
            // txtOwnerTIN
            // 
            txtOwnerTIN.Location = new Point(110, 112);
            txtOwnerTIN.Name = "txtOwnerTIN";
            txtOwnerTIN.ReadOnly = true;
            txtOwnerTIN.Size = new Size(424, 23);
            txtOwnerTIN.TabIndex = 11;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(panel16);
            groupBox1.Dock = DockStyle.Fill;
            groupBox1.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new Padding(6);
            groupBox1.TabIndex = 12;
            groupBox1.TabStop = false;
            groupBox1.Text = "Administrator / Beneficial User";
            // 
            // panel16
            // 
            panel16.Controls.Add(txtAdminName);
            panel16.Controls.Add(label9);
            panel16.Controls.Add(label8);
            panel16.Controls.Add(txtAdminAddress);
            panel16.Controls.Add(label7);
            panel16.Controls.Add(txtAdminContact);
            panel16.Controls.Add(label6);
            panel16.Controls.Add(txtAdminTIN);
            panel16.Dock = DockStyle.Fill;
            panel16.Font = new Font("Segoe UI", 9F, FontStyle.Regular);
            panel16.Name = "panel16";
            panel16.TabIndex = 13;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(10, 14);
            label9.Name = "label9";
            label9.Text = "Name";
            // 
            // txtAdminName
            // 
            txtAdminName.Location = new Point(110, 10);
            txtAdminName.Name = "txtAdminName";
            txtAdminName.Size = new Size(424, 23);
            txtAdminName.TabIndex = 14;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(10, 48);
            label8.Name = "label8";
            label8.Text = "Address";
            // 
            // txtAdminAddress
            // 
            txtAdminAddress.Location = new Point(110, 44);
            txtAdminAddress.Name = "txtAdminAddress";
            txtAdminAddress.Size = new Size(424, 23);
            txtAdminAddress.TabIndex = 15;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(10, 82);
            label7.Name = "label7";
            label7.Text = "Contact No.";
            // 
            // txtAdminContact
            // 
            txtAdminContact.Location = new Point(110, 78);
            txtAdminContact.Name = "txtAdminContact";
            txtAdminContact.Size = new Size(424, 23);
            txtAdminContact.TabIndex = 16;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(10, 116);
            label6.Name = "label6";
            label6.Text = "TIN";
            // 
            // txtAdminTIN
            // 
            txtAdminTIN.Location = new Point(110, 112);
            txtAdminTIN.Name = "txtAdminTIN";
            txtAdminTIN.Size = new Size(424, 23);
            txtAdminTIN.TabIndex = 17;
            // 
            // tabPagePropertyDetails
            // 
            tabPagePropertyDetails.Controls.Add(splitContainer1);
            tabPagePropertyDetails.Location = new Point(4, 24);
            tabPagePropertyDetails.Name = "tabPagePropertyDetails";
            tabPagePropertyDetails.Padding = new Padding(4);
            tabPagePropertyDetails.Size = new Size(1175, 572);
            tabPagePropertyDetails.TabIndex = 18;
            tabPagePropertyDetails.Text = "Property Details";
            tabPagePropertyDetails.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            splitContainer1.Panel1.Controls.Add(groupBoxPropertyDetails);
            splitContainer1.Panel2.Controls.Add(groupBox5);
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.Location = new Point(4, 4);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Size = new Size(1167, 564);
            splitContainer1.SplitterDistance = 700;
            splitContainer1.TabIndex = 19;
            // 
            // groupBoxPropertyDetails
            // 
            groupBoxPropertyDetails.Controls.Add(panel1);
            groupBoxPropertyDetails.Dock = DockStyle.Fill;
            groupBoxPropertyDetails.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            groupBoxPropertyDetails.Name = "groupBoxPropertyDetails";
            groupBoxPropertyDetails.Padding = new Padding(6);
            groupBoxPropertyDetails.TabIndex = 20;
            groupBoxPropertyDetails.TabStop = false;
            groupBoxPropertyDetails.Text = "Property Details";
            // 
            // panel1
            // 
            panel1.Controls.Add(lblTransactionCode);
            panel1.Controls.Add(cmbTransactionCode);
            panel1.Controls.Add(label11);
            panel1.Controls.Add(txtARPNo1st);
            panel1.Controls.Add(txtARPNoSeries);
            panel1.Controls.Add(label39);
            panel1.Controls.Add(txtArpNoExtension);
            panel1.Controls.Add(label17);
            panel1.Controls.Add(txtPINGeneratedSeries);
            panel1.Controls.Add(label25);
            panel1.Controls.Add(txtPINSection);
            panel1.Controls.Add(label16);
            panel1.Controls.Add(txtPINLot);
            panel1.Controls.Add(label26);
            panel1.Controls.Add(txtBuildingPin);
            panel1.Controls.Add(label36);
            panel1.Controls.Add(label49);
            panel1.Controls.Add(dtpDateOfEntry);
            panel1.Controls.Add(label2);
            panel1.Controls.Add(panel9);
            panel1.Controls.Add(label24);
            panel1.Controls.Add(txtStreet);
            panel1.Controls.Add(label23);
            panel1.Controls.Add(cmbBarangay);
            panel1.Controls.Add(label53);
            panel1.Controls.Add(txtPermitNo);
            panel1.Controls.Add(label52);
            panel1.Controls.Add(chkDatePermitIssued);
            panel1.Controls.Add(dtpPermitIssuedDate);
            panel1.Controls.Add(label56);
            panel1.Controls.Add(txtCondoCertTitle);
            panel1.Controls.Add(label55);
            panel1.Controls.Add(chkDateCompletion);
            panel1.Controls.Add(dtpCertCompletion);
            panel1.Controls.Add(label54);
            panel1.Controls.Add(chkDateOccupancy);
            panel1.Controls.Add(dtpCertOccupancy);
            panel1.Dock = DockStyle.Fill;
            panel1.Font = new Font("Segoe UI", 9F, FontStyle.Regular);
            panel1.Name = "panel1";
            panel1.TabIndex = 21;
            // 
            // lblTransactionCode
            // 
            lblTransactionCode.AutoSize = true;
            lblTransactionCode.Location = new Point(10, 14);
            lblTransactionCode.Name = "lblTransactionCode";
            lblTransactionCode.Text = "Transaction Code";
            // 
            // cmbTransactionCode
            // 
            cmbTransactionCode.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbTransactionCode.FormattingEnabled = true;
            cmbTransactionCode.Location = new Point(160, 10);
            cmbTransactionCode.Name = "cmbTransactionCode";
            cmbTransactionCode.Size = new Size(360, 23);
            cmbTransactionCode.TabIndex = 22;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new Point(10, 48);
            label11.Name = "label11";
            label11.Text = "ARP No.";
            // 
            // txtARPNo1st
            // 
            txtARPNo1st.Location = new Point(160, 44);
            txtARPNo1st.Mask = "00-000";
            txtARPNo1st.Name = "txtARPNo1st";
            txtARPNo1st.ReadOnly = true;
            txtARPNo1st.Size = new Size(80, 23);
            txtARPNo1st.TabIndex = 23;
            // 
            // txtARPNoSeries
            // 
            txtARPNoSeries.Location = new Point(244, 44);
            txtARPNoSeries.Mask = "00000";
            txtARPNoSeries.Name = "txtARPNoSeries";
            txtARPNoSeries.Size = new Size(60, 23);
            txtARPNoSeries.TabIndex = 24;
            txtARPNoSeries.Validating += txtARPNoSeries_Validating;
            txtARPNoSeries.Validated += txtARPNoSeries_Validated;
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.Location = new Point(306, 48);
            label39.Name = "label39";
            label39.Text = "-";
            // 
            // txtArpNoExtension
            // 
            txtArpNoExtension.Location = new Point(320, 44);
            txtArpNoExtension.Name = "txtArpNoExtension";
            txtArpNoExtension.Size = new Size(50, 23);
            txtArpNoExtension.TabIndex = 25;
            txtArpNoExtension.Validating += txtArpNoExtension_Validating;
            txtArpNoExtension.Validated += txtArpNoExtension_Validated;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new Point(10, 82);
            label17.Name = "label17";
            label17.Text = "PIN";
            // 
            // txtPINGeneratedSeries
            // 
            txtPINGeneratedSeries.Location = new Point(160, 78);
            txtPINGeneratedSeries.Name = "txtPINGeneratedSeries";
            txtPINGeneratedSeries.ReadOnly = true;
            txtPINGeneratedSeries.Size = new Size(80, 23);
            txtPINGeneratedSeries.TabIndex = 26;
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Location = new Point(242, 82);
            label25.Name = "label25";
            label25.Text = "-";
            // 
            // txtPINSection
            // 
            txtPINSection.Location = new Point(256, 78);
            txtPINSection.MaxLength = 3;
            txtPINSection.Name = "txtPINSection";
            txtPINSection.Size = new Size(45, 23);
            txtPINSection.TabIndex = 27;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new Point(303, 82);
            label16.Name = "label16";
            label16.Text = "-";
            // 
            // txtPINLot
            // 
            txtPINLot.Location = new Point(317, 78);
            txtPINLot.MaxLength = 3;
            txtPINLot.Name = "txtPINLot";
            txtPINLot.Size = new Size(45, 23);
            txtPINLot.TabIndex = 28;
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Location = new Point(364, 82);
            label26.Name = "label26";
            label26.Text = "-";
            // 
            // txtBuildingPin
            // 
            txtBuildingPin.Location = new Point(378, 78);
            txtBuildingPin.MaxLength = 4;
            txtBuildingPin.Name = "txtBuildingPin";
            txtBuildingPin.Size = new Size(60, 23);
            txtBuildingPin.TabIndex = 29;
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Location = new Point(444, 82);
            label36.Name = "label36";
            label36.Text = "(section - lot - building no.)";
            // 
            // label49
            // 
            label49.AutoSize = true;
            label49.Location = new Point(10, 116);
            label49.Name = "label49";
            label49.Text = "Date of Entry";
            // 
            // dtpDateOfEntry
            // 
            dtpDateOfEntry.Format = DateTimePickerFormat.Short;
            dtpDateOfEntry.Location = new Point(160, 112);
            dtpDateOfEntry.Name = "dtpDateOfEntry";
            dtpDateOfEntry.Size = new Size(200, 23);
            dtpDateOfEntry.TabIndex = 30;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(10, 150);
            label2.Name = "label2";
            label2.Text = "Cancelled";
            // 
            // panel9
            // 
            panel9.Controls.Add(radCancelledNo);
            panel9.Controls.Add(radCancelledYes);
            panel9.Location = new Point(160, 144);
            panel9.Name = "panel9";
            panel9.Size = new Size(200, 28);
            panel9.TabIndex = 31;
            // 
            // radCancelledNo
            // 
            radCancelledNo.AutoSize = true;
            radCancelledNo.Checked = true;
            radCancelledNo.Location = new Point(0, 4);
            radCancelledNo.Name = "radCancelledNo";
            radCancelledNo.Size = new Size(60, 19);
            radCancelledNo.TabIndex = 32;
            radCancelledNo.TabStop = true;
            radCancelledNo.Text = "No";
            radCancelledNo.UseVisualStyleBackColor = true;
            // 
            // radCancelledYes
            // 
            radCancelledYes.AutoSize = true;
            radCancelledYes.Location = new Point(70, 4);
            radCancelledYes.Name = "radCancelledYes";
            radCancelledYes.Size = new Size(60, 19);
            radCancelledYes.TabIndex = 33;
            radCancelledYes.TabStop = true;
            radCancelledYes.Text = "Yes";
            radCancelledYes.UseVisualStyleBackColor = true;
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Location = new Point(10, 184);
            label24.Name = "label24";
            label24.Text = "Street";
            // 
            // txtStreet
            // 
            txtStreet.Location = new Point(160, 180);
            txtStreet.Name = "txtStreet";
            txtStreet.Size = new Size(360, 23);
            txtStreet.TabIndex = 34;
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Location = new Point(10, 218);
            label23.Name = "label23";
            label23.Text = "Barangay";
            // 
            // cmbBarangay
            // 
            cmbBarangay.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbBarangay.FormattingEnabled = true;
            cmbBarangay.Location = new Point(160, 214);
            cmbBarangay.Name = "cmbBarangay";
            cmbBarangay.Size = new Size(360, 23);
            cmbBarangay.TabIndex = 35;
            cmbBarangay.SelectionChangeCommitted += cmbBarangay_SelectionChangeCommitted;
            // 
            // label53
            // 
            label53.AutoSize = true;
            label53.Location = new Point(10, 252);
            label53.Name = "label53";
            label53.Text = "Building Permit No.";
            // 
            // txtPermitNo
            // 
            txtPermitNo.Location = new Point(160, 248);
            txtPermitNo.Name = "txtPermitNo";
            txtPermitNo.Size = new Size(200, 23);
            txtPermitNo.TabIndex = 36;
            // 
            // label52
            // 
            label52.AutoSize = true;
            label52.Location = new Point(10, 286);
            label52.Name = "label52";
            label52.Text = "Permit Date Issued";
            // 
            // chkDatePermitIssued
            // 
            chkDatePermitIssued.AutoSize = true;
            chkDatePermitIssued.Location = new Point(160, 290);
            chkDatePermitIssued.Name = "chkDatePermitIssued";
            chkDatePermitIssued.Size = new Size(15, 14);
            chkDatePermitIssued.TabIndex = 37;
            chkDatePermitIssued.UseVisualStyleBackColor = true;
            chkDatePermitIssued.CheckedChanged += chkDatePermitIssued_CheckedChanged;
            // 
            // dtpPermitIssuedDate
            // 
            dtpPermitIssuedDate.Enabled = false;
            dtpPermitIssuedDate.Format = DateTimePickerFormat.Short;
            dtpPermitIssuedDate.Location = new Point(182, 282);
            dtpPermitIssuedDate.Name = "dtpPermitIssuedDate";
            dtpPermitIssuedDate.Size = new Size(178, 23);
            dtpPermitIssuedDate.TabIndex = 38;
            // 
            // label56
            // 
            label56.AutoSize = true;
            label56.Location = new Point(10, 320);
            label56.Name = "label56";
            label56.Text = "Condominium Cert. of Title";
            // 
            // txtCondoCertTitle
            // 
            txtCondoCertTitle.Location = new Point(160, 316);
            txtCondoCertTitle.Name = "txtCondoCertTitle";
            txtCondoCertTitle.Size = new Size(360, 23);
            txtCondoCertTitle.TabIndex = 39;
            // 
            // label55
            // 
            label55.AutoSize = true;
            label55.Location = new Point(10, 354);
            label55.Name = "label55";
            label55.Text = "Cert. of Completion Issued";
            // 
            // chkDateCompletion
            // 
            chkDateCompletion.AutoSize = true;
            chkDateCompletion.Location = new Point(160, 358);
            chkDateCompletion.Name = "chkDateCompletion";
            chkDateCompletion.Size = new Size(15, 14);
            chkDateCompletion.TabIndex = 40;
            chkDateCompletion.UseVisualStyleBackColor = true;
            chkDateCompletion.CheckedChanged += chkDateCompletion_CheckedChanged;
            // 
            // dtpCertCompletion
            // 
            dtpCertCompletion.Enabled = false;
            dtpCertCompletion.Format = DateTimePickerFormat.Short;
            dtpCertCompletion.Location = new Point(182, 350);
            dtpCertCompletion.Name = "dtpCertCompletion";
            dtpCertCompletion.Size = new Size(178, 23);
            dtpCertCompletion.TabIndex = 41;
            // 
            // label54
            // 
            label54.AutoSize = true;
            label54.Location = new Point(10, 388);
            label54.Name = "label54";
            label54.Text = "Cert. of Occupancy Issued";
            // 
            // chkDateOccupancy
            // 
            chkDateOccupancy.AutoSize = true;
            chkDateOccupancy.Location = new Point(160, 392);
            chkDateOccupancy.Name = "chkDateOccupancy";
            chkDateOccupancy.Size = new Size(15, 14);
            chkDateOccupancy.TabIndex = 42;
            chkDateOccupancy.UseVisualStyleBackColor = true;
            chkDateOccupancy.CheckedChanged += chkDateOccupancy_CheckedChanged;
            // 
            // dtpCertOccupancy
            // 
            dtpCertOccupancy.Enabled = false;
            dtpCertOccupancy.Format = DateTimePickerFormat.Short;
            dtpCertOccupancy.Location = new Point(182, 384);
            dtpCertOccupancy.Name = "dtpCertOccupancy";
            dtpCertOccupancy.Size = new Size(178, 23);
            dtpCertOccupancy.TabIndex = 43;
            // 
            // groupBox5
            // 
            groupBox5.Controls.Add(panel8);
            groupBox5.Dock = DockStyle.Fill;
            groupBox5.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            groupBox5.Name = "groupBox5";
            groupBox5.Padding = new Padding(6);
            groupBox5.TabIndex = 44;
            groupBox5.TabStop = false;
            groupBox5.Text = "Floor Plan";
            // 
            // panel8
            // 
            panel8.Controls.Add(pictureBox1);
            panel8.Controls.Add(flowLayoutPanel2);
            panel8.Dock = DockStyle.Fill;
            panel8.Font = new Font("Segoe UI", 9F, FontStyle.Regular);
            panel8.Name = "panel8";
            panel8.TabIndex = 45;
            // 
            // pictureBox1
            // 
            pictureBox1.BorderStyle = BorderStyle.FixedSingle;
            pictureBox1.Dock = DockStyle.Fill;
            pictureBox1.Name = "pictureBox1";
            pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox1.TabIndex = 46;
            pictureBox1.TabStop = false;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Controls.Add(btnBrowseFloorPlan);
            flowLayoutPanel2.Controls.Add(linkClearFloorPlan);
            flowLayoutPanel2.Dock = DockStyle.Bottom;
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new Size(445, 32);
            flowLayoutPanel2.TabIndex = 47;
            // 
            // btnBrowseFloorPlan
            // 
            btnBrowseFloorPlan.Location = new Point(3, 3);
            btnBrowseFloorPlan.Name = "btnBrowseFloorPlan";
            btnBrowseFloorPlan.Size = new Size(90, 25);
            btnBrowseFloorPlan.TabIndex = 48;
            btnBrowseFloorPlan.Text = "Browse...";
            btnBrowseFloorPlan.UseVisualStyleBackColor = true;
            btnBrowseFloorPlan.Click += btnBrowseFloorPlan_Click;
            // 
            // linkClearFloorPlan
            // 
            linkClearFloorPlan.AutoSize = true;
            linkClearFloorPlan.Margin = new Padding(6, 8, 3, 0);
            linkClearFloorPlan.Name = "linkClearFloorPlan";
            linkClearFloorPlan.TabIndex = 49;
            linkClearFloorPlan.TabStop = true;
            linkClearFloorPlan.Text = "Clear";
            linkClearFloorPlan.LinkClicked += linkClearFloorPlan_LinkClicked;
            // 
            // tabPageLandRef
            // 
            tabPageLandRef.Controls.Add(groupBox6);
            tabPageLandRef.Location = new Point(4, 24);
            tabPageLandRef.Name = "tabPageLandRef";
            tabPageLandRef.Padding = new Padding(4);
            tabPageLandRef.Size = new Size(1175, 572);
            tabPageLandRef.TabIndex = 50;
            tabPageLandRef.Text = "Land Reference";
            tabPageLandRef.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            groupBox6.Controls.Add(panel2);
            groupBox6.Dock = DockStyle.Fill;
            groupBox6.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            groupBox6.Name = "groupBox6";
            groupBox6.Padding = new Padding(6);
            groupBox6.TabIndex = 51;
            groupBox6.TabStop = false;
            groupBox6.Text = "Land Reference";
            // 
            // panel2
            // 
            panel2.Controls.Add(label18);
            panel2.Controls.Add(txtLandReferenceOwner);
            panel2.Controls.Add(btnLandReference);
            panel2.Controls.Add(label19);
            panel2.Controls.Add(txtLandReferenceARP);
            panel2.Controls.Add(label20);
            panel2.Controls.Add(txtLandReferenceTitle);
            panel2.Controls.Add(label21);
            panel2.Controls.Add(txtLandReferenceSurvey);
            panel2.Controls.Add(label22);
            panel2.Controls.Add(txtLandReferenceLot);
            panel2.Controls.Add(label12);
            panel2.Controls.Add(txtLandReferenceBlock);
            panel2.Controls.Add(label13);
            panel2.Controls.Add(txtLandReferenceArea);
            panel2.Dock = DockStyle.Fill;
            panel2.Font = new Font("Segoe UI", 9F, FontStyle.Regular);
            panel2.Name = "panel2";
            panel2.TabIndex = 52;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new Point(10, 14);
            label18.Name = "label18";
            label18.Text = "Land Owner";
            // 
            // txtLandReferenceOwner
            // 
            txtLandReferenceOwner.Location = new Point(130, 10);
            txtLandReferenceOwner.Name = "txtLandReferenceOwner";
            txtLandReferenceOwner.ReadOnly = true;
            txtLandReferenceOwner.Size = new Size(360, 23);
            txtLandReferenceOwner.TabIndex = 53;
            // 
            // btnLandReference
            // 
            btnLandReference.Image = Properties.Resources.find14;
            btnLandReference.Location = new Point(494, 9);
            btnLandReference.Name = "btnLandReference";
            btnLandReference.Size = new Size(28, 25);
            btnLandReference.TabIndex = 54;
            btnLandReference.UseVisualStyleBackColor = true;
            btnLandReference.Click += btnLandReference_Click;
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new Point(10, 48);
            label19.Name = "label19";
            label19.Text = "ARP No.";
            // 
            // txtLandReferenceARP
            // 
            txtLandReferenceARP.Location = new Point(130, 44);
            txtLandReferenceARP.Name = "txtLandReferenceARP";
            txtLandReferenceARP.ReadOnly = true;
            txtLandReferenceARP.Size = new Size(200, 23);
            txtLandReferenceARP.TabIndex = 55;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new Point(10, 82);
            label20.Name = "label20";
            label20.Text = "OCT/TCT/CLOA No.";
            // 
            // txtLandReferenceTitle
            // 
            txtLandReferenceTitle.Location = new Point(130, 78);
            txtLandReferenceTitle.Name = "txtLandReferenceTitle";
            txtLandReferenceTitle.ReadOnly = true;
            txtLandReferenceTitle.Size = new Size(200, 23);
            txtLandReferenceTitle.TabIndex = 56;
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Location = new Point(10, 116);
            label21.Name = "label21";
            label21.Text = "Survey No.";
            // 
            // txtLandReferenceSurvey
            // 
            txtLandReferenceSurvey.Location = new Point(130, 112);
            txtLandReferenceSurvey.Name = "txtLandReferenceSurvey";
            txtLandReferenceSurvey.ReadOnly = true;
            txtLandReferenceSurvey.Size = new Size(200, 23);
            txtLandReferenceSurvey.TabIndex = 57;
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Location = new Point(10, 150);
            label22.Name = "label22";
            label22.Text = "Lot No.";
            // 
            // txtLandReferenceLot
            // 
            txtLandReferenceLot.Location = new Point(130, 146);
            txtLandReferenceLot.Name = "txtLandReferenceLot";
            txtLandReferenceLot.ReadOnly = true;
            txtLandReferenceLot.Size = new Size(200, 23);
            txtLandReferenceLot.TabIndex = 58;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new Point(10, 184);
            label12.Name = "label12";
            label12.Text = "Block No.";
            // 
            // txtLandReferenceBlock
            // 
            txtLandReferenceBlock.Location = new Point(130, 180);
            txtLandReferenceBlock.Name = "txtLandReferenceBlock";
            txtLandReferenceBlock.ReadOnly = true;
            txtLandReferenceBlock.Size = new Size(200, 23);
            txtLandReferenceBlock.TabIndex = 59;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new Point(10, 218);
            label13.Name = "label13";
            label13.Text = "Area (sqm)";
            // 
            // txtLandReferenceArea
            // 
            txtLandReferenceArea.Location = new Point(130, 214);
            txtLandReferenceArea.Name = "txtLandReferenceArea";
            txtLandReferenceArea.ReadOnly = true;
            txtLandReferenceArea.Size = new Size(200, 23);
            txtLandReferenceArea.TabIndex = 60;
            // 
            // tabPageBuildingDetails
            // 
            tabPageBuildingDetails.Controls.Add(tableLayoutPanel1);
            tabPageBuildingDetails.Location = new Point(4, 24);
            tabPageBuildingDetails.Name = "tabPageBuildingDetails";
            tabPageBuildingDetails.Padding = new Padding(4);
            tabPageBuildingDetails.Size = new Size(1175, 572);
            tabPageBuildingDetails.TabIndex = 61;
            tabPageBuildingDetails.Text = "Building Details / Assessment";
            tabPageBuildingDetails.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(gbBuildingDetails, 0, 0);
            tableLayoutPanel1.Controls.Add(gbAdditionalItems, 0, 1);
            tableLayoutPanel1.Controls.Add(gbPropertyAssessment, 0, 2);
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 36F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 32F));
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(4, 4);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.Size = new Size(1167, 564);
            tableLayoutPanel1.TabIndex = 62;
            // 
            // gbBuildingDetails
            // 
            gbBuildingDetails.Controls.Add(panel10);
            gbBuildingDetails.Controls.Add(panel5);
            gbBuildingDetails.Dock = DockStyle.Fill;
            gbBuildingDetails.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            gbBuildingDetails.Name = "gbBuildingDetails";
            gbBuildingDetails.Padding = new Padding(6);
            gbBuildingDetails.TabIndex = 63;
            gbBuildingDetails.TabStop = false;
            gbBuildingDetails.Text = "Building Details";
            // 
            // panel5
            // 
            panel5.Controls.Add(btnBuildingDetailsAdd);
            panel5.Controls.Add(btnBuildingDetailsEdit);
            panel5.Controls.Add(btnBuildingDetailsDelete);
            panel5.Controls.Add(label37);
            panel5.Controls.Add(txtTotalAreaBuildingDetails);
            panel5.Controls.Add(label38);
            panel5.Controls.Add(txtBuildingDetailsTotalMV);
            panel5.Dock = DockStyle.Top;
            panel5.Font = new Font("Segoe UI", 9F, FontStyle.Regular);
            panel5.Name = "panel5";
            panel5.Size = new Size(1149, 32);
            panel5.TabIndex = 64;
            // 
            // btnBuildingDetailsAdd
            // 
            btnBuildingDetailsAdd.Location = new Point(0, 3);
            btnBuildingDetailsAdd.Name = "btnBuildingDetailsAdd";
            btnBuildingDetailsAdd.Size = new Size(75, 25);
            btnBuildingDetailsAdd.TabIndex = 65;
            btnBuildingDetailsAdd.Text = "Add...";
            btnBuildingDetailsAdd.UseVisualStyleBackColor = true;
            btnBuildingDetailsAdd.Click += btnBuildingDetailsAdd_Click;
            // 
            // btnBuildingDetailsEdit
            // 
            btnBuildingDetailsEdit.Location = new Point(79, 3);
            btnBuildingDetailsEdit.Name = "btnBuildingDetailsEdit";
            btnBuildingDetailsEdit.Size = new Size(75, 25);
            btnBuildingDetailsEdit.TabIndex = 66;
            btnBuildingDetailsEdit.Text = "Edit...";
            btnBuildingDetailsEdit.UseVisualStyleBackColor = true;
            btnBuildingDetailsEdit.Click += btnBuildingDetailsEdit_Click;
            // 
            // btnBuildingDetailsDelete
            // 
            btnBuildingDetailsDelete.Location = new Point(158, 3);
            btnBuildingDetailsDelete.Name = "btnBuildingDetailsDelete";
            btnBuildingDetailsDelete.Size = new Size(75, 25);
            btnBuildingDetailsDelete.TabIndex = 67;
            btnBuildingDetailsDelete.Text = "Delete";
            btnBuildingDetailsDelete.UseVisualStyleBackColor = true;
            btnBuildingDetailsDelete.Click += btnBuildingDetailsDelete_Click;
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.Location = new Point(560, 8);
            label37.Name = "label37";
            label37.Text = "Total Area (sqm)";
            // 
            // txtTotalAreaBuildingDetails
            // 
            txtTotalAreaBuildingDetails.Location = new Point(670, 4);
            txtTotalAreaBuildingDetails.Name = "txtTotalAreaBuildingDetails";
            txtTotalAreaBuildingDetails.ReadOnly = true;
            txtTotalAreaBuildingDetails.Size = new Size(120, 23);
            txtTotalAreaBuildingDetails.TabIndex = 68;
            txtTotalAreaBuildingDetails.TextAlign = HorizontalAlignment.Right;
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.Location = new Point(820, 8);
            label38.Name = "label38";
            label38.Text = "Total Market Value";
            // 
            // txtBuildingDetailsTotalMV
            // 
            txtBuildingDetailsTotalMV.Location = new Point(940, 4);
            txtBuildingDetailsTotalMV.Name = "txtBuildingDetailsTotalMV";
            txtBuildingDetailsTotalMV.ReadOnly = true;
            txtBuildingDetailsTotalMV.Size = new Size(150, 23);
            txtBuildingDetailsTotalMV.TabIndex = 69;
            txtBuildingDetailsTotalMV.TextAlign = HorizontalAlignment.Right;
            // 
            // panel10
            // 
            panel10.Controls.Add(dgBuildingDetails);
            panel10.Dock = DockStyle.Fill;
            panel10.Name = "panel10";
            panel10.TabIndex = 70;
            // 
            // dgBuildingDetails
            // 
            dgBuildingDetails.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgBuildingDetails.Dock = DockStyle.Fill;
            dgBuildingDetails.Name = "dgBuildingDetails";
            dgBuildingDetails.TabIndex = 71;
            dgBuildingDetails.SelectionChanged += dgBuildingDetails_SelectionChanged;
            // 
            // gbAdditionalItems
            // 
            gbAdditionalItems.Controls.Add(panel11);
            gbAdditionalItems.Controls.Add(panel6);
            gbAdditionalItems.Dock = DockStyle.Fill;
            gbAdditionalItems.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            gbAdditionalItems.Name = "gbAdditionalItems";
            gbAdditionalItems.Padding = new Padding(6);
            gbAdditionalItems.TabIndex = 72;
            gbAdditionalItems.TabStop = false;
            gbAdditionalItems.Text = "Additional Items";
            // 
            // panel6
            // 
            panel6.Controls.Add(btnAdditionalItemsAdd);
            panel6.Controls.Add(btnAdditionalItemsEdit);
            panel6.Controls.Add(btnAdditionalItemsDelete);
            panel6.Controls.Add(label34);
            panel6.Controls.Add(txtTotalAreaSupplementaryStructures);
            panel6.Controls.Add(label33);
            panel6.Controls.Add(txtAdditionalItemsTotalMV);
            panel6.Dock = DockStyle.Top;
            panel6.Font = new Font("Segoe UI", 9F, FontStyle.Regular);
            panel6.Name = "panel6";
            panel6.Size = new Size(1149, 32);
            panel6.TabIndex = 73;
            // 
            // btnAdditionalItemsAdd
            // 
            btnAdditionalItemsAdd.Location = new Point(0, 3);
            btnAdditionalItemsAdd.Name = "btnAdditionalItemsAdd";
            btnAdditionalItemsAdd.Size = new Size(75, 25);
            btnAdditionalItemsAdd.TabIndex = 74;
            btnAdditionalItemsAdd.Text = "Add...";
            btnAdditionalItemsAdd.UseVisualStyleBackColor = true;
            btnAdditionalItemsAdd.Click += btnAdditionalItemsAdd_Click;
            // 
            // btnAdditionalItemsEdit
            // 
            btnAdditionalItemsEdit.Location = new Point(79, 3);
            btnAdditionalItemsEdit.Name = "btnAdditionalItemsEdit";
            btnAdditionalItemsEdit.Size = new Size(75, 25);
            btnAdditionalItemsEdit.TabIndex = 75;
            btnAdditionalItemsEdit.Text = "Edit...";
            btnAdditionalItemsEdit.UseVisualStyleBackColor = true;
            btnAdditionalItemsEdit.Click += btnAdditionalItemsEdit_Click;
            // 
            // btnAdditionalItemsDelete
            // 
            btnAdditionalItemsDelete.Location = new Point(158, 3);
            btnAdditionalItemsDelete.Name = "btnAdditionalItemsDelete";
            btnAdditionalItemsDelete.Size = new Size(75, 25);
            btnAdditionalItemsDelete.TabIndex = 76;
            btnAdditionalItemsDelete.Text = "Delete";
            btnAdditionalItemsDelete.UseVisualStyleBackColor = true;
            btnAdditionalItemsDelete.Click += btnAdditionalItemsDelete_Click;
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Location = new Point(560, 8);
            label34.Name = "label34";
            label34.Text = "Total Area (sqm)";
            // 
            // txtTotalAreaSupplementaryStructures
            // 
            txtTotalAreaSupplementaryStructures.Location = new Point(670, 4);
            txtTotalAreaSupplementaryStructures.Name = "txtTotalAreaSupplementaryStructures";
            txtTotalAreaSupplementaryStructures.ReadOnly = true;
            txtTotalAreaSupplementaryStructures.Size = new Size(120, 23);
            txtTotalAreaSupplementaryStructures.TabIndex = 77;
            txtTotalAreaSupplementaryStructures.TextAlign = HorizontalAlignment.Right;
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.Location = new Point(820, 8);
            label33.Name = "label33";
            label33.Text = "Total Market Value";
            // 
            // txtAdditionalItemsTotalMV
            // 
            txtAdditionalItemsTotalMV.Location = new Point(940, 4);
            txtAdditionalItemsTotalMV.Name = "txtAdditionalItemsTotalMV";
            txtAdditionalItemsTotalMV.ReadOnly = true;
            txtAdditionalItemsTotalMV.Size = new Size(150, 23);
            txtAdditionalItemsTotalMV.TabIndex = 78;
            txtAdditionalItemsTotalMV.TextAlign = HorizontalAlignment.Right;
            // 
            // panel11
            // 
            panel11.Controls.Add(dgAdditionalItems);
            panel11.Dock = DockStyle.Fill;
            panel11.Name = "panel11";
            panel11.TabIndex = 79;
            // 
            // dgAdditionalItems
            // 
            dgAdditionalItems.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgAdditionalItems.Dock = DockStyle.Fill;
            dgAdditionalItems.Name = "dgAdditionalItems";
            dgAdditionalItems.TabIndex = 80;
            dgAdditionalItems.SelectionChanged += dgAdditionalItems_SelectionChanged;
            // 
            // gbPropertyAssessment
            // 
            gbPropertyAssessment.Controls.Add(panel12);
            gbPropertyAssessment.Controls.Add(panel7);
            gbPropertyAssessment.Dock = DockStyle.Fill;
            gbPropertyAssessment.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            gbPropertyAssessment.Name = "gbPropertyAssessment";
            gbPropertyAssessment.Padding = new Padding(6);
            gbPropertyAssessment.TabIndex = 81;
            gbPropertyAssessment.TabStop = false;
            gbPropertyAssessment.Text = "Property Assessment";
            // 
            // panel7
            // 
            panel7.Controls.Add(radTaxable);
            panel7.Controls.Add(radExempt);
            panel7.Controls.Add(label14);
            panel7.Controls.Add(cmbEffectivityQuarter);
            panel7.Controls.Add(label15);
            panel7.Controls.Add(nudEffectivityYear);
            panel7.Controls.Add(label35);
            panel7.Controls.Add(txtTotalAssessedValue);
            panel7.Dock = DockStyle.Top;
            panel7.Font = new Font("Segoe UI", 9F, FontStyle.Regular);
            panel7.Name = "panel7";
            panel7.Size = new Size(1149, 32);
            panel7.TabIndex = 82;
            // 
            // radTaxable
            // 
            radTaxable.AutoSize = true;
            radTaxable.Checked = true;
            radTaxable.Location = new Point(0, 6);
            radTaxable.Name = "radTaxable";
            radTaxable.Size = new Size(60, 19);
            radTaxable.TabIndex = 83;
            radTaxable.TabStop = true;
            radTaxable.Text = "Taxable";
            radTaxable.UseVisualStyleBackColor = true;
            // 
            // radExempt
            // 
            radExempt.AutoSize = true;
            radExempt.Location = new Point(80, 6);
            radExempt.Name = "radExempt";
            radExempt.Size = new Size(60, 19);
            radExempt.TabIndex = 84;
            radExempt.TabStop = true;
            radExempt.Text = "Exempt";
            radExempt.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new Point(200, 8);
            label14.Name = "label14";
            label14.Text = "Effectivity: Quarter";
            // 
            // cmbEffectivityQuarter
            // 
            cmbEffectivityQuarter.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbEffectivityQuarter.FormattingEnabled = true;
            cmbEffectivityQuarter.Location = new Point(320, 4);
            cmbEffectivityQuarter.Name = "cmbEffectivityQuarter";
            cmbEffectivityQuarter.Size = new Size(110, 23);
            cmbEffectivityQuarter.TabIndex = 85;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new Point(442, 8);
            label15.Name = "label15";
            label15.Text = "Year";
            // 
            // nudEffectivityYear
            // 
            nudEffectivityYear.Location = new Point(476, 4);
            nudEffectivityYear.Maximum = new decimal(new int[] { 2100, 0, 0, 0 });
            nudEffectivityYear.Minimum = new decimal(new int[] { 1900, 0, 0, 0 });
            nudEffectivityYear.Name = "nudEffectivityYear";
            nudEffectivityYear.Size = new Size(70, 23);
            nudEffectivityYear.TabIndex = 86;
            nudEffectivityYear.Value = new decimal(new int[] { 2024, 0, 0, 0 });
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.Location = new Point(810, 8);
            label35.Name = "label35";
            label35.Text = "Total Assessed Value";
            // 
            // txtTotalAssessedValue
            // 
            txtTotalAssessedValue.Location = new Point(940, 4);
            txtTotalAssessedValue.Name = "txtTotalAssessedValue";
            txtTotalAssessedValue.ReadOnly = true;
            txtTotalAssessedValue.Size = new Size(150, 23);
            txtTotalAssessedValue.TabIndex = 87;
            txtTotalAssessedValue.TextAlign = HorizontalAlignment.Right;
            // 
            // panel12
            // 
            panel12.Controls.Add(dgPropertyAssessment);
            panel12.Dock = DockStyle.Fill;
            panel12.Name = "panel12";
            panel12.TabIndex = 88;
            // 
            // dgPropertyAssessment
            // 
            dgPropertyAssessment.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgPropertyAssessment.Dock = DockStyle.Fill;
            dgPropertyAssessment.Name = "dgPropertyAssessment";
            dgPropertyAssessment.TabIndex = 89;
            dgPropertyAssessment.Tag = "";
            dgPropertyAssessment.Validating += dgPropertyAssessment_Validating;
            dgPropertyAssessment.Validated += dgPropertyAssessment_Validated;
            // 
            // tabPageStructuralMaterials
            // 
            tabPageStructuralMaterials.Controls.Add(flowLayoutPanel1);
            tabPageStructuralMaterials.Location = new Point(4, 24);
            tabPageStructuralMaterials.Name = "tabPageStructuralMaterials";
            tabPageStructuralMaterials.Padding = new Padding(4);
            tabPageStructuralMaterials.Size = new Size(1175, 572);
            tabPageStructuralMaterials.TabIndex = 90;
            tabPageStructuralMaterials.Text = "Structural Materials";
            tabPageStructuralMaterials.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.AutoScroll = true;
            flowLayoutPanel1.Dock = DockStyle.Fill;
            flowLayoutPanel1.Location = new Point(4, 4);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new Size(1167, 564);
            flowLayoutPanel1.TabIndex = 91;
            // 
            // tabPagePreviousAssessment
            // 
            tabPagePreviousAssessment.Controls.Add(ucPreviousAssessment1);
            tabPagePreviousAssessment.Location = new Point(4, 24);
            tabPagePreviousAssessment.Name = "tabPagePreviousAssessment";
            tabPagePreviousAssessment.Padding = new Padding(4);
            tabPagePreviousAssessment.Size = new Size(1175, 572);
            tabPagePreviousAssessment.TabIndex = 92;
            tabPagePreviousAssessment.Text = "Previous Assessment";
            tabPagePreviousAssessment.UseVisualStyleBackColor = true;
            // 
            // ucPreviousAssessment1
            // 
            ucPreviousAssessment1.Dock = DockStyle.Fill;
            ucPreviousAssessment1.Location = new Point(4, 4);
            ucPreviousAssessment1.Name = "ucPreviousAssessment1";
            ucPreviousAssessment1.Size = new Size(1167, 564);
            ucPreviousAssessment1.TabIndex = 93;
            // 
            // tabPageMemorandaAndSignatories
            // 
            tabPageMemorandaAndSignatories.Controls.Add(groupBox4);
            tabPageMemorandaAndSignatories.Controls.Add(groupBox3);
            tabPageMemorandaAndSignatories.Location = new Point(4, 24);
            tabPageMemorandaAndSignatories.Name = "tabPageMemorandaAndSignatories";
            tabPageMemorandaAndSignatories.Padding = new Padding(4);
            tabPageMemorandaAndSignatories.Size = new Size(1175, 572);
            tabPageMemorandaAndSignatories.TabIndex = 94;
            tabPageMemorandaAndSignatories.Text = "Memoranda / Signatories";
            tabPageMemorandaAndSignatories.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(panel3);
            groupBox3.Dock = DockStyle.Top;
            groupBox3.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            groupBox3.Name = "groupBox3";
            groupBox3.Padding = new Padding(6);
            groupBox3.TabIndex = 95;
            groupBox3.TabStop = false;
            groupBox3.Text = "Memoranda";
            groupBox3.Size = new Size(1167, 200);
            // 
            // panel3
            // 
            panel3.Controls.Add(txtMemoranda);
            panel3.Dock = DockStyle.Fill;
            panel3.Font = new Font("Segoe UI", 9F, FontStyle.Regular);
            panel3.Name = "panel3";
            panel3.TabIndex = 96;
            // 
            // txtMemoranda
            // 
            txtMemoranda.Dock = DockStyle.Fill;
            txtMemoranda.Location = new Point(0, 0);
            txtMemoranda.Multiline = true;
            txtMemoranda.Name = "txtMemoranda";
            txtMemoranda.ScrollBars = ScrollBars.Vertical;
            txtMemoranda.TabIndex = 97;
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(panel4);
            groupBox4.Dock = DockStyle.Fill;
            groupBox4.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            groupBox4.Name = "groupBox4";
            groupBox4.Padding = new Padding(6);
            groupBox4.TabIndex = 98;
            groupBox4.TabStop = false;
            groupBox4.Text = "Signatories";
            // 
            // panel4
            // 
            panel4.Controls.Add(label29);
            panel4.Controls.Add(cmbAppraisedBy);
            panel4.Controls.Add(dtpAppraisedBy);
            panel4.Controls.Add(label30);
            panel4.Controls.Add(cmbRecommendingApproval);
            panel4.Controls.Add(dtpRecomApprovalBy);
            panel4.Controls.Add(label31);
            panel4.Controls.Add(cmbApprovedBy);
            panel4.Controls.Add(dtpApprovedBy);
            panel4.Dock = DockStyle.Fill;
            panel4.Font = new Font("Segoe UI", 9F, FontStyle.Regular);
            panel4.Name = "panel4";
            panel4.TabIndex = 99;
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Location = new Point(10, 14);
            label29.Name = "label29";
            label29.Text = "Appraised By";
            // 
            // cmbAppraisedBy
            // 
            cmbAppraisedBy.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbAppraisedBy.FormattingEnabled = true;
            cmbAppraisedBy.Location = new Point(170, 10);
            cmbAppraisedBy.Name = "cmbAppraisedBy";
            cmbAppraisedBy.Size = new Size(300, 23);
            cmbAppraisedBy.TabIndex = 100;
            // 
            // dtpAppraisedBy
            // 
            dtpAppraisedBy.Format = DateTimePickerFormat.Short;
            dtpAppraisedBy.Location = new Point(480, 10);
            dtpAppraisedBy.Name = "dtpAppraisedBy";
            dtpAppraisedBy.Size = new Size(150, 23);
            dtpAppraisedBy.TabIndex = 101;
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Location = new Point(10, 48);
            label30.Name = "label30";
            label30.Text = "Recommending Approval";
            // 
            // cmbRecommendingApproval
            // 
            cmbRecommendingApproval.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbRecommendingApproval.FormattingEnabled = true;
            cmbRecommendingApproval.Location = new Point(170, 44);
            cmbRecommendingApproval.Name = "cmbRecommendingApproval";
            cmbRecommendingApproval.Size = new Size(300, 23);
            cmbRecommendingApproval.TabIndex = 102;
            // 
            // dtpRecomApprovalBy
            // 
            dtpRecomApprovalBy.Format = DateTimePickerFormat.Short;
            dtpRecomApprovalBy.Location = new Point(480, 44);
            dtpRecomApprovalBy.Name = "dtpRecomApprovalBy";
            dtpRecomApprovalBy.Size = new Size(150, 23);
            dtpRecomApprovalBy.TabIndex = 103;
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Location = new Point(10, 82);
            label31.Name = "label31";
            label31.Text = "Approved By";
            // 
            // cmbApprovedBy
            // 
            cmbApprovedBy.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbApprovedBy.FormattingEnabled = true;
            cmbApprovedBy.Location = new Point(170, 78);
            cmbApprovedBy.Name = "cmbApprovedBy";
            cmbApprovedBy.Size = new Size(300, 23);
            cmbApprovedBy.TabIndex = 104;
            // 
            // dtpApprovedBy
            // 
            dtpApprovedBy.Format = DateTimePickerFormat.Short;
            dtpApprovedBy.Location = new Point(480, 78);
            dtpApprovedBy.Name = "dtpApprovedBy";
            dtpApprovedBy.Size = new Size(150, 23);
            dtpApprovedBy.TabIndex = 105;
            // 
            // openFileDialog1
            // 
            openFileDialog1.FileName = "openFileDialog1";
            // 
            // errorProvider1
            // 
            errorProvider1.ContainerControl = this;
            // 
            // errorProviderPreviousAssessment
            // 
            errorProviderPreviousAssessment.ContainerControl = this;
            // 
            // UcBuilding
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tabControl1);
            Name = "UcBuilding";
            Size = new Size(1183, 600);
            ((System.ComponentModel.ISupportInitialize)errorProviderPreviousAssessment).EndInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider1).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgPropertyAssessment).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudEffectivityYear).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgAdditionalItems).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgBuildingDetails).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            groupBox4.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            groupBox3.ResumeLayout(false);
            tabPageMemorandaAndSignatories.ResumeLayout(false);
            tabPagePreviousAssessment.ResumeLayout(false);
            tabPageStructuralMaterials.ResumeLayout(false);
            panel12.ResumeLayout(false);
            panel12.PerformLayout();
            panel7.ResumeLayout(false);
            panel7.PerformLayout();
            gbPropertyAssessment.ResumeLayout(false);
            panel11.ResumeLayout(false);
            panel11.PerformLayout();
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            gbAdditionalItems.ResumeLayout(false);
            panel10.ResumeLayout(false);
            panel10.PerformLayout();
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            gbBuildingDetails.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tabPageBuildingDetails.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            groupBox6.ResumeLayout(false);
            tabPageLandRef.ResumeLayout(false);
            flowLayoutPanel2.ResumeLayout(false);
            flowLayoutPanel2.PerformLayout();
            panel8.ResumeLayout(false);
            panel8.PerformLayout();
            groupBox5.ResumeLayout(false);
            panel9.ResumeLayout(false);
            panel9.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            groupBoxPropertyDetails.ResumeLayout(false);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            tabPagePropertyDetails.ResumeLayout(false);
            panel16.ResumeLayout(false);
            panel16.PerformLayout();
            groupBox1.ResumeLayout(false);
            panel15.ResumeLayout(false);
            panel15.PerformLayout();
            groupBox2.ResumeLayout(false);
            splitContainer3.Panel1.ResumeLayout(false);
            splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer3).EndInit();
            splitContainer3.ResumeLayout(false);
            tabPageOwner.ResumeLayout(false);
            tabControl1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
