namespace RPMS.Views.Transactions.RealProperties.Land
{
    partial class UcLand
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
            tabPagePropertyDetails = new TabPage();
            tabPageBoundaries = new TabPage();
            tabPageLandAppraisal = new TabPage();
            tabPage5 = new TabPage();
            tabPagePreviousAssessment = new TabPage();
            tabPageMemorandaAndSignatories = new TabPage();
            splitContainer3 = new SplitContainer();
            groupBox2 = new GroupBox();
            panel15 = new Panel();
            groupBox1 = new GroupBox();
            panel16 = new Panel();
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
            label9 = new Label();
            txtAdminName = new TextBox();
            label8 = new Label();
            txtAdminAddress = new TextBox();
            label7 = new Label();
            txtAdminContact = new TextBox();
            label6 = new Label();
            txtAdminTIN = new TextBox();
            groupBoxPropertyDetails = new GroupBox();
            panel1 = new Panel();
            lblTransactionCode = new Label();
            cmbTransactionCode = new ComboBox();
            label11 = new Label();
            txtARPNo1st = new MaskedTextBox();
            txtARPNoSeries = new MaskedTextBox();
            label26 = new Label();
            txtArpNoExtension = new TextBox();
            label12 = new Label();
            txtPINGeneratedSeries = new TextBox();
            label25 = new Label();
            txtPINSection = new TextBox();
            label16 = new Label();
            txtPINLot = new TextBox();
            label24 = new Label();
            cmbBarangay = new ComboBox();
            label23 = new Label();
            txtStreet = new TextBox();
            label13 = new Label();
            txtTitleCert = new TextBox();
            label17 = new Label();
            chkTitleCertDate = new CheckBox();
            dtpTitleCertDate = new DateTimePicker();
            label18 = new Label();
            txtSurveyNo = new TextBox();
            label20 = new Label();
            txtLotNo = new TextBox();
            label21 = new Label();
            txtBlockNo = new TextBox();
            label22 = new Label();
            cmbRestriction = new ComboBox();
            label14 = new Label();
            cmbEffectivityQuarter = new ComboBox();
            label15 = new Label();
            nudEffectivityYear = new NumericUpDown();
            label49 = new Label();
            dtpDateOfEntry = new DateTimePicker();
            label2 = new Label();
            panel9 = new Panel();
            radCancelledNo = new RadioButton();
            radCancelledYes = new RadioButton();
            label50 = new Label();
            panel7 = new Panel();
            radTaxable = new RadioButton();
            radExempt = new RadioButton();
            splitContainer4 = new SplitContainer();
            groupBox6 = new GroupBox();
            panel18 = new Panel();
            label32 = new Label();
            txtNorth = new TextBox();
            label33 = new Label();
            txtEast = new TextBox();
            label34 = new Label();
            txtSouth = new TextBox();
            label35 = new Label();
            txtWest = new TextBox();
            groupBox5 = new GroupBox();
            panel17 = new Panel();
            pictureBox1 = new PictureBox();
            flowLayoutPanel1 = new FlowLayoutPanel();
            btnBrowseSketch = new Button();
            linkClearSketch = new LinkLabel();
            splitContainer1 = new SplitContainer();
            gbLandAppraisal = new GroupBox();
            panel5 = new Panel();
            panel2 = new Panel();
            dgLandAppraisal = new DataGridView();
            btnLandAppraisalAdd = new Button();
            btnLandAppraisalEdit = new Button();
            btnLandAppraisalDelete = new Button();
            txtLandAppraisalTotalMV = new TextBox();
            label38 = new Label();
            txtTotalArea = new TextBox();
            label37 = new Label();
            gbOtherImprovements = new GroupBox();
            panel6 = new Panel();
            panel10 = new Panel();
            dgOtherImprovements = new DataGridView();
            btnOtherImprovementsAdd = new Button();
            btnOtherImprovementsEdit = new Button();
            btnOtherImprovementsDelete = new Button();
            txtOtherImprovementsTotalMV = new TextBox();
            label39 = new Label();
            splitContainer2 = new SplitContainer();
            gbAdjustmentFactor = new GroupBox();
            panel12 = new Panel();
            panel11 = new Panel();
            dgAdjustmentFactor = new DataGridView();
            btnAddAdjustmentFactor = new Button();
            btnDeleteAdjustmentFactor = new Button();
            panel8 = new Panel();
            label40 = new Label();
            txtAdjustedMV = new TextBox();
            gbPropertyAssessment = new GroupBox();
            panel14 = new Panel();
            panel13 = new Panel();
            dgPropertyAssessment = new DataGridView();
            txtTotalAssessedValue = new TextBox();
            label19 = new Label();
            ucPreviousAssessment1 = new ucPreviousAssessment();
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
            chkApprovedBy = new CheckBox();
            dtpApprovedBy = new DateTimePicker();
            openFileDialog1 = new OpenFileDialog();
            errorProvider1 = new ErrorProvider(components);
            errorProviderPreviousAssessment = new ErrorProvider(components);
            toolTip1 = new ToolTip(components);
            toolTip2 = new ToolTip(components);
            toolTip3 = new ToolTip(components);
            tabControl1.SuspendLayout();
            tabPageOwner.SuspendLayout();
            tabPagePropertyDetails.SuspendLayout();
            tabPageBoundaries.SuspendLayout();
            tabPageLandAppraisal.SuspendLayout();
            tabPage5.SuspendLayout();
            tabPagePreviousAssessment.SuspendLayout();
            tabPageMemorandaAndSignatories.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer3).BeginInit();
            splitContainer3.Panel1.SuspendLayout();
            splitContainer3.Panel2.SuspendLayout();
            splitContainer3.SuspendLayout();
            groupBox2.SuspendLayout();
            panel15.SuspendLayout();
            groupBox1.SuspendLayout();
            panel16.SuspendLayout();
            groupBoxPropertyDetails.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudEffectivityYear).BeginInit();
            panel9.SuspendLayout();
            panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer4).BeginInit();
            splitContainer4.Panel1.SuspendLayout();
            splitContainer4.Panel2.SuspendLayout();
            splitContainer4.SuspendLayout();
            groupBox6.SuspendLayout();
            panel18.SuspendLayout();
            groupBox5.SuspendLayout();
            panel17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            gbLandAppraisal.SuspendLayout();
            panel5.SuspendLayout();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgLandAppraisal).BeginInit();
            gbOtherImprovements.SuspendLayout();
            panel6.SuspendLayout();
            panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgOtherImprovements).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitContainer2).BeginInit();
            splitContainer2.Panel1.SuspendLayout();
            splitContainer2.Panel2.SuspendLayout();
            splitContainer2.SuspendLayout();
            gbAdjustmentFactor.SuspendLayout();
            panel12.SuspendLayout();
            panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgAdjustmentFactor).BeginInit();
            panel8.SuspendLayout();
            gbPropertyAssessment.SuspendLayout();
            panel14.SuspendLayout();
            panel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgPropertyAssessment).BeginInit();
            groupBox3.SuspendLayout();
            panel3.SuspendLayout();
            groupBox4.SuspendLayout();
            panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)errorProvider1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)errorProviderPreviousAssessment).BeginInit();
            SuspendLayout();
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPageOwner);
            tabControl1.Controls.Add(tabPagePropertyDetails);
            tabControl1.Controls.Add(tabPageBoundaries);
            tabControl1.Controls.Add(tabPageLandAppraisal);
            tabControl1.Controls.Add(tabPage5);
            tabControl1.Controls.Add(tabPagePreviousAssessment);
            tabControl1.Controls.Add(tabPageMemorandaAndSignatories);
            tabControl1.Dock = DockStyle.Fill;
            tabControl1.Location = new Point(0, 0);
            tabControl1.Name = "tabControl1";
            tabControl1.TabIndex = 0;
            tabControl1.SelectedIndex = 1;
            tabControl1.Size = new Size(1183, 569);
            // 
            // tabPageOwner
            // 
            tabPageOwner.Controls.Add(splitContainer3);
            tabPageOwner.Location = new Point(4, 24);
            tabPageOwner.Name = "tabPageOwner";
            tabPageOwner.TabIndex = 0;
            tabPageOwner.Padding = new Padding(3);
            tabPageOwner.Size = new Size(1175, 541);
            tabPageOwner.Text = "Owner / Administrator";
            tabPageOwner.UseVisualStyleBackColor = true;
            // 
            // tabPagePropertyDetails
            // 
            tabPagePropertyDetails.Controls.Add(groupBoxPropertyDetails);
            tabPagePropertyDetails.Location = new Point(4, 24);
            tabPagePropertyDetails.Name = "tabPagePropertyDetails";
            tabPagePropertyDetails.TabIndex = 1;
            tabPagePropertyDetails.Padding = new Padding(3);
            tabPagePropertyDetails.Size = new Size(1175, 541);
            tabPagePropertyDetails.Text = "Property Details";
            tabPagePropertyDetails.UseVisualStyleBackColor = true;
            // 
            // tabPageBoundaries
            // 
            tabPageBoundaries.Controls.Add(splitContainer4);
            tabPageBoundaries.Location = new Point(4, 24);
            tabPageBoundaries.Name = "tabPageBoundaries";
            tabPageBoundaries.TabIndex = 2;
            tabPageBoundaries.Padding = new Padding(3);
            tabPageBoundaries.Size = new Size(1175, 541);
            tabPageBoundaries.Text = "Boundaries / Sketch";
            tabPageBoundaries.UseVisualStyleBackColor = true;
            // 
            // tabPageLandAppraisal
            // 
            tabPageLandAppraisal.Controls.Add(splitContainer1);
            tabPageLandAppraisal.Location = new Point(4, 24);
            tabPageLandAppraisal.Name = "tabPageLandAppraisal";
            tabPageLandAppraisal.TabIndex = 3;
            tabPageLandAppraisal.Padding = new Padding(3);
            tabPageLandAppraisal.Size = new Size(1175, 541);
            tabPageLandAppraisal.Text = "Land Appraisal";
            tabPageLandAppraisal.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            tabPage5.Controls.Add(splitContainer2);
            tabPage5.Location = new Point(4, 24);
            tabPage5.Name = "tabPage5";
            tabPage5.TabIndex = 4;
            tabPage5.Padding = new Padding(3);
            tabPage5.Size = new Size(1175, 541);
            tabPage5.Text = "Adjustment Factor / Assessment";
            tabPage5.UseVisualStyleBackColor = true;
            // 
            // tabPagePreviousAssessment
            // 
            tabPagePreviousAssessment.Controls.Add(ucPreviousAssessment1);
            tabPagePreviousAssessment.Location = new Point(4, 24);
            tabPagePreviousAssessment.Name = "tabPagePreviousAssessment";
            tabPagePreviousAssessment.TabIndex = 5;
            tabPagePreviousAssessment.Padding = new Padding(3);
            tabPagePreviousAssessment.Size = new Size(1175, 541);
            tabPagePreviousAssessment.Text = "Previous Assessment";
            tabPagePreviousAssessment.UseVisualStyleBackColor = true;
            // 
            // tabPageMemorandaAndSignatories
            // 
            tabPageMemorandaAndSignatories.Controls.Add(groupBox4);
            tabPageMemorandaAndSignatories.Controls.Add(groupBox3);
            tabPageMemorandaAndSignatories.Location = new Point(4, 24);
            tabPageMemorandaAndSignatories.Name = "tabPageMemorandaAndSignatories";
            tabPageMemorandaAndSignatories.TabIndex = 6;
            tabPageMemorandaAndSignatories.Padding = new Padding(3);
            tabPageMemorandaAndSignatories.Size = new Size(1175, 541);
            tabPageMemorandaAndSignatories.Text = "Memoranda / Signatories";
            tabPageMemorandaAndSignatories.UseVisualStyleBackColor = true;
            // 
            // splitContainer3
            // 
            splitContainer3.Panel1.Controls.Add(groupBox2);
            splitContainer3.Panel2.Controls.Add(groupBox1);
            splitContainer3.Dock = DockStyle.Fill;
            splitContainer3.Location = new Point(3, 3);
            splitContainer3.Name = "splitContainer3";
            splitContainer3.TabIndex = 0;
            splitContainer3.Size = new Size(1169, 535);
            splitContainer3.SplitterDistance = 584;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(panel15);
            groupBox2.Dock = DockStyle.Fill;
            groupBox2.Name = "groupBox2";
            groupBox2.TabIndex = 0;
            groupBox2.Text = "Owner";
            // 
            // panel15
            // 
            panel15.Controls.Add(label1);
            panel15.Controls.Add(txtOwnerName);
            panel15.Controls.Add(btnOwnerSearch);
            panel15.Controls.Add(btnOwnerAdd);
            panel15.Controls.Add(label3);
            panel15.Controls.Add(txtOwnerAddress);
            panel15.Controls.Add(label4);
            panel15.Controls.Add(txtOwnerContact);
            panel15.Controls.Add(label5);
            panel15.Controls.Add(txtOwnerTIN);
            panel15.Dock = DockStyle.Fill;
            panel15.Name = "panel15";
            panel15.TabIndex = 0;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(panel16);
            groupBox1.Dock = DockStyle.Fill;
            groupBox1.Name = "groupBox1";
            groupBox1.TabIndex = 0;
            groupBox1.Text = "Administrator";
            // 
            // panel16
            // 
            panel16.Controls.Add(label9);
            panel16.Controls.Add(txtAdminName);
            panel16.Controls.Add(label8);
            panel16.Controls.Add(txtAdminAddress);
            panel16.Controls.Add(label7);
            panel16.Controls.Add(txtAdminContact);
            panel16.Controls.Add(label6);
            panel16.Controls.Add(txtAdminTIN);
            panel16.Dock = DockStyle.Fill;
            panel16.Name = "panel16";
            panel16.TabIndex = 0;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(10, 13);
            label1.Name = "label1";
            label1.Size = new Size(28, 15);
            label1.Text = "Name";
            // 
            // txtOwnerName
            // 
            txtOwnerName.Location = new Point(100, 10);
            txtOwnerName.Name = "txtOwnerName";
            txtOwnerName.TabIndex = 0;
            txtOwnerName.Size = new Size(300, 23);
            txtOwnerName.Tag = "";
            txtOwnerName.Validating += txtOwnerName_Validating;
            txtOwnerName.Validated += txtOwnerName_Validated;
            // 
            // btnOwnerSearch
            // 
            btnOwnerSearch.Location = new Point(406, 9);
            btnOwnerSearch.Name = "btnOwnerSearch";
            btnOwnerSearch.TabIndex = 1;
            btnOwnerSearch.Size = new Size(75, 25);
            btnOwnerSearch.Text = "Search...";
            btnOwnerSearch.UseVisualStyleBackColor = true;
            btnOwnerSearch.Click += btnOwnerSearch_Click_1;
            // 
            // btnOwnerAdd
            // 
            btnOwnerAdd.Location = new Point(486, 9);
            btnOwnerAdd.Name = "btnOwnerAdd";
            btnOwnerAdd.TabIndex = 2;
            btnOwnerAdd.Size = new Size(75, 25);
            btnOwnerAdd.Text = "Add...";
            btnOwnerAdd.UseVisualStyleBackColor = true;
            btnOwnerAdd.Click += btnOwnerAdd_Click;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(10, 43);
            label3.Name = "label3";
            label3.Size = new Size(49, 15);
            label3.Text = "Address";
            // 
            // txtOwnerAddress
            // 
            txtOwnerAddress.Location = new Point(100, 40);
            txtOwnerAddress.Name = "txtOwnerAddress";
            txtOwnerAddress.TabIndex = 3;
            txtOwnerAddress.Size = new Size(460, 23);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(10, 73);
            label4.Name = "label4";
            label4.Size = new Size(77, 15);
            label4.Text = "Contact No.";
            // 
            // txtOwnerContact
            // 
            txtOwnerContact.Location = new Point(100, 70);
            txtOwnerContact.Name = "txtOwnerContact";
            txtOwnerContact.TabIndex = 4;
            txtOwnerContact.Size = new Size(300, 23);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(10, 103);
            label5.Name = "label5";
            label5.Size = new Size(21, 15);
            label5.Text = "TIN";
            // 
            // txtOwnerTIN
            // 
            txtOwnerTIN.Location = new Point(100, 100);
            txtOwnerTIN.Name = "txtOwnerTIN";
            txtOwnerTIN.TabIndex = 5;
            txtOwnerTIN.Size = new Size(300, 23);
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(10, 13);
            label9.Name = "label9";
            label9.Size = new Size(28, 15);
            label9.Text = "Name";
            // 
            // txtAdminName
            // 
            txtAdminName.Location = new Point(100, 10);
            txtAdminName.Name = "txtAdminName";
            txtAdminName.TabIndex = 0;
            txtAdminName.Size = new Size(460, 23);
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(10, 43);
            label8.Name = "label8";
            label8.Size = new Size(49, 15);
            label8.Text = "Address";
            // 
            // txtAdminAddress
            // 
            txtAdminAddress.Location = new Point(100, 40);
            txtAdminAddress.Name = "txtAdminAddress";
            txtAdminAddress.TabIndex = 1;
            txtAdminAddress.Size = new Size(460, 23);
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(10, 73);
            label7.Name = "label7";
            label7.Size = new Size(77, 15);
            label7.Text = "Contact No.";
            // 
            // txtAdminContact
            // 
            txtAdminContact.Location = new Point(100, 70);
            txtAdminContact.Name = "txtAdminContact";
            txtAdminContact.TabIndex = 2;
            txtAdminContact.Size = new Size(300, 23);
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(10, 103);
            label6.Name = "label6";
            label6.Size = new Size(21, 15);
            label6.Text = "TIN";
            // 
            // txtAdminTIN
            // 
            txtAdminTIN.Location = new Point(100, 100);
            txtAdminTIN.Name = "txtAdminTIN";
            txtAdminTIN.TabIndex = 3;
            txtAdminTIN.Size = new Size(300, 23);
            // 
            // groupBoxPropertyDetails
            // 
            groupBoxPropertyDetails.Controls.Add(panel1);
            groupBoxPropertyDetails.Dock = DockStyle.Fill;
            groupBoxPropertyDetails.Name = "groupBoxPropertyDetails";
            groupBoxPropertyDetails.TabIndex = 0;
            groupBoxPropertyDetails.Text = "Property Details";
            // 
            // panel1
            // 
            panel1.Controls.Add(lblTransactionCode);
            panel1.Controls.Add(cmbTransactionCode);
            panel1.Controls.Add(label11);
            panel1.Controls.Add(txtARPNo1st);
            panel1.Controls.Add(txtARPNoSeries);
            panel1.Controls.Add(label26);
            panel1.Controls.Add(txtArpNoExtension);
            panel1.Controls.Add(label12);
            panel1.Controls.Add(txtPINGeneratedSeries);
            panel1.Controls.Add(label25);
            panel1.Controls.Add(txtPINSection);
            panel1.Controls.Add(label16);
            panel1.Controls.Add(txtPINLot);
            panel1.Controls.Add(label24);
            panel1.Controls.Add(cmbBarangay);
            panel1.Controls.Add(label23);
            panel1.Controls.Add(txtStreet);
            panel1.Controls.Add(label13);
            panel1.Controls.Add(txtTitleCert);
            panel1.Controls.Add(label17);
            panel1.Controls.Add(chkTitleCertDate);
            panel1.Controls.Add(dtpTitleCertDate);
            panel1.Controls.Add(label18);
            panel1.Controls.Add(txtSurveyNo);
            panel1.Controls.Add(label20);
            panel1.Controls.Add(txtLotNo);
            panel1.Controls.Add(label21);
            panel1.Controls.Add(txtBlockNo);
            panel1.Controls.Add(label22);
            panel1.Controls.Add(cmbRestriction);
            panel1.Controls.Add(label14);
            panel1.Controls.Add(cmbEffectivityQuarter);
            panel1.Controls.Add(label15);
            panel1.Controls.Add(nudEffectivityYear);
            panel1.Controls.Add(label49);
            panel1.Controls.Add(dtpDateOfEntry);
            panel1.Controls.Add(label2);
            panel1.Controls.Add(panel9);
            panel1.Controls.Add(label50);
            panel1.Controls.Add(panel7);
            panel1.Dock = DockStyle.Fill;
            panel1.Name = "panel1";
            panel1.TabIndex = 0;
            // 
            // lblTransactionCode
            // 
            lblTransactionCode.AutoSize = true;
            lblTransactionCode.Location = new Point(10, 13);
            lblTransactionCode.Name = "lblTransactionCode";
            lblTransactionCode.Size = new Size(100, 15);
            lblTransactionCode.Text = "Transaction Code";
            // 
            // cmbTransactionCode
            // 
            cmbTransactionCode.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbTransactionCode.FormattingEnabled = true;
            cmbTransactionCode.Location = new Point(150, 10);
            cmbTransactionCode.Name = "cmbTransactionCode";
            cmbTransactionCode.TabIndex = 0;
            cmbTransactionCode.Size = new Size(300, 23);
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new Point(10, 45);
            label11.Name = "label11";
            label11.Size = new Size(49, 15);
            label11.Text = "ARP No.";
            // 
            // txtARPNo1st
            // 
            txtARPNo1st.Location = new Point(150, 42);
            txtARPNo1st.Mask = "00-000";
            txtARPNo1st.Name = "txtARPNo1st";
            txtARPNo1st.TabIndex = 1;
            txtARPNo1st.ReadOnly = true;
            txtARPNo1st.Size = new Size(70, 23);
            // 
            // txtARPNoSeries
            // 
            txtARPNoSeries.Location = new Point(225, 42);
            txtARPNoSeries.Mask = "00000";
            txtARPNoSeries.Name = "txtARPNoSeries";
            txtARPNoSeries.TabIndex = 2;
            txtARPNoSeries.Size = new Size(70, 23);
            txtARPNoSeries.Validating += txtARPNoSeries_Validating;
            txtARPNoSeries.Validated += txtARPNoSeries_Validated;
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Location = new Point(298, 45);
            label26.Name = "label26";
            label26.Size = new Size(12, 15);
            label26.Text = "-";
            // 
            // txtArpNoExtension
            // 
            txtArpNoExtension.Location = new Point(312, 42);
            txtArpNoExtension.Name = "txtArpNoExtension";
            txtArpNoExtension.TabIndex = 3;
            txtArpNoExtension.Size = new Size(60, 23);
            txtArpNoExtension.Validating += txtArpNoExtension_Validating;
            txtArpNoExtension.Validated += txtArpNoExtension_Validated;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new Point(10, 77);
            label12.Name = "label12";
            label12.Size = new Size(21, 15);
            label12.Text = "PIN";
            // 
            // txtPINGeneratedSeries
            // 
            txtPINGeneratedSeries.Location = new Point(150, 74);
            txtPINGeneratedSeries.Name = "txtPINGeneratedSeries";
            txtPINGeneratedSeries.TabIndex = 4;
            txtPINGeneratedSeries.ReadOnly = true;
            txtPINGeneratedSeries.Size = new Size(110, 23);
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Location = new Point(263, 77);
            label25.Name = "label25";
            label25.Size = new Size(12, 15);
            label25.Text = "-";
            // 
            // txtPINSection
            // 
            txtPINSection.Location = new Point(277, 74);
            txtPINSection.Name = "txtPINSection";
            txtPINSection.TabIndex = 5;
            txtPINSection.Size = new Size(60, 23);
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new Point(340, 77);
            label16.Name = "label16";
            label16.Size = new Size(12, 15);
            label16.Text = "-";
            // 
            // txtPINLot
            // 
            txtPINLot.Location = new Point(354, 74);
            txtPINLot.Name = "txtPINLot";
            txtPINLot.TabIndex = 6;
            txtPINLot.Size = new Size(60, 23);
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Location = new Point(10, 109);
            label24.Name = "label24";
            label24.Size = new Size(56, 15);
            label24.Text = "Barangay";
            // 
            // cmbBarangay
            // 
            cmbBarangay.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbBarangay.FormattingEnabled = true;
            cmbBarangay.Location = new Point(150, 106);
            cmbBarangay.Name = "cmbBarangay";
            cmbBarangay.TabIndex = 7;
            cmbBarangay.Size = new Size(300, 23);
            cmbBarangay.SelectionChangeCommitted += cmbBarangay_SelectionChangeCommitted;
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Location = new Point(10, 141);
            label23.Name = "label23";
            label23.Size = new Size(42, 15);
            label23.Text = "Street";
            // 
            // txtStreet
            // 
            txtStreet.Location = new Point(150, 138);
            txtStreet.Name = "txtStreet";
            txtStreet.TabIndex = 8;
            txtStreet.Size = new Size(300, 23);
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new Point(10, 173);
            label13.Name = "label13";
            label13.Size = new Size(110, 15);
            label13.Text = "OCT/TCT/CLOA No.";
            // 
            // txtTitleCert
            // 
            txtTitleCert.Location = new Point(150, 170);
            txtTitleCert.Name = "txtTitleCert";
            txtTitleCert.TabIndex = 9;
            txtTitleCert.Size = new Size(300, 23);
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new Point(10, 205);
            label17.Name = "label17";
            label17.Size = new Size(70, 15);
            label17.Text = "Title Date";
            // 
            // chkTitleCertDate
            // 
            chkTitleCertDate.AutoSize = true;
            chkTitleCertDate.Location = new Point(150, 206);
            chkTitleCertDate.Name = "chkTitleCertDate";
            chkTitleCertDate.TabIndex = 10;
            chkTitleCertDate.Size = new Size(15, 14);
            chkTitleCertDate.UseVisualStyleBackColor = true;
            chkTitleCertDate.CheckedChanged += chk_TitleCertDate;
            // 
            // dtpTitleCertDate
            // 
            dtpTitleCertDate.Enabled = false;
            dtpTitleCertDate.Format = DateTimePickerFormat.Short;
            dtpTitleCertDate.Location = new Point(172, 202);
            dtpTitleCertDate.Name = "dtpTitleCertDate";
            dtpTitleCertDate.TabIndex = 11;
            dtpTitleCertDate.Size = new Size(278, 23);
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new Point(10, 237);
            label18.Name = "label18";
            label18.Size = new Size(70, 15);
            label18.Text = "Survey No.";
            // 
            // txtSurveyNo
            // 
            txtSurveyNo.Location = new Point(150, 234);
            txtSurveyNo.Name = "txtSurveyNo";
            txtSurveyNo.TabIndex = 12;
            txtSurveyNo.Size = new Size(300, 23);
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new Point(10, 269);
            label20.Name = "label20";
            label20.Size = new Size(49, 15);
            label20.Text = "Lot No.";
            // 
            // txtLotNo
            // 
            txtLotNo.Location = new Point(150, 266);
            txtLotNo.Name = "txtLotNo";
            txtLotNo.TabIndex = 13;
            txtLotNo.Size = new Size(300, 23);
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Location = new Point(10, 301);
            label21.Name = "label21";
            label21.Size = new Size(63, 15);
            label21.Text = "Block No.";
            // 
            // txtBlockNo
            // 
            txtBlockNo.Location = new Point(150, 298);
            txtBlockNo.Name = "txtBlockNo";
            txtBlockNo.TabIndex = 14;
            txtBlockNo.Size = new Size(300, 23);
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Location = new Point(500, 13);
            label22.Name = "label22";
            label22.Size = new Size(77, 15);
            label22.Text = "Restriction";
            // 
            // cmbRestriction
            // 
            cmbRestriction.DropDownStyle = ComboBoxStyle.DropDown;
            cmbRestriction.FormattingEnabled = true;
            cmbRestriction.Location = new Point(640, 10);
            cmbRestriction.Name = "cmbRestriction";
            cmbRestriction.TabIndex = 15;
            cmbRestriction.Size = new Size(300, 23);
            cmbRestriction.Validating += cmbRestriction_Validating;
            cmbRestriction.Validated += cmbRestriction_Validated;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new Point(500, 45);
            label14.Name = "label14";
            label14.Size = new Size(110, 15);
            label14.Text = "Effectivity Quarter";
            // 
            // cmbEffectivityQuarter
            // 
            cmbEffectivityQuarter.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbEffectivityQuarter.FormattingEnabled = true;
            cmbEffectivityQuarter.Location = new Point(640, 42);
            cmbEffectivityQuarter.Name = "cmbEffectivityQuarter";
            cmbEffectivityQuarter.TabIndex = 16;
            cmbEffectivityQuarter.Size = new Size(150, 23);
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new Point(500, 77);
            label15.Name = "label15";
            label15.Size = new Size(100, 15);
            label15.Text = "Effectivity Year";
            // 
            // nudEffectivityYear
            // 
            nudEffectivityYear.Location = new Point(640, 74);
            nudEffectivityYear.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            nudEffectivityYear.Minimum = new decimal(new int[] { 1900, 0, 0, 0 });
            nudEffectivityYear.Name = "nudEffectivityYear";
            nudEffectivityYear.TabIndex = 17;
            nudEffectivityYear.Size = new Size(150, 23);
            nudEffectivityYear.Value = new decimal(new int[] { 1900, 0, 0, 0 });
            // 
            // label49
            // 
            label49.AutoSize = true;
            label49.Location = new Point(500, 109);
            label49.Name = "label49";
            label49.Size = new Size(91, 15);
            label49.Text = "Date of Entry";
            // 
            // dtpDateOfEntry
            // 
            dtpDateOfEntry.Format = DateTimePickerFormat.Short;
            dtpDateOfEntry.Location = new Point(640, 106);
            dtpDateOfEntry.Name = "dtpDateOfEntry";
            dtpDateOfEntry.TabIndex = 18;
            dtpDateOfEntry.Size = new Size(150, 23);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(500, 141);
            label2.Name = "label2";
            label2.Size = new Size(63, 15);
            label2.Text = "Cancelled";
            // 
            // panel9
            // 
            panel9.Controls.Add(radCancelledNo);
            panel9.Controls.Add(radCancelledYes);
            panel9.Location = new Point(640, 138);
            panel9.Name = "panel9";
            panel9.TabIndex = 19;
            panel9.Size = new Size(200, 25);
            // 
            // radCancelledNo
            // 
            radCancelledNo.AutoSize = true;
            radCancelledNo.Checked = true;
            radCancelledNo.Location = new Point(3, 3);
            radCancelledNo.Name = "radCancelledNo";
            radCancelledNo.TabIndex = 0;
            radCancelledNo.Size = new Size(40, 19);
            radCancelledNo.TabStop = true;
            radCancelledNo.Text = "No";
            radCancelledNo.UseVisualStyleBackColor = true;
            // 
            // radCancelledYes
            // 
            radCancelledYes.AutoSize = true;
            radCancelledYes.Location = new Point(70, 3);
            radCancelledYes.Name = "radCancelledYes";
            radCancelledYes.TabIndex = 1;
            radCancelledYes.Size = new Size(42, 19);
            radCancelledYes.Text = "Yes";
            radCancelledYes.UseVisualStyleBackColor = true;
            // 
            // label50
            // 
            label50.AutoSize = true;
            label50.Location = new Point(500, 173);
            label50.Name = "label50";
            label50.Size = new Size(70, 15);
            label50.Text = "Taxability";
            // 
            // panel7
            // 
            panel7.Controls.Add(radTaxable);
            panel7.Controls.Add(radExempt);
            panel7.Location = new Point(640, 170);
            panel7.Name = "panel7";
            panel7.TabIndex = 20;
            panel7.Size = new Size(200, 25);
            // 
            // radTaxable
            // 
            radTaxable.AutoSize = true;
            radTaxable.Checked = true;
            radTaxable.Location = new Point(3, 3);
            radTaxable.Name = "radTaxable";
            radTaxable.TabIndex = 0;
            radTaxable.Size = new Size(63, 19);
            radTaxable.TabStop = true;
            radTaxable.Text = "Taxable";
            radTaxable.UseVisualStyleBackColor = true;
            // 
            // radExempt
            // 
            radExempt.AutoSize = true;
            radExempt.Location = new Point(90, 3);
            radExempt.Name = "radExempt";
            radExempt.TabIndex = 1;
            radExempt.Size = new Size(62, 19);
            radExempt.Text = "Exempt";
            radExempt.UseVisualStyleBackColor = true;
            // 
            // splitContainer4
            // 
            splitContainer4.Panel1.Controls.Add(groupBox6);
            splitContainer4.Panel2.Controls.Add(groupBox5);
            splitContainer4.Dock = DockStyle.Fill;
            splitContainer4.Location = new Point(3, 3);
            splitContainer4.Name = "splitContainer4";
            splitContainer4.TabIndex = 0;
            splitContainer4.Size = new Size(1169, 535);
            splitContainer4.SplitterDistance = 584;
            // 
            // groupBox6
            // 
            groupBox6.Controls.Add(panel18);
            groupBox6.Dock = DockStyle.Fill;
            groupBox6.Name = "groupBox6";
            groupBox6.TabIndex = 0;
            groupBox6.Text = "Boundaries";
            // 
            // panel18
            // 
            panel18.Controls.Add(label32);
            panel18.Controls.Add(txtNorth);
            panel18.Controls.Add(label33);
            panel18.Controls.Add(txtEast);
            panel18.Controls.Add(label34);
            panel18.Controls.Add(txtSouth);
            panel18.Controls.Add(label35);
            panel18.Controls.Add(txtWest);
            panel18.Dock = DockStyle.Fill;
            panel18.Name = "panel18";
            panel18.TabIndex = 0;
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.Location = new Point(10, 13);
            label32.Name = "label32";
            label32.Size = new Size(35, 15);
            label32.Text = "North";
            // 
            // txtNorth
            // 
            txtNorth.Location = new Point(80, 10);
            txtNorth.Name = "txtNorth";
            txtNorth.TabIndex = 0;
            txtNorth.Size = new Size(480, 23);
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.Location = new Point(10, 45);
            label33.Name = "label33";
            label33.Size = new Size(28, 15);
            label33.Text = "East";
            // 
            // txtEast
            // 
            txtEast.Location = new Point(80, 42);
            txtEast.Name = "txtEast";
            txtEast.TabIndex = 1;
            txtEast.Size = new Size(480, 23);
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Location = new Point(10, 77);
            label34.Name = "label34";
            label34.Size = new Size(35, 15);
            label34.Text = "South";
            // 
            // txtSouth
            // 
            txtSouth.Location = new Point(80, 74);
            txtSouth.Name = "txtSouth";
            txtSouth.TabIndex = 2;
            txtSouth.Size = new Size(480, 23);
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.Location = new Point(10, 109);
            label35.Name = "label35";
            label35.Size = new Size(28, 15);
            label35.Text = "West";
            // 
            // txtWest
            // 
            txtWest.Location = new Point(80, 106);
            txtWest.Name = "txtWest";
            txtWest.TabIndex = 3;
            txtWest.Size = new Size(480, 23);
            // 
            // groupBox5
            // 
            groupBox5.Controls.Add(panel17);
            groupBox5.Dock = DockStyle.Fill;
            groupBox5.Name = "groupBox5";
            groupBox5.TabIndex = 0;
            groupBox5.Text = "Sketch";
            // 
            // panel17
            // 
            panel17.Controls.Add(pictureBox1);
            panel17.Controls.Add(flowLayoutPanel1);
            panel17.Dock = DockStyle.Fill;
            panel17.Name = "panel17";
            panel17.TabIndex = 0;
            // 
            // pictureBox1
            // 
            pictureBox1.BorderStyle = BorderStyle.FixedSingle;
            pictureBox1.Dock = DockStyle.Fill;
            pictureBox1.Name = "pictureBox1";
            pictureBox1.TabIndex = 0;
            pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox1.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Controls.Add(btnBrowseSketch);
            flowLayoutPanel1.Controls.Add(linkClearSketch);
            flowLayoutPanel1.Dock = DockStyle.Bottom;
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.TabIndex = 1;
            flowLayoutPanel1.Size = new Size(575, 32);
            // 
            // btnBrowseSketch
            // 
            btnBrowseSketch.Location = new Point(3, 3);
            btnBrowseSketch.Name = "btnBrowseSketch";
            btnBrowseSketch.TabIndex = 0;
            btnBrowseSketch.Size = new Size(75, 25);
            btnBrowseSketch.Text = "Browse...";
            btnBrowseSketch.UseVisualStyleBackColor = true;
            btnBrowseSketch.Click += btnBrowseSketch_Click;
            // 
            // linkClearSketch
            // 
            linkClearSketch.AutoSize = true;
            linkClearSketch.Margin = new Padding(3, 8, 3, 0);
            linkClearSketch.Name = "linkClearSketch";
            linkClearSketch.TabIndex = 1;
            linkClearSketch.Size = new Size(34, 15);
            linkClearSketch.TabStop = true;
            linkClearSketch.Text = "Clear";
            linkClearSketch.LinkClicked += linkClearSketch_LinkClicked;
            // 
            // splitContainer1
            // 
            splitContainer1.Panel1.Controls.Add(gbLandAppraisal);
            splitContainer1.Panel2.Controls.Add(gbOtherImprovements);
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.Location = new Point(3, 3);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.TabIndex = 0;
            splitContainer1.Orientation = Orientation.Horizontal;
            splitContainer1.Size = new Size(1169, 535);
            splitContainer1.SplitterDistance = 290;
            // 
            // gbLandAppraisal
            // 
            gbLandAppraisal.Controls.Add(panel5);
            gbLandAppraisal.Controls.Add(panel2);
            gbLandAppraisal.Dock = DockStyle.Fill;
            gbLandAppraisal.Name = "gbLandAppraisal";
            gbLandAppraisal.TabIndex = 0;
            gbLandAppraisal.Text = "Land Appraisal";
            // 
            // panel5
            // 
            panel5.Controls.Add(dgLandAppraisal);
            panel5.Dock = DockStyle.Fill;
            panel5.Name = "panel5";
            panel5.TabIndex = 0;
            // 
            // panel2
            // 
            panel2.Controls.Add(btnLandAppraisalAdd);
            panel2.Controls.Add(btnLandAppraisalEdit);
            panel2.Controls.Add(btnLandAppraisalDelete);
            panel2.Controls.Add(txtLandAppraisalTotalMV);
            panel2.Controls.Add(label38);
            panel2.Controls.Add(txtTotalArea);
            panel2.Controls.Add(label37);
            panel2.Dock = DockStyle.Bottom;
            panel2.Name = "panel2";
            panel2.TabIndex = 1;
            panel2.Size = new Size(1163, 34);
            // 
            // dgLandAppraisal
            // 
            dgLandAppraisal.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgLandAppraisal.Dock = DockStyle.Fill;
            dgLandAppraisal.Name = "dgLandAppraisal";
            dgLandAppraisal.TabIndex = 0;
            dgLandAppraisal.RowTemplate.Height = 25;
            dgLandAppraisal.SelectionChanged += dgLandAppraisal_SelectionChanged;
            // 
            // btnLandAppraisalAdd
            // 
            btnLandAppraisalAdd.Location = new Point(3, 4);
            btnLandAppraisalAdd.Name = "btnLandAppraisalAdd";
            btnLandAppraisalAdd.TabIndex = 0;
            btnLandAppraisalAdd.Size = new Size(75, 25);
            btnLandAppraisalAdd.Text = "Add";
            btnLandAppraisalAdd.UseVisualStyleBackColor = true;
            btnLandAppraisalAdd.Click += btnLandAppraisalAdd_Click;
            // 
            // btnLandAppraisalEdit
            // 
            btnLandAppraisalEdit.Location = new Point(84, 4);
            btnLandAppraisalEdit.Name = "btnLandAppraisalEdit";
            btnLandAppraisalEdit.TabIndex = 1;
            btnLandAppraisalEdit.Size = new Size(75, 25);
            btnLandAppraisalEdit.Text = "Edit";
            btnLandAppraisalEdit.UseVisualStyleBackColor = true;
            btnLandAppraisalEdit.Click += btnLandAppraisalEdit_Click;
            // 
            // btnLandAppraisalDelete
            // 
            btnLandAppraisalDelete.Location = new Point(165, 4);
            btnLandAppraisalDelete.Name = "btnLandAppraisalDelete";
            btnLandAppraisalDelete.TabIndex = 2;
            btnLandAppraisalDelete.Size = new Size(75, 25);
            btnLandAppraisalDelete.Text = "Delete";
            btnLandAppraisalDelete.UseVisualStyleBackColor = true;
            btnLandAppraisalDelete.Click += btnLandAppraisalDelete_Click;
            // 
            // txtLandAppraisalTotalMV
            // 
            txtLandAppraisalTotalMV.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtLandAppraisalTotalMV.Location = new Point(997, 5);
            txtLandAppraisalTotalMV.Name = "txtLandAppraisalTotalMV";
            txtLandAppraisalTotalMV.TabIndex = 3;
            txtLandAppraisalTotalMV.ReadOnly = true;
            txtLandAppraisalTotalMV.Size = new Size(160, 23);
            txtLandAppraisalTotalMV.Text = "0.00";
            txtLandAppraisalTotalMV.TextAlign = HorizontalAlignment.Right;
            // 
            // label38
            // 
            label38.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label38.Location = new Point(867, 9);
            label38.Name = "label38";
            label38.Size = new Size(125, 15);
            label38.Text = "Total Market Value";
            label38.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtTotalArea
            // 
            txtTotalArea.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtTotalArea.Location = new Point(711, 5);
            txtTotalArea.Name = "txtTotalArea";
            txtTotalArea.TabIndex = 4;
            txtTotalArea.ReadOnly = true;
            txtTotalArea.Size = new Size(140, 23);
            txtTotalArea.Text = "0.00";
            txtTotalArea.TextAlign = HorizontalAlignment.Right;
            // 
            // label37
            // 
            label37.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label37.Location = new Point(581, 9);
            label37.Name = "label37";
            label37.Size = new Size(125, 15);
            label37.Text = "Total Area (sqm)";
            label37.TextAlign = ContentAlignment.MiddleRight;
            // 
            // gbOtherImprovements
            // 
            gbOtherImprovements.Controls.Add(panel6);
            gbOtherImprovements.Controls.Add(panel10);
            gbOtherImprovements.Dock = DockStyle.Fill;
            gbOtherImprovements.Name = "gbOtherImprovements";
            gbOtherImprovements.TabIndex = 0;
            gbOtherImprovements.Text = "Other Improvements";
            // 
            // panel6
            // 
            panel6.Controls.Add(dgOtherImprovements);
            panel6.Dock = DockStyle.Fill;
            panel6.Name = "panel6";
            panel6.TabIndex = 0;
            // 
            // panel10
            // 
            panel10.Controls.Add(btnOtherImprovementsAdd);
            panel10.Controls.Add(btnOtherImprovementsEdit);
            panel10.Controls.Add(btnOtherImprovementsDelete);
            panel10.Controls.Add(txtOtherImprovementsTotalMV);
            panel10.Controls.Add(label39);
            panel10.Dock = DockStyle.Bottom;
            panel10.Name = "panel10";
            panel10.TabIndex = 1;
            panel10.Size = new Size(1163, 34);
            // 
            // dgOtherImprovements
            // 
            dgOtherImprovements.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgOtherImprovements.Dock = DockStyle.Fill;
            dgOtherImprovements.Name = "dgOtherImprovements";
            dgOtherImprovements.TabIndex = 0;
            dgOtherImprovements.RowTemplate.Height = 25;
            dgOtherImprovements.SelectionChanged += dgOtherImprovements_SelectionChanged;
            // 
            // btnOtherImprovementsAdd
            // 
            btnOtherImprovementsAdd.Location = new Point(3, 4);
            btnOtherImprovementsAdd.Name = "btnOtherImprovementsAdd";
            btnOtherImprovementsAdd.TabIndex = 0;
            btnOtherImprovementsAdd.Size = new Size(75, 25);
            btnOtherImprovementsAdd.Text = "Add";
            btnOtherImprovementsAdd.UseVisualStyleBackColor = true;
            btnOtherImprovementsAdd.Click += btnOtherImprovementsAdd_Click;
            // 
            // btnOtherImprovementsEdit
            // 
            btnOtherImprovementsEdit.Location = new Point(84, 4);
            btnOtherImprovementsEdit.Name = "btnOtherImprovementsEdit";
            btnOtherImprovementsEdit.TabIndex = 1;
            btnOtherImprovementsEdit.Size = new Size(75, 25);
            btnOtherImprovementsEdit.Text = "Edit";
            btnOtherImprovementsEdit.UseVisualStyleBackColor = true;
            btnOtherImprovementsEdit.Click += btnOtherImprovementsEdit_Click;
            // 
            // btnOtherImprovementsDelete
            // 
            btnOtherImprovementsDelete.Location = new Point(165, 4);
            btnOtherImprovementsDelete.Name = "btnOtherImprovementsDelete";
            btnOtherImprovementsDelete.TabIndex = 2;
            btnOtherImprovementsDelete.Size = new Size(75, 25);
            btnOtherImprovementsDelete.Text = "Delete";
            btnOtherImprovementsDelete.UseVisualStyleBackColor = true;
            btnOtherImprovementsDelete.Click += btnOtherImprovementsDelete_Click;
            // 
            // txtOtherImprovementsTotalMV
            // 
            txtOtherImprovementsTotalMV.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtOtherImprovementsTotalMV.Location = new Point(997, 5);
            txtOtherImprovementsTotalMV.Name = "txtOtherImprovementsTotalMV";
            txtOtherImprovementsTotalMV.TabIndex = 3;
            txtOtherImprovementsTotalMV.ReadOnly = true;
            txtOtherImprovementsTotalMV.Size = new Size(160, 23);
            txtOtherImprovementsTotalMV.Text = "0.00";
            txtOtherImprovementsTotalMV.TextAlign = HorizontalAlignment.Right;
            // 
            // label39
            // 
            label39.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label39.Location = new Point(867, 9);
            label39.Name = "label39";
            label39.Size = new Size(125, 15);
            label39.Text = "Total Market Value";
            label39.TextAlign = ContentAlignment.MiddleRight;
            // 
            // splitContainer2
            // 
            splitContainer2.Panel1.Controls.Add(gbAdjustmentFactor);
            splitContainer2.Panel2.Controls.Add(gbPropertyAssessment);
            splitContainer2.Dock = DockStyle.Fill;
            splitContainer2.Location = new Point(3, 3);
            splitContainer2.Name = "splitContainer2";
            splitContainer2.TabIndex = 0;
            splitContainer2.Orientation = Orientation.Horizontal;
            splitContainer2.Size = new Size(1169, 535);
            splitContainer2.SplitterDistance = 260;
            // 
            // gbAdjustmentFactor
            // 
            gbAdjustmentFactor.Controls.Add(panel12);
            gbAdjustmentFactor.Controls.Add(panel11);
            gbAdjustmentFactor.Dock = DockStyle.Fill;
            gbAdjustmentFactor.Name = "gbAdjustmentFactor";
            gbAdjustmentFactor.TabIndex = 0;
            gbAdjustmentFactor.Text = "Adjustment Factor";
            // 
            // panel12
            // 
            panel12.Controls.Add(dgAdjustmentFactor);
            panel12.Dock = DockStyle.Fill;
            panel12.Name = "panel12";
            panel12.TabIndex = 0;
            // 
            // panel11
            // 
            panel11.Controls.Add(btnAddAdjustmentFactor);
            panel11.Controls.Add(btnDeleteAdjustmentFactor);
            panel11.Controls.Add(panel8);
            panel11.Dock = DockStyle.Bottom;
            panel11.Name = "panel11";
            panel11.TabIndex = 1;
            panel11.Size = new Size(1163, 34);
            // 
            // dgAdjustmentFactor
            // 
            dgAdjustmentFactor.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgAdjustmentFactor.Dock = DockStyle.Fill;
            dgAdjustmentFactor.Name = "dgAdjustmentFactor";
            dgAdjustmentFactor.TabIndex = 0;
            dgAdjustmentFactor.RowTemplate.Height = 25;
            // 
            // btnAddAdjustmentFactor
            // 
            btnAddAdjustmentFactor.Location = new Point(3, 4);
            btnAddAdjustmentFactor.Name = "btnAddAdjustmentFactor";
            btnAddAdjustmentFactor.TabIndex = 0;
            btnAddAdjustmentFactor.Size = new Size(75, 25);
            btnAddAdjustmentFactor.Text = "Add...";
            btnAddAdjustmentFactor.UseVisualStyleBackColor = true;
            btnAddAdjustmentFactor.Click += btnAddAdjustmentFactor_Click;
            // 
            // btnDeleteAdjustmentFactor
            // 
            btnDeleteAdjustmentFactor.Location = new Point(84, 4);
            btnDeleteAdjustmentFactor.Name = "btnDeleteAdjustmentFactor";
            btnDeleteAdjustmentFactor.TabIndex = 1;
            btnDeleteAdjustmentFactor.Size = new Size(75, 25);
            btnDeleteAdjustmentFactor.Text = "Delete";
            btnDeleteAdjustmentFactor.UseVisualStyleBackColor = true;
            btnDeleteAdjustmentFactor.Click += btnDeleteAdjustmentFactor_Click;
            // 
            // panel8
            // 
            panel8.Controls.Add(label40);
            panel8.Controls.Add(txtAdjustedMV);
            panel8.Dock = DockStyle.Right;
            panel8.Name = "panel8";
            panel8.TabIndex = 2;
            panel8.Size = new Size(320, 34);
            // 
            // label40
            // 
            label40.Location = new Point(0, 9);
            label40.Name = "label40";
            label40.Size = new Size(140, 15);
            label40.Text = "Adjusted Market Value";
            label40.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtAdjustedMV
            // 
            txtAdjustedMV.Location = new Point(150, 5);
            txtAdjustedMV.Name = "txtAdjustedMV";
            txtAdjustedMV.TabIndex = 0;
            txtAdjustedMV.ReadOnly = true;
            txtAdjustedMV.Size = new Size(160, 23);
            txtAdjustedMV.Text = "0.00";
            txtAdjustedMV.TextAlign = HorizontalAlignment.Right;
            // 
            // gbPropertyAssessment
            // 
            gbPropertyAssessment.Controls.Add(panel14);
            gbPropertyAssessment.Controls.Add(panel13);
            gbPropertyAssessment.Dock = DockStyle.Fill;
            gbPropertyAssessment.Name = "gbPropertyAssessment";
            gbPropertyAssessment.TabIndex = 0;
            gbPropertyAssessment.Text = "Property Assessment";
            // 
            // panel14
            // 
            panel14.Controls.Add(dgPropertyAssessment);
            panel14.Dock = DockStyle.Fill;
            panel14.Name = "panel14";
            panel14.TabIndex = 0;
            // 
            // panel13
            // 
            panel13.Controls.Add(txtTotalAssessedValue);
            panel13.Controls.Add(label19);
            panel13.Dock = DockStyle.Bottom;
            panel13.Name = "panel13";
            panel13.TabIndex = 1;
            panel13.Size = new Size(1163, 34);
            // 
            // dgPropertyAssessment
            // 
            dgPropertyAssessment.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgPropertyAssessment.Dock = DockStyle.Fill;
            dgPropertyAssessment.Name = "dgPropertyAssessment";
            dgPropertyAssessment.TabIndex = 0;
            dgPropertyAssessment.RowTemplate.Height = 25;
            dgPropertyAssessment.Tag = "";
            dgPropertyAssessment.Validating += dgPropertyAssessment_Validating;
            dgPropertyAssessment.Validated += dgPropertyAssessment_Validated;
            // 
            // txtTotalAssessedValue
            // 
            txtTotalAssessedValue.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtTotalAssessedValue.Location = new Point(997, 5);
            txtTotalAssessedValue.Name = "txtTotalAssessedValue";
            txtTotalAssessedValue.TabIndex = 0;
            txtTotalAssessedValue.ReadOnly = true;
            txtTotalAssessedValue.Size = new Size(160, 23);
            txtTotalAssessedValue.Text = "0.00";
            txtTotalAssessedValue.TextAlign = HorizontalAlignment.Right;
            // 
            // label19
            // 
            label19.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label19.Location = new Point(867, 9);
            label19.Name = "label19";
            label19.Size = new Size(125, 15);
            label19.Text = "Total Assessed Value";
            label19.TextAlign = ContentAlignment.MiddleRight;
            // 
            // ucPreviousAssessment1
            // 
            ucPreviousAssessment1.Dock = DockStyle.Fill;
            ucPreviousAssessment1.Location = new Point(3, 3);
            ucPreviousAssessment1.Name = "ucPreviousAssessment1";
            ucPreviousAssessment1.TabIndex = 0;
            ucPreviousAssessment1.Size = new Size(1169, 535);
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(panel3);
            groupBox3.Dock = DockStyle.Top;
            groupBox3.Location = new Point(3, 3);
            groupBox3.Name = "groupBox3";
            groupBox3.TabIndex = 0;
            groupBox3.Size = new Size(1169, 170);
            groupBox3.Text = "Memoranda";
            // 
            // panel3
            // 
            panel3.Controls.Add(txtMemoranda);
            panel3.Dock = DockStyle.Fill;
            panel3.Name = "panel3";
            panel3.TabIndex = 0;
            panel3.Padding = new Padding(4);
            // 
            // txtMemoranda
            // 
            txtMemoranda.Dock = DockStyle.Fill;
            txtMemoranda.Multiline = true;
            txtMemoranda.Name = "txtMemoranda";
            txtMemoranda.TabIndex = 0;
            txtMemoranda.ScrollBars = ScrollBars.Vertical;
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(panel4);
            groupBox4.Dock = DockStyle.Fill;
            groupBox4.Name = "groupBox4";
            groupBox4.TabIndex = 1;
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
            panel4.Controls.Add(chkApprovedBy);
            panel4.Controls.Add(dtpApprovedBy);
            panel4.Dock = DockStyle.Fill;
            panel4.Name = "panel4";
            panel4.TabIndex = 0;
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Location = new Point(10, 13);
            label29.Name = "label29";
            label29.Size = new Size(84, 15);
            label29.Text = "Appraised By";
            // 
            // cmbAppraisedBy
            // 
            cmbAppraisedBy.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbAppraisedBy.FormattingEnabled = true;
            cmbAppraisedBy.Location = new Point(170, 10);
            cmbAppraisedBy.Name = "cmbAppraisedBy";
            cmbAppraisedBy.TabIndex = 0;
            cmbAppraisedBy.Size = new Size(300, 23);
            // 
            // dtpAppraisedBy
            // 
            dtpAppraisedBy.Format = DateTimePickerFormat.Short;
            dtpAppraisedBy.Location = new Point(500, 10);
            dtpAppraisedBy.Name = "dtpAppraisedBy";
            dtpAppraisedBy.TabIndex = 1;
            dtpAppraisedBy.Size = new Size(150, 23);
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Location = new Point(10, 45);
            label30.Name = "label30";
            label30.Size = new Size(140, 15);
            label30.Text = "Recommending Approval";
            // 
            // cmbRecommendingApproval
            // 
            cmbRecommendingApproval.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbRecommendingApproval.FormattingEnabled = true;
            cmbRecommendingApproval.Location = new Point(170, 42);
            cmbRecommendingApproval.Name = "cmbRecommendingApproval";
            cmbRecommendingApproval.TabIndex = 2;
            cmbRecommendingApproval.Size = new Size(300, 23);
            // 
            // dtpRecomApprovalBy
            // 
            dtpRecomApprovalBy.Format = DateTimePickerFormat.Short;
            dtpRecomApprovalBy.Location = new Point(500, 42);
            dtpRecomApprovalBy.Name = "dtpRecomApprovalBy";
            dtpRecomApprovalBy.TabIndex = 3;
            dtpRecomApprovalBy.Size = new Size(150, 23);
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Location = new Point(10, 77);
            label31.Name = "label31";
            label31.Size = new Size(77, 15);
            label31.Text = "Approved By";
            // 
            // cmbApprovedBy
            // 
            cmbApprovedBy.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbApprovedBy.FormattingEnabled = true;
            cmbApprovedBy.Location = new Point(170, 74);
            cmbApprovedBy.Name = "cmbApprovedBy";
            cmbApprovedBy.TabIndex = 4;
            cmbApprovedBy.Size = new Size(300, 23);
            // 
            // chkApprovedBy
            // 
            chkApprovedBy.AutoSize = true;
            chkApprovedBy.Location = new Point(478, 78);
            chkApprovedBy.Name = "chkApprovedBy";
            chkApprovedBy.TabIndex = 5;
            chkApprovedBy.Size = new Size(15, 14);
            chkApprovedBy.UseVisualStyleBackColor = true;
            chkApprovedBy.CheckedChanged += chkApprovedBy_CheckedChanged;
            // 
            // dtpApprovedBy
            // 
            dtpApprovedBy.Enabled = false;
            dtpApprovedBy.Format = DateTimePickerFormat.Short;
            dtpApprovedBy.Location = new Point(500, 74);
            dtpApprovedBy.Name = "dtpApprovedBy";
            dtpApprovedBy.TabIndex = 6;
            dtpApprovedBy.Size = new Size(150, 23);
            // 
            // openFileDialog1
            // 
            openFileDialog1.FileName = "openFileDialog1";
            // 
            // errorProvider1
            // 
            errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            errorProvider1.ContainerControl = this;
            // 
            // errorProviderPreviousAssessment
            // 
            errorProviderPreviousAssessment.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            errorProviderPreviousAssessment.ContainerControl = this;
            // 
            // UcLand
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tabControl1);
            Name = "UcLand";
            Size = new Size(1183, 569);
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            groupBox4.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgPropertyAssessment).EndInit();
            panel13.ResumeLayout(false);
            panel13.PerformLayout();
            panel14.ResumeLayout(false);
            gbPropertyAssessment.ResumeLayout(false);
            panel8.ResumeLayout(false);
            panel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgAdjustmentFactor).EndInit();
            panel11.ResumeLayout(false);
            panel12.ResumeLayout(false);
            gbAdjustmentFactor.ResumeLayout(false);
            splitContainer2.Panel1.ResumeLayout(false);
            splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer2).EndInit();
            splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgOtherImprovements).EndInit();
            panel10.ResumeLayout(false);
            panel10.PerformLayout();
            panel6.ResumeLayout(false);
            gbOtherImprovements.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgLandAppraisal).EndInit();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel5.ResumeLayout(false);
            gbLandAppraisal.ResumeLayout(false);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            panel17.ResumeLayout(false);
            groupBox5.ResumeLayout(false);
            panel18.ResumeLayout(false);
            panel18.PerformLayout();
            groupBox6.ResumeLayout(false);
            splitContainer4.Panel1.ResumeLayout(false);
            splitContainer4.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer4).EndInit();
            splitContainer4.ResumeLayout(false);
            panel7.ResumeLayout(false);
            panel7.PerformLayout();
            panel9.ResumeLayout(false);
            panel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)nudEffectivityYear).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            groupBoxPropertyDetails.ResumeLayout(false);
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
            tabPageMemorandaAndSignatories.ResumeLayout(false);
            tabPagePreviousAssessment.ResumeLayout(false);
            tabPage5.ResumeLayout(false);
            tabPageLandAppraisal.ResumeLayout(false);
            tabPageBoundaries.ResumeLayout(false);
            tabPagePropertyDetails.ResumeLayout(false);
            tabPageOwner.ResumeLayout(false);
            tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)errorProvider1).EndInit();
            ((System.ComponentModel.ISupportInitialize)errorProviderPreviousAssessment).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
