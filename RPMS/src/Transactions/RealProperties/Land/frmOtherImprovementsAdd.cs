namespace RPMS.Views.Transactions.RealProperties.Land;

public partial class frmOtherImprovementsAdd : Form
{
    /// <summary>
    /// The parent land control whose other improvements grid receives the added rows and whose
    /// totals are recomputed.
    /// </summary>
    private readonly UcLand _ucLand;
    public frmOtherImprovementsAdd(UcLand ucLand)
    {
        InitializeComponent();
        Helper.LoadFormIcon(this);

        _ucLand         = ucLand;
        uc              = ucOtherImprovements1;
    }

    private bool AddOtherImprovements()
    {
        // Invalid input leaves the dialog open and adds nothing.
        if (!uc.ValidateChildren())
        {
            Helper.MessageBoxError(uc.GetFormErrors());
            return false;
        }

        _ucLand.dgOtherImprovements.Rows.Add(OtherImprovementsRow(uc.GetOtherImprovementsData()));
        // The same sequence as UcLand's delete: the total first, since the agricultural
        // adjustment factor reads it.
        _ucLand.ComputeOtherImprovementsMarketValue();
        _ucLand.GenerateLandAdjustmentFactor();
        _ucLand.GeneratePropertyAssessment();
        return true;
    }

    /// <summary>
    /// Cells are filled by position, so this order must match the column order of
    /// dgOtherImprovements.
    /// </summary>
    internal static string[] OtherImprovementsRow(Dictionary<string, string> oi)
    {
        return new string[] {
            oi["type_of_tree_id"],
            oi["property_class_id"],
            oi["type_of_tree_with_class"],
            oi["total_number"],
            oi["unit_value"],
            oi["market_value"],
            oi["non_baring"]
        };
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
        try
        {
            if (AddOtherImprovements())
            {
                // The dialog stays open after a successful add, so several rows can be entered in
                // turn.
                uc.ResetForm();
            }
        }
        catch (Exception ex)
        {
            Helper.MessageBoxError(ex.Message);
        }
    }

    void OnLoad()
    {
        uc.LoadTypeOfTree();
        uc.LoadPropertyClass();
        uc.ResetForm();
    }

    private void frmOtherImprovementsAdd_Load(object sender, EventArgs e)
    {
        try
        {
            OnLoad();
        }
        catch (Exception ex)
        {
            Helper.MessageBoxError(ex.Message);
        }
    }
}
