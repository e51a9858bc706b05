namespace RPMS.Views.Transactions.RealProperties.Land;

partial class frmAdjustmentFactorSelection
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

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        flowLayoutPanel1 = new FlowLayoutPanel();
        btnCancel = new Button();
        btnOK = new Button();
        btnUrban = new Button();
        groupBox1 = new GroupBox();
        ucAgriculturalAdjustmentFactor1 = new UcAgriculturalAdjustmentFactor();
        flowLayoutPanel1.SuspendLayout();
        groupBox1.SuspendLayout();
        SuspendLayout();
        // 
        // flowLayoutPanel1
        // 
        flowLayoutPanel1.BackColor = Color.White;
        flowLayoutPanel1.Controls.Add(btnCancel);
        flowLayoutPanel1.Controls.Add(btnOK);
        flowLayoutPanel1.Controls.Add(btnUrban);
        flowLayoutPanel1.Dock = DockStyle.Bottom;
        flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
        flowLayoutPanel1.Location = new Point(0, 271);
        flowLayoutPanel1.Name = "flowLayoutPanel1";
        flowLayoutPanel1.Size = new Size(610, 30);
        flowLayoutPanel1.TabIndex = 0;
        // 
        // btnCancel
        // 
        btnCancel.CausesValidation = false;
        btnCancel.Font = new Font("Segoe UI", 8F, FontStyle.Regular, GraphicsUnit.Point);
        btnCancel.Location = new Point(532, 3);
        btnCancel.Name = "btnCancel";
        btnCancel.Size = new Size(75, 23);
        btnCancel.TabIndex = 2;
        btnCancel.Text = "Cancel";
        btnCancel.UseVisualStyleBackColor = true;
        // 
        // btnOK
        // 
        btnOK.Font = new Font("Segoe UI", 8F, FontStyle.Regular, GraphicsUnit.Point);
        btnOK.Location = new Point(451, 3);
        btnOK.Name = "btnOK";
        btnOK.Size = new Size(75, 23);
        btnOK.TabIndex = 1;
        btnOK.Text = "OK";
        btnOK.UseVisualStyleBackColor = true;
        btnOK.Click += btnOK_Click;
        // 
        // btnUrban
        // 
        btnUrban.CausesValidation = false;
        btnUrban.Font = new Font("Segoe UI", 8F, FontStyle.Regular, GraphicsUnit.Point);
        btnUrban.Location = new Point(250, 3);
        btnUrban.Name = "btnUrban";
        btnUrban.Size = new Size(195, 23);
        btnUrban.TabIndex = 0;
        btnUrban.Text = "Urban Land Adjustment Factor...";
        btnUrban.UseVisualStyleBackColor = true;
        btnUrban.Click += btnUrban_Click;
        // 
        // groupBox1
        // 
        groupBox1.Controls.Add(ucAgriculturalAdjustmentFactor1);
        groupBox1.Dock = DockStyle.Fill;
        groupBox1.Location = new Point(0, 0);
        groupBox1.Name = "groupBox1";
        groupBox1.Padding = new Padding(8);
        groupBox1.Size = new Size(610, 271);
        groupBox1.TabIndex = 1;
        groupBox1.TabStop = false;
        groupBox1.Text = "Agricultural Land Adjustment Factor";
        // 
        // ucAgriculturalAdjustmentFactor1
        // 
        ucAgriculturalAdjustmentFactor1.Dock = DockStyle.Fill;
        ucAgriculturalAdjustmentFactor1.Location = new Point(8, 24);
        ucAgriculturalAdjustmentFactor1.Name = "ucAgriculturalAdjustmentFactor1";
        ucAgriculturalAdjustmentFactor1.Size = new Size(594, 239);
        ucAgriculturalAdjustmentFactor1.TabIndex = 0;
        // 
        // frmAdjustmentFactorSelection
        // 
        AcceptButton = btnOK;
        AutoScaleDimensions = new SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        AutoValidate = AutoValidate.Disable;
        CancelButton = btnCancel;
        ClientSize = new Size(610, 301);
        Controls.Add(groupBox1);
        Controls.Add(flowLayoutPanel1);
        FormBorderStyle = FormBorderStyle.FixedToolWindow;
        Name = "frmAdjustmentFactorSelection";
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Adjustment Factor";
        Load += frmAdjustmentFactorSelection_Load;
        flowLayoutPanel1.ResumeLayout(false);
        groupBox1.ResumeLayout(false);
        ResumeLayout(false);
    }

    #endregion

    private FlowLayoutPanel flowLayoutPanel1;
    private Button btnCancel;
    private Button btnOK;
    private Button btnUrban;
    private GroupBox groupBox1;
    private readonly UcAgriculturalAdjustmentFactor uc;
    private UcAgriculturalAdjustmentFactor ucAgriculturalAdjustmentFactor1;
}
