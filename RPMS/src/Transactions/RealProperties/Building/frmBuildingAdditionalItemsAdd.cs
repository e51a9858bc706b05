namespace RPMS.Views.Transactions.RealProperties.Building;

public partial class frmBuildingAdditionalItemsAdd : Form
{
    /// <summary>
    /// The parent building control whose additional items grid receives the added row and whose
    /// totals and assessment are recomputed.
    /// </summary>
    private readonly UcBuilding _ucBuilding;
    public frmBuildingAdditionalItemsAdd(UcBuilding ucBuilding)
    {
        InitializeComponent();
        Helper.LoadFormIcon(this);

        _ucBuilding     = ucBuilding;
        uc              = ucBuildingAdditionalItems1;
    }

    private bool AddAdditionalItem()
    {
        // Invalid input leaves the dialog open and adds nothing.
        if (!uc.ValidateChildren())
        {
            Helper.MessageBoxError(uc.GetFormErrors());
            return false;
        }

        // Cells are filled by position, so this order must match
        // UcBuilding.CreateDatagridViewColumnsAdditionalItems.
        _ucBuilding.dgAdditionalItems.Rows.Add(AdditionalItemsRow(uc.GetSupplementaryStructuresData()));

        _ucBuilding.LoadAdditionalItemsTotalArea();
        _ucBuilding.LoadAdditionalItemsMarketValue();
        // GeneratePropertyAssessment stages the details and additional items itself.
        _ucBuilding.GeneratePropertyAssessment();
        return true;
    }

    internal static object[] AdditionalItemsRow(Dictionary<string, object> ai)
    {
        return new object[] {
            ai["classification_id"],
            ai["actual_use_id"],
            ai["supplementary_structure_unit_values_id"],
            ai["supplementary_structure_depreciation_id"],
            ai["classification_name"],
            ai["actual_use_name"],
            ai["floor_no"],
            ai["structure_name"],
            ai["area"],
            ai["percentage_completion"],
            ai["age"],
            ai["structure_type"],
            ai["unit_value"],
            ai["depreciation_percentage"],
            ai["depreciation_value"],
            ai["market_value"],
        };
    }

    /// <summary>
    /// An "Other Plus Minus Adjustment" is a percentage of the building's unit value, taken from
    /// the first building details row (0 when there is none).
    /// </summary>
    internal static decimal BuildingUnitValue(UcBuilding ucBuilding)
    {
        return ucBuilding.dgBuildingDetails.Rows.Count == 0 ? 0 : Convert.ToDecimal(ucBuilding.dgBuildingDetails.Rows[0].Cells["Unit Value"].Value);
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
        try
        {
            if (AddAdditionalItem())
            {
                Close();
            }
        }
        catch (Exception ex)
        {
            Helper.MessageBoxError(ex.Message);
        }
    }

    private void frmBuildingAdditionalItemsAdd_Load(object sender, EventArgs e)
    {
        try
        {
            uc.buildingUnitValue = BuildingUnitValue(_ucBuilding);
        }
        catch (Exception ex)
        {
            Helper.MessageBoxError(ex.Message);
        }
    }
}
