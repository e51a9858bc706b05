using System.Data;

namespace RPMS.Views.Transactions.RealProperties.Building;

public partial class frmBuildingDetailsEdit : Form
{
    /// <summary>
    /// The parent building control; the row being edited is its details grid's current row.
    /// </summary>
    private readonly UcBuilding _ucBuilding;
    public frmBuildingDetailsEdit(UcBuilding ucBuilding)
    {
        InitializeComponent();
        Helper.LoadFormIcon(this);

        _ucBuilding     = ucBuilding;
        uc              = ucBuildingDetails1;
    }

    /// <summary>
    /// A combo bound to a table matches SelectedValue by the column's own type (sbyte for the
    /// tinyint ids), so the grid's text id is converted to it first.
    /// </summary>
    internal static void SelectValue(ComboBox comboBox, object value)
    {
        Type type = ((DataTable)comboBox.DataSource).Columns[comboBox.ValueMember].DataType;
        comboBox.SelectedValue = Convert.ChangeType(value, type);
    }

    /// <summary>
    /// Puts the current row's values back into the details control. The combos go first, since
    /// their handlers look up the unit value and depreciation; the row's own unit value is set
    /// last, so the market value is worked out again from it.
    /// </summary>
    private void LoadSelectedBuildingDetails()
    {
        DataGridViewCellCollection cells = _ucBuilding.dgBuildingDetails.CurrentRow.Cells;

        SelectValue(uc.cmbClassification, cells["ClassificationCodesId"].Value);
        SelectValue(uc.cmbActualUse, cells["ActualUseCodesId"].Value);
        SelectValue(uc.cmbBuildingKind, cells["KindsOfBuildingId"].Value);
        SelectValue(uc.cmbStructuralType, cells["BuildingStructuralTypeId"].Value);
        SelectValue(uc.cmbClass, cells["BuildingClassId"].Value);

        uc.nudFloorNo.Value = Convert.ToDecimal(cells["Floor"].Value);
        uc.nudAge.Value = Convert.ToDecimal(cells["Age (yrs)"].Value);
        uc.nudFloorArea.Value = Convert.ToDecimal(cells["Area (sqm)"].Value);
        uc.nudPercentageCompletion.Value = Convert.ToDecimal(cells["% Completion"].Value);

        string dateCompleted = cells["Date Completed"].Value.ToString();
        uc.chkEnableDateCompleted.Checked = !string.IsNullOrWhiteSpace(dateCompleted);
        if (uc.chkEnableDateCompleted.Checked) uc.dtpDateCompleted.Value = Convert.ToDateTime(dateCompleted);
        string dateOccupied = cells["Date Occupied"].Value.ToString();
        uc.chkEnableDateOccupied.Checked = !string.IsNullOrWhiteSpace(dateOccupied);
        if (uc.chkEnableDateOccupied.Checked) uc.dtpDateOccupied.Value = Convert.ToDateTime(dateOccupied);

        // Setting a different value first makes the unit value handler run even when the row's
        // value equals the looked-up one, so depreciation and market value are refreshed.
        uc.nudUnitValue.Value = uc.nudUnitValue.Minimum;
        uc.nudUnitValue.Value = Convert.ToDecimal(cells["Unit Value"].Value);

        // The assessment level has to cover the other listed values plus this floor's.
        uc.totalMarketValue = _ucBuilding.ComputeBuildingDetailsMarketValue() + _ucBuilding.ComputeAdditionalItemsTotalMarketValue()
            - Convert.ToDecimal(cells["Market Value"].Value);
    }

    private bool UpdateBuildingDetails()
    {
        if (!uc.ValidateChildren())
        {
            Helper.MessageBoxError(uc.GetFormErrors());
            return false;
        }

        _ucBuilding.dgBuildingDetails.CurrentRow.SetValues(frmBuildingDetailsAdd.BuildingDetailsRow(uc.GetBuildingDetailsData()));

        _ucBuilding.LoadBuildingDetailsTotalArea();
        _ucBuilding.LoadBuildingDetailsMarketValue();
        _ucBuilding.GeneratePropertyAssessment();
        return true;
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
        try
        {
            if (UpdateBuildingDetails())
            {
                Close();
            }
        }
        catch (Exception ex)
        {
            Helper.MessageBoxError(ex.Message);
        }
    }

    private void frmBuildingDetailsEdit_Load(object sender, EventArgs e)
    {
        try
        {
            LoadSelectedBuildingDetails();
        }
        catch (Exception ex)
        {
            Helper.MessageBoxError(ex.Message);
        }
    }
}
