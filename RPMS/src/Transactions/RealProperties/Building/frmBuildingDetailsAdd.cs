namespace RPMS.Views.Transactions.RealProperties.Building;

public partial class frmBuildingDetailsAdd : Form
{
    /// <summary>
    /// The parent building control whose details grid receives the added row and whose totals and
    /// assessment are recomputed.
    /// </summary>
    private readonly UcBuilding _ucBuilding;
    public frmBuildingDetailsAdd(UcBuilding ucBuilding)
    {
        InitializeComponent();
        Helper.LoadFormIcon(this);

        _ucBuilding     = ucBuilding;
        uc              = ucBuildingDetails1;
    }

    private bool AddBuildingDetails()
    {
        // Invalid input leaves the dialog open and adds nothing.
        if (!uc.ValidateChildren())
        {
            Helper.MessageBoxError(uc.GetFormErrors());
            return false;
        }

        Dictionary<string, object> bd = uc.GetBuildingDetailsData();
        // Cells are filled by position, so this order must match
        // UcBuilding.CreateDatagridViewColumnsBuildingDetails.
        _ucBuilding.dgBuildingDetails.Rows.Add(BuildingDetailsRow(bd));

        _ucBuilding.LoadBuildingDetailsTotalArea();
        _ucBuilding.LoadBuildingDetailsMarketValue();
        // GeneratePropertyAssessment stages the details and additional items itself.
        _ucBuilding.GeneratePropertyAssessment();
        return true;
    }

    internal static object[] BuildingDetailsRow(Dictionary<string, object> bd)
    {
        return new object[] {
            bd["classification_id"],
            bd["actual_use_id"],
            bd["building_kind_id"],
            bd["structural_type_id"],
            bd["building_class_id"],
            bd["building_depreciation_id"],
            bd["classification_name"],
            bd["actual_use_name"],
            bd["floor_no"],
            bd["building_kind_name"],
            bd["structural_type"],
            bd["building_class"],
            bd["area"],
            bd["age"],
            bd["date_completed"],
            bd["date_occupied"],
            bd["percentage_completion"],
            bd["unit_value"],
            bd["depreciation_percentage"],
            bd["depreciation_value"],
            bd["market_value"],
        };
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
        try
        {
            if (AddBuildingDetails())
            {
                Close();
            }
        }
        catch (Exception ex)
        {
            Helper.MessageBoxError(ex.Message);
        }
    }

    private void frmBuildingDetailsAdd_Load(object sender, EventArgs e)
    {
        try
        {
            // The assessment level has to cover the building's listed market value plus this
            // floor's.
            uc.totalMarketValue = _ucBuilding.ComputeBuildingDetailsMarketValue() + _ucBuilding.ComputeAdditionalItemsTotalMarketValue();
        }
        catch (Exception ex)
        {
            Helper.MessageBoxError(ex.Message);
        }
    }
}
