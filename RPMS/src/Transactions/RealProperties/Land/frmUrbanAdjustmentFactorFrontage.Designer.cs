namespace RPMS.Views.Transactions.RealProperties.Land;

partial class frmUrbanAdjustmentFactorFrontage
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
        label1 = new Label();
        label2 = new Label();
        cmbAdjustmentFactor = new ComboBox();
        nudArea = new NumericUpDown();
        flowLayoutPanel1 = new FlowLayoutPanel();
        btnClose = new Button();
        btnAdd = new Button();
        ((System.ComponentModel.ISupportInitialize)nudArea).BeginInit();
        flowLayoutPanel1.SuspendLayout();
        SuspendLayout();
        // 
        // label1
        // 
        label1.AutoSize = true;
        label1.Location = new Point(12, 15);
        label1.Name = "label1";
        label1.Size = new Size(101, 15);
        label1.TabIndex = 0;
        label1.Text = "Adjustment Factor";
        // 
        // label2
        // 
        label2.AutoSize = true;
        label2.Location = new Point(12, 44);
        label2.Name = "label2";
        label2.Size = new Size(65, 15);
        label2.TabIndex = 1;
        label2.Text = "Area (sqm)";
        // 
        // cmbAdjustmentFactor
        // 
        cmbAdjustmentFactor.DropDownStyle = ComboBoxStyle.DropDownList;
        cmbAdjustmentFactor.FormattingEnabled = true;
        cmbAdjustmentFactor.Location = new Point(125, 12);
        cmbAdjustmentFactor.Name = "cmbAdjustmentFactor";
        cmbAdjustmentFactor.Size = new Size(340, 23);
        cmbAdjustmentFactor.TabIndex = 0;
        // 
        // nudArea
        // 
        nudArea.DecimalPlaces = 2;
        nudArea.Location = new Point(125, 41);
        nudArea.Maximum = new decimal(new int[] { 1410065407, 2, 0, 0 });
        nudArea.Name = "nudArea";
        nudArea.Size = new Size(200, 23);
        nudArea.TabIndex = 1;
        nudArea.TextAlign = HorizontalAlignment.Right;
        nudArea.ThousandsSeparator = true;
        // 
        // flowLayoutPanel1
        // 
        flowLayoutPanel1.BackColor = Color.White;
        flowLayoutPanel1.Controls.Add(btnClose);
        flowLayoutPanel1.Controls.Add(btnAdd);
        flowLayoutPanel1.Dock = DockStyle.Bottom;
        flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
        flowLayoutPanel1.Location = new Point(0, 77);
        flowLayoutPanel1.Name = "flowLayoutPanel1";
        flowLayoutPanel1.Size = new Size(480, 30);
        flowLayoutPanel1.TabIndex = 2;
        // 
        // btnClose
        // 
        btnClose.DialogResult = DialogResult.Cancel;
        btnClose.Font = new Font("Segoe UI", 8F, FontStyle.Regular, GraphicsUnit.Point);
        btnClose.Location = new Point(402, 3);
        btnClose.Name = "btnClose";
        btnClose.Size = new Size(75, 23);
        btnClose.TabIndex = 1;
        btnClose.Text = "Close";
        btnClose.UseVisualStyleBackColor = true;
        // 
        // btnAdd
        // 
        btnAdd.Font = new Font("Segoe UI", 8F, FontStyle.Regular, GraphicsUnit.Point);
        btnAdd.Location = new Point(321, 3);
        btnAdd.Name = "btnAdd";
        btnAdd.Size = new Size(75, 23);
        btnAdd.TabIndex = 0;
        btnAdd.Text = "Add";
        btnAdd.UseVisualStyleBackColor = true;
        btnAdd.Click += btnAdd_Click;
        // 
        // frmUrbanAdjustmentFactorFrontage
        // 
        AcceptButton = btnAdd;
        AutoScaleDimensions = new SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        CancelButton = btnClose;
        ClientSize = new Size(480, 107);
        Controls.Add(nudArea);
        Controls.Add(cmbAdjustmentFactor);
        Controls.Add(label2);
        Controls.Add(label1);
        Controls.Add(flowLayoutPanel1);
        FormBorderStyle = FormBorderStyle.FixedToolWindow;
        Name = "frmUrbanAdjustmentFactorFrontage";
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Lot Frontage Adjustment Factor";
        Load += frmUrbanAdjustmentFactorFrontage_Load;
        ((System.ComponentModel.ISupportInitialize)nudArea).EndInit();
        flowLayoutPanel1.ResumeLayout(false);
        ResumeLayout(false);
        PerformLayout();
    }

    #endregion

    private Label label1;
    private Label label2;
    private ComboBox cmbAdjustmentFactor;
    private NumericUpDown nudArea;
    private FlowLayoutPanel flowLayoutPanel1;
    private Button btnClose;
    private Button btnAdd;
}
