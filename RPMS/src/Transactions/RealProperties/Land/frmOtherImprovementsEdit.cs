namespace RPMS.Views.Transactions.RealProperties.Land;

public partial class frmOtherImprovementsEdit : Form
{
    /// <summary>
    /// The parent land control whose current other improvements row is edited and whose totals
    /// are recomputed.
    /// </summary>
    private readonly UcLand _ucLand;
    public frmOtherImprovementsEdit(UcLand ucLand)
    {
        InitializeComponent();
        Helper.LoadFormIcon(this);

        _ucLand         = ucLand;
        uc              = ucOtherImprovements1;
    }

    private bool EditOtherImprovements()
    {
        // Invalid input leaves the dialog open and changes nothing.
        if (!uc.ValidateChildren())
        {
            Helper.MessageBoxError(uc.GetFormErrors());
            return false;
        }

        _ucLand.dgOtherImprovements.Rows[_ucLand.dgOtherImprovements.CurrentCell.RowIndex].SetValues(
            frmOtherImprovementsAdd.OtherImprovementsRow(uc.GetOtherImprovementsData()));
        _ucLand.ComputeOtherImprovementsMarketValue();
        _ucLand.GenerateLandAdjustmentFactor();
        _ucLand.GeneratePropertyAssessment();
        return true;
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
        try
        {
            if (EditOtherImprovements())
            {
                Close();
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

        // The row is shown as saved: the selections first, then the count, whose change
        // recomputes the market value, and the figures last.
        var row = _ucLand.dgOtherImprovements.Rows[_ucLand.dgOtherImprovements.CurrentCell.RowIndex];
        uc.cmbTypeOfTree.SelectedValue = Convert.ToSByte(row.Cells["TypeOfTreeID"].Value);
        uc.cmbClass.SelectedValue = Convert.ToSByte(row.Cells["PropertyClassID"].Value);
        uc.chckNonBairing.Checked = Convert.ToBoolean(row.Cells["NonBaring"].Value);
        uc.nudTotalNo.Value = Convert.ToDecimal(row.Cells["Total Number"].Value);
        uc.nudUnitValue.Value = Convert.ToDecimal(row.Cells["Unit Value"].Value);
        uc.nudMarketValue.Value = Convert.ToDecimal(row.Cells["Market Value"].Value);
    }

    private void frmOtherImprovementsEdit_Load(object sender, EventArgs e)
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
