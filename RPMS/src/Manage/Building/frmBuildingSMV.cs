/*
 * Hosts the building market-value management screens inside one window. Each side-menu click runs
 * the same three steps: clear the highlight from all six buttons, highlight the clicked one, then
 * build a new instance of the matching screen and embed it in the right-hand panel. A new instance
 * is built on every click; the previous one is never reused. The window caption always names the
 * screen being hosted.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RPMS.Views.Manage.Building;

/// <summary>
/// Host window: the side menu on the left swaps one management screen at a time into the right-hand
/// panel.
/// </summary>
public class frmBuildingSMV : Form
{
    private IContainer components;

    /// <summary>
    /// Left-hand menu strip holding the six buttons, anchored to the top, bottom and left edges.
    /// </summary>
    private Panel panel1;

    public Button btnAssessmentLevel;

    public Button btnStructuralMaterials;

    public Button btnDepreciation;

    public Button btnSupplementaryStructuresSMV;

    public Button btnBuildingSMV;

    public Button btnBuildingKind;

    /// <summary>
    /// Right-hand host area, filled only by ShowFormOnPanel, which clears it before each add, so it
    /// holds at most one screen.
    /// </summary>
    private Panel panel2;

    public frmBuildingSMV()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Reset all six buttons first so that only the button activated next stays highlighted.
    /// </summary>
    private void AllButtonsInActive()
    {
        ButtonInActive(btnBuildingKind);
        ButtonInActive(btnBuildingSMV);
        ButtonInActive(btnSupplementaryStructuresSMV);
        ButtonInActive(btnDepreciation);
        ButtonInActive(btnStructuralMaterials);
        ButtonInActive(btnAssessmentLevel);
    }

    /// <summary>
    /// Used only after AllButtonsInActive; the reverse order would wipe out the highlight that was
    /// just set.
    /// </summary>
    private void ButtonActive(Button myButton)
    {
        myButton.BackColor = Color.FromArgb(62, 121, 177);
        myButton.ForeColor = Color.White;
    }

    private void ButtonInActive(Button myButton)
    {
        // default(Color) is Color.Empty, so the button falls back to its parent's background
        // instead of a fixed colour.
        myButton.BackColor = default(Color);
        myButton.ForeColor = Color.Black;
    }

    private void ShowFormOnPanel(Form myForm)
    {
        myForm.TopMost = true;
        // A form must stop being top-level before it can be added as a child control, or
        // Controls.Add throws.
        myForm.TopLevel = false;
        // Mono centres a shown form even when it is a child control, which pushes it out of the panel.
        myForm.StartPosition = FormStartPosition.Manual;
        // The title comes from the child's Text, so each child must set Text in its constructor.
        SetFormTitle(myForm.Text);
        // Clearing the panel first keeps exactly one hosted screen.
        panel2.Controls.Clear();
        panel2.Controls.Add(myForm);
        // A form stays hidden after being added to a panel, so without Show the panel would appear
        // empty.
        myForm.Show();
    }

    private void SetFormTitle(string Title)
    {
        // The caption is rebuilt from a fixed prefix on each switch, so titles never pile up; a
        // child whose Text is "Depreciation" gives "Manage > SMV Building > Depreciation".
        base.Text = "Manage > SMV Building > " + Title;
    }

    private void frmBuildingAndOtherStructure_Load(object sender, EventArgs e)
    {
        // Opens on Types of Building by default, matching the highlighted button.
        Helper.LoadFormIcon(this);
        AllButtonsInActive();
        ButtonActive(btnBuildingKind);
        ShowFormOnPanel(new frmKindOfBuilding());
    }

    private void btnBuildingSMV_Click(object sender, EventArgs e)
    {
        AllButtonsInActive();
        ButtonActive(btnBuildingSMV);
        // Fully qualified because this class has the same name; the short name would create
        // another host window.
        ShowFormOnPanel(new RPMS.Views.Manage.SMV.Building.BuildingSMV.frmBuildingSMV());
    }

    /// <summary>
    /// Same steps as the other menu handlers; it also rebuilds the default screen if the user
    /// returns to it.
    /// </summary>
    private void btnBuildingKind_Click(object sender, EventArgs e)
    {
        AllButtonsInActive();
        ButtonActive(btnBuildingKind);
        ShowFormOnPanel(new frmKindOfBuilding());
    }

    private void btnSupplementaryStructuresMarketValues_Click(object sender, EventArgs e)
    {
        AllButtonsInActive();
        ButtonActive(btnSupplementaryStructuresSMV);
        ShowFormOnPanel(new RPMS.Views.Manage.SMV.Building.SupplementaryStructuresSMV.frmBuildingSupplementaryStructures());
    }

    private void btnDepreciation_Click(object sender, EventArgs e)
    {
        AllButtonsInActive();
        ButtonActive(btnDepreciation);
        ShowFormOnPanel(new RPMS.Views.Manage.SMV.Building.Depreciation.frmBuildingDepreciation());
    }

    private void btnStructuralMaterials_Click(object sender, EventArgs e)
    {
        AllButtonsInActive();
        ButtonActive(btnStructuralMaterials);
        ShowFormOnPanel(new RPMS.Views.Manage.SMV.Building.StructuralMaterials.frmStructuralMaterials());
    }

    private void btnAssessmentLevel_Click(object sender, EventArgs e)
    {
        AllButtonsInActive();
        ButtonActive(btnAssessmentLevel);
        ShowFormOnPanel(new RPMS.Views.Manage.SMV.Building.AssessmentLevel.frmBuildingAssessmentLevel());
    }

    /// <summary>
    /// The base call also disposes the child controls, including whichever screen is hosted in
    /// panel2 at that moment.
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
    /// The Click and Load handlers are wired here by name, so renaming a handler means editing this
    /// method too. Layout stays suspended until the end so the controls are positioned once.
    /// </summary>
    private void InitializeComponent()
    {
        this.panel1 = new System.Windows.Forms.Panel();
        this.btnAssessmentLevel = new System.Windows.Forms.Button();
        this.btnStructuralMaterials = new System.Windows.Forms.Button();
        this.btnDepreciation = new System.Windows.Forms.Button();
        this.btnSupplementaryStructuresSMV = new System.Windows.Forms.Button();
        this.btnBuildingSMV = new System.Windows.Forms.Button();
        this.btnBuildingKind = new System.Windows.Forms.Button();
        this.panel2 = new System.Windows.Forms.Panel();
        this.panel1.SuspendLayout();
        base.SuspendLayout();
        this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        this.panel1.Controls.Add(this.btnAssessmentLevel);
        this.panel1.Controls.Add(this.btnStructuralMaterials);
        this.panel1.Controls.Add(this.btnDepreciation);
        this.panel1.Controls.Add(this.btnSupplementaryStructuresSMV);
        this.panel1.Controls.Add(this.btnBuildingSMV);
        this.panel1.Controls.Add(this.btnBuildingKind);
        this.panel1.Location = new System.Drawing.Point(0, 0);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(213, 452);
        this.panel1.TabIndex = 1;
        this.btnAssessmentLevel.FlatAppearance.BorderSize = 0;
        this.btnAssessmentLevel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnAssessmentLevel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.btnAssessmentLevel.Location = new System.Drawing.Point(0, 157);
        this.btnAssessmentLevel.Name = "btnAssessmentLevel";
        this.btnAssessmentLevel.Size = new System.Drawing.Size(213, 23);
        this.btnAssessmentLevel.TabIndex = 6;
        this.btnAssessmentLevel.Text = "Assessment Level";
        this.btnAssessmentLevel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnAssessmentLevel.UseVisualStyleBackColor = true;
        this.btnAssessmentLevel.Click += new System.EventHandler(btnAssessmentLevel_Click);
        this.btnStructuralMaterials.FlatAppearance.BorderSize = 0;
        this.btnStructuralMaterials.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnStructuralMaterials.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.btnStructuralMaterials.Location = new System.Drawing.Point(0, 99);
        this.btnStructuralMaterials.Name = "btnStructuralMaterials";
        this.btnStructuralMaterials.Size = new System.Drawing.Size(213, 23);
        this.btnStructuralMaterials.TabIndex = 5;
        this.btnStructuralMaterials.Text = "Structural Materials";
        this.btnStructuralMaterials.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnStructuralMaterials.UseVisualStyleBackColor = true;
        this.btnStructuralMaterials.Click += new System.EventHandler(btnStructuralMaterials_Click);
        this.btnDepreciation.FlatAppearance.BorderSize = 0;
        this.btnDepreciation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnDepreciation.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.btnDepreciation.Location = new System.Drawing.Point(0, 128);
        this.btnDepreciation.Name = "btnDepreciation";
        this.btnDepreciation.Size = new System.Drawing.Size(213, 23);
        this.btnDepreciation.TabIndex = 4;
        this.btnDepreciation.Text = "Depreciation";
        this.btnDepreciation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnDepreciation.UseVisualStyleBackColor = true;
        this.btnDepreciation.Click += new System.EventHandler(btnDepreciation_Click);
        this.btnSupplementaryStructuresSMV.FlatAppearance.BorderSize = 0;
        this.btnSupplementaryStructuresSMV.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnSupplementaryStructuresSMV.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.btnSupplementaryStructuresSMV.Location = new System.Drawing.Point(0, 70);
        this.btnSupplementaryStructuresSMV.Name = "btnSupplementaryStructuresSMV";
        this.btnSupplementaryStructuresSMV.Size = new System.Drawing.Size(213, 23);
        this.btnSupplementaryStructuresSMV.TabIndex = 3;
        this.btnSupplementaryStructuresSMV.Text = "Supplementary Structures Market Values";
        this.btnSupplementaryStructuresSMV.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnSupplementaryStructuresSMV.UseVisualStyleBackColor = true;
        this.btnSupplementaryStructuresSMV.Click += new System.EventHandler(btnSupplementaryStructuresMarketValues_Click);
        this.btnBuildingSMV.FlatAppearance.BorderSize = 0;
        this.btnBuildingSMV.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnBuildingSMV.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.btnBuildingSMV.Location = new System.Drawing.Point(0, 41);
        this.btnBuildingSMV.Name = "btnBuildingSMV";
        this.btnBuildingSMV.Size = new System.Drawing.Size(213, 23);
        this.btnBuildingSMV.TabIndex = 2;
        this.btnBuildingSMV.Text = "Building Market Values";
        this.btnBuildingSMV.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnBuildingSMV.UseVisualStyleBackColor = true;
        this.btnBuildingSMV.Click += new System.EventHandler(btnBuildingSMV_Click);
        this.btnBuildingKind.FlatAppearance.BorderSize = 0;
        this.btnBuildingKind.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnBuildingKind.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.btnBuildingKind.Location = new System.Drawing.Point(0, 12);
        this.btnBuildingKind.Name = "btnBuildingKind";
        this.btnBuildingKind.Size = new System.Drawing.Size(213, 23);
        this.btnBuildingKind.TabIndex = 1;
        this.btnBuildingKind.Text = "Types of Building ";
        this.btnBuildingKind.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnBuildingKind.UseVisualStyleBackColor = true;
        this.btnBuildingKind.Click += new System.EventHandler(btnBuildingKind_Click);
        this.panel2.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.panel2.AutoSize = true;
        this.panel2.BackColor = System.Drawing.SystemColors.ActiveCaption;
        this.panel2.Location = new System.Drawing.Point(214, 1);
        this.panel2.Name = "panel2";
        this.panel2.Size = new System.Drawing.Size(800, 450);
        this.panel2.TabIndex = 2;
        base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        base.ClientSize = new System.Drawing.Size(1010, 450);
        base.Controls.Add(this.panel2);
        base.Controls.Add(this.panel1);
        base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = "frmBuildingSMV";
        base.ShowInTaskbar = false;
        base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Buildings And Other Structures";
        base.Load += new System.EventHandler(frmBuildingAndOtherStructure_Load);
        this.panel1.ResumeLayout(false);
        base.ResumeLayout(false);
        base.PerformLayout();
    }
}
