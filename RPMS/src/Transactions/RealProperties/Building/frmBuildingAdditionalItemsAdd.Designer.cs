namespace RPMS.Views.Transactions.RealProperties.Building;

partial class frmBuildingAdditionalItemsAdd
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
        panel1 = new Panel();
        ucBuildingAdditionalItems1 = new UcBuildingAdditionalItems();
        flowLayoutPanel1.SuspendLayout();
        panel1.SuspendLayout();
        SuspendLayout();
        // 
        // flowLayoutPanel1
        // 
        flowLayoutPanel1.BackColor = Color.White;
        flowLayoutPanel1.Controls.Add(btnCancel);
        flowLayoutPanel1.Controls.Add(btnOK);
        flowLayoutPanel1.Dock = DockStyle.Bottom;
        flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
        flowLayoutPanel1.Location = new Point(0, 279);
        flowLayoutPanel1.Name = "flowLayoutPanel1";
        flowLayoutPanel1.Size = new Size(918, 30);
        flowLayoutPanel1.TabIndex = 5;
        // 
        // btnCancel
        // 
        btnCancel.Font = new Font("Segoe UI", 8F, FontStyle.Regular, GraphicsUnit.Point);
        btnCancel.ImageAlign = ContentAlignment.MiddleLeft;
        btnCancel.Location = new Point(840, 3);
        btnCancel.Name = "btnCancel";
        btnCancel.Size = new Size(75, 23);
        btnCancel.TabIndex = 1;
        btnCancel.Text = "Cancel";
        btnCancel.UseVisualStyleBackColor = true;
        // 
        // btnOK
        // 
        btnOK.BackgroundImageLayout = ImageLayout.Zoom;
        btnOK.Font = new Font("Segoe UI", 8F, FontStyle.Regular, GraphicsUnit.Point);
        btnOK.ImageAlign = ContentAlignment.MiddleLeft;
        btnOK.Location = new Point(759, 3);
        btnOK.Name = "btnOK";
        btnOK.Size = new Size(75, 23);
        btnOK.TabIndex = 0;
        btnOK.Text = "OK";
        btnOK.UseVisualStyleBackColor = true;
        btnOK.Click += btnOK_Click;
        // 
        // panel1
        // 
        panel1.Controls.Add(ucBuildingAdditionalItems1);
        panel1.Dock = DockStyle.Fill;
        panel1.Location = new Point(0, 0);
        panel1.Name = "panel1";
        panel1.Padding = new Padding(4);
        panel1.Size = new Size(918, 279);
        panel1.TabIndex = 6;
        // 
        // ucBuildingAdditionalItems1
        // 
        ucBuildingAdditionalItems1.Dock = DockStyle.Fill;
        ucBuildingAdditionalItems1.Location = new Point(4, 4);
        ucBuildingAdditionalItems1.Name = "ucBuildingAdditionalItems1";
        ucBuildingAdditionalItems1.Size = new Size(910, 271);
        ucBuildingAdditionalItems1.TabIndex = 1;
        // 
        // frmBuildingAdditionalItemsAdd
        // 
        AcceptButton = btnOK;
        AutoScaleDimensions = new SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        AutoValidate = AutoValidate.EnableAllowFocusChange;
        CancelButton = btnCancel;
        ClientSize = new Size(918, 309);
        Controls.Add(panel1);
        Controls.Add(flowLayoutPanel1);
        FormBorderStyle = FormBorderStyle.FixedToolWindow;
        Name = "frmBuildingAdditionalItemsAdd";
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Add Additional Item";
        Load += frmBuildingAdditionalItemsAdd_Load;
        flowLayoutPanel1.ResumeLayout(false);
        panel1.ResumeLayout(false);
        ResumeLayout(false);
    }

    #endregion

    private FlowLayoutPanel flowLayoutPanel1;
    private Button btnCancel;
    private readonly UcBuildingAdditionalItems uc;
    private Button btnOK;
    private Panel panel1;
    private UcBuildingAdditionalItems ucBuildingAdditionalItems1;
}
