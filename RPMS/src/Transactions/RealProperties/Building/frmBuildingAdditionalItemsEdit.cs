using RPMS.Data;

namespace RPMS.Views.Transactions.RealProperties.Building;

public partial class frmBuildingAdditionalItemsEdit : Form
{
    /// <summary>
    /// The parent building control; the row being edited is its additional items grid's current
    /// row.
    /// </summary>
    private readonly UcBuilding _ucBuilding;
    public frmBuildingAdditionalItemsEdit(UcBuilding ucBuilding)
    {
        InitializeComponent();
        Helper.LoadFormIcon(this);

        _ucBuilding     = ucBuilding;
        uc              = ucBuildingAdditionalItems1;
    }

    /// <summary>
    /// Puts the current row's values back into the item control. The grid keeps the structure
    /// but not its category, so the category is looked up first to list the structure; the
    /// row's unit value is set before the area, whose handler works out the market value again.
    /// </summary>
    private void LoadSelectedAdditionalItem()
    {
        DataGridViewCellCollection cells = _ucBuilding.dgAdditionalItems.CurrentRow.Cells;
        int structureId = Convert.ToInt32(cells["BuildingSupplementaryStructureMarketValuesId"].Value);

        frmBuildingDetailsEdit.SelectValue(uc.cmbClassification, cells["ClassificationCodesId"].Value);
        frmBuildingDetailsEdit.SelectValue(uc.cmbActualUse, cells["ActualUseCodesId"].Value);
        frmBuildingDetailsEdit.SelectValue(uc.cmbStructureCategory, Factory.BuildingSupplementaryStructuresRepository().GetRecordByID(structureId)["category_id"]);
        frmBuildingDetailsEdit.SelectValue(uc.cmbSupplementaryStructure, structureId);
        uc.cmbStructureType.SelectedIndex = uc.cmbStructureType.FindStringExact(cells["Type"].Value.ToString());

        uc.nudFloorNo.Value = Convert.ToDecimal(cells["Floor"].Value);
        uc.nudAge.Value = Convert.ToDecimal(cells["Age"].Value);
        uc.nudPercentageCompletion.Value = Convert.ToDecimal(cells["% Completion"].Value);
        uc.nudUnitValue.Value = Convert.ToDecimal(cells["Unit Value"].Value);
        // Setting a different value first makes the area handler run even when the row's area
        // equals the one shown.
        uc.nudArea.Value = uc.nudArea.Minimum;
        uc.nudArea.Value = Convert.ToDecimal(cells["Area"].Value);
    }

    private bool UpdateAdditionalItem()
    {
        if (!uc.ValidateChildren())
        {
            Helper.MessageBoxError(uc.GetFormErrors());
            return false;
        }

        _ucBuilding.dgAdditionalItems.CurrentRow.SetValues(frmBuildingAdditionalItemsAdd.AdditionalItemsRow(uc.GetSupplementaryStructuresData()));

        _ucBuilding.LoadAdditionalItemsTotalArea();
        _ucBuilding.LoadAdditionalItemsMarketValue();
        _ucBuilding.GeneratePropertyAssessment();
        return true;
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
        try
        {
            if (UpdateAdditionalItem())
            {
                Close();
            }
        }
        catch (Exception ex)
        {
            Helper.MessageBoxError(ex.Message);
        }
    }

    private void frmBuildingAdditionalItemsEdit_Load(object sender, EventArgs e)
    {
        try
        {
            uc.buildingUnitValue = frmBuildingAdditionalItemsAdd.BuildingUnitValue(_ucBuilding);
            LoadSelectedAdditionalItem();
        }
        catch (Exception ex)
        {
            Helper.MessageBoxError(ex.Message);
        }
    }
}
