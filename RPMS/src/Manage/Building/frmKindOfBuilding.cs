/*
 * Shows building kinds in a grid that can be filtered by a search box, and lets the user add, edit
 * or delete them. Add and Edit open modal dialogs that are handed this form, while Delete sends
 * the Ids of the selected rows to the repository. Loading the form, typing in the search box and a
 * successful delete all refresh the grid through LoadRecords. Errors from the repository are shown
 * in a message box instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RPMS.Data;
using RPMS.Domain.Models;
using RPMS.Properties;

namespace RPMS.Views.Manage.Building;

public class frmKindOfBuilding : Form
{
    private IContainer components;

    protected ToolStrip toolLand;

    private ToolStripButton btnAdd;

    private ToolStripButton btnEdit;

    private ToolStripButton btnDelete;

    public TextBox txtSeach;

    private DataGridView dgKindsOfBuildings;

    public frmKindOfBuilding()
    {
        InitializeComponent();
        // The toolbar handlers are attached here, while the search, selection and Load handlers
        // are attached inside InitializeComponent.
        btnAdd.Click += BtnAdd_Click;
        btnEdit.Click += BtnEdit_Click;
        btnDelete.Click += BtnDelete_Click;
    }

    private void BtnAdd_Click(object sender, EventArgs e)
    {
        // ShowDialog blocks until the dialog closes, and the dialog gets this form as its owner
        // reference.
        new frmKindOfBuildingAdd(this).ShowDialog();
    }

    private void BtnEdit_Click(object sender, EventArgs e)
    {
        // Takes the Id from the first selected cell, so column 0 must hold the Id and a row must
        // be selected.
        int myId = int.Parse(dgKindsOfBuildings.SelectedCells[0].Value.ToString());
        new frmKindOfBuildingEdit(this, myId).ShowDialog();
    }

    private void BtnDelete_Click(object sender, EventArgs e)
    {
        // Checking for rows first means no confirmation prompt appears when nothing is selected.
        int num = dgKindsOfBuildings.SelectedRows.Count;
        try
        {
            if (num > 0 && Helper.MessageBoxConfirmDelete(num))
            {
                List<BuildingKindModel> myData = new List<BuildingKindModel>();
                foreach (DataGridViewRow selectedRow in dgKindsOfBuildings.SelectedRows)
                {
                    // The model's Id is an sbyte, so only Ids from -128 to 127 fit.
                    sbyte b = (sbyte)Convert.ToInt16(selectedRow.Cells[0].Value.ToString());
                    myData.Add(new BuildingKindModel{Id = b});
                }
                // All selected rows go to the repository in one call, then the grid is reloaded.
                Factory.BuildingKindRepository().Delete(myData);
                LoadRecords();
            }
        }
        catch (Exception message)
        {
            // If parsing an Id, the cast or the repository throws, the error is shown and
            // LoadRecords is skipped, so the grid keeps its old rows.
            Helper.MessageBoxError(message.Message);
        }
    }

    private void frmKindsOfBuildings_Load(object sender, EventArgs e)
    {
        Helper.LoadFormIcon(this);
        Helper.DatagridDefaultStyle(dgKindsOfBuildings, false);
        // Edit and Delete stay off until the selection handler enables them.
        btnEdit.Enabled = false;
        btnDelete.Enabled = false;
        LoadRecords();
    }

    public void LoadRecords()
    {
        try
        {
            // Whitespace-only text is not empty, so it runs a search with an empty string rather
            // than loading all records.
            DataTable dataTable = ((!string.IsNullOrEmpty(txtSeach.Text)) 
                ? Factory.BuildingKindRepository().GetRecordsBySearch(txtSeach.Text.Trim()) 
                : Factory.BuildingKindRepository().GetRecords());
            // Binding and column setup are left to the helper, which gets the table and the grid.
            HelperLoadRecords.BuildingKindDataGridView(dataTable, dgKindsOfBuildings);
        }
        catch (Exception e)
        {
            Helper.MessageBoxError(e.Message);
        }
    }

    /// <summary>
    /// Each keystroke runs a new query.
    /// </summary>
    private void txtSeach_TextChanged(object sender, EventArgs e)
    {
        LoadRecords();
    }

    private void dgKindsOfBuildings_SelectionChanged(object sender, EventArgs e)
    {
        // The helper gets the grid and both buttons; apart from Load, this is the only place that
        // changes whether Edit and Delete are enabled.
        Helper.EnableDisableToolStripButtons(dgKindsOfBuildings, btnEdit, btnDelete);
    }

    protected override void Dispose(bool disposing)
    {
        // InitializeComponent never assigns components, so it can be null here, and the check
        // avoids a NullReferenceException.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// FullRowSelect on the grid makes any selected cell select its whole row, which the
    /// SelectedRows count in Delete depends on.
    /// </summary>
    private void InitializeComponent()
    {
        this.toolLand = new System.Windows.Forms.ToolStrip();
        this.btnAdd = new System.Windows.Forms.ToolStripButton();
        this.btnEdit = new System.Windows.Forms.ToolStripButton();
        this.btnDelete = new System.Windows.Forms.ToolStripButton();
        this.txtSeach = new System.Windows.Forms.TextBox();
        this.dgKindsOfBuildings = new System.Windows.Forms.DataGridView();
        this.toolLand.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)this.dgKindsOfBuildings).BeginInit();
        base.SuspendLayout();
        this.toolLand.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
        this.toolLand.ImageScalingSize = new System.Drawing.Size(20, 20);
        this.toolLand.Items.AddRange(new System.Windows.Forms.ToolStripItem[3] { this.btnAdd, this.btnEdit, this.btnDelete });
        this.toolLand.Location = new System.Drawing.Point(0, 0);
        this.toolLand.Name = "toolLand";
        this.toolLand.Size = new System.Drawing.Size(800, 31);
        this.toolLand.TabIndex = 8;
        this.toolLand.Text = "toolStrip1";
        this.btnAdd.Image = RPMS.Properties.Resources.add24;
        this.btnAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.btnAdd.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
        this.btnAdd.Name = "btnAdd";
        this.btnAdd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.btnAdd.Size = new System.Drawing.Size(57, 28);
        this.btnAdd.Text = "Add";
        this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
        this.btnEdit.Image = RPMS.Properties.Resources.edit24;
        this.btnEdit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.btnEdit.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
        this.btnEdit.Name = "btnEdit";
        this.btnEdit.Size = new System.Drawing.Size(55, 28);
        this.btnEdit.Text = "Edit";
        this.btnDelete.Image = RPMS.Properties.Resources.delete24;
        this.btnDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.btnDelete.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
        this.btnDelete.Name = "btnDelete";
        this.btnDelete.Size = new System.Drawing.Size(68, 28);
        this.btnDelete.Text = "Delete";
        this.txtSeach.Location = new System.Drawing.Point(12, 34);
        this.txtSeach.Name = "txtSeach";
        this.txtSeach.Size = new System.Drawing.Size(201, 23);
        this.txtSeach.TabIndex = 12;
        this.txtSeach.TextChanged += new System.EventHandler(txtSeach_TextChanged);
        this.dgKindsOfBuildings.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.dgKindsOfBuildings.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgKindsOfBuildings.Location = new System.Drawing.Point(12, 62);
        this.dgKindsOfBuildings.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.dgKindsOfBuildings.Name = "dgKindsOfBuildings";
        this.dgKindsOfBuildings.RowHeadersWidth = 51;
        this.dgKindsOfBuildings.RowTemplate.Height = 29;
        this.dgKindsOfBuildings.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dgKindsOfBuildings.Size = new System.Drawing.Size(776, 377);
        this.dgKindsOfBuildings.TabIndex = 11;
        this.dgKindsOfBuildings.SelectionChanged += new System.EventHandler(dgKindsOfBuildings_SelectionChanged);
        base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        base.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
        base.ClientSize = new System.Drawing.Size(800, 450);
        base.Controls.Add(this.txtSeach);
        base.Controls.Add(this.dgKindsOfBuildings);
        base.Controls.Add(this.toolLand);
        base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = "frmKindOfBuilding";
        base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Types of Building";
        base.Load += new System.EventHandler(frmKindsOfBuildings_Load);
        this.toolLand.ResumeLayout(false);
        this.toolLand.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)this.dgKindsOfBuildings).EndInit();
        base.ResumeLayout(false);
        base.PerformLayout();
    }
}
