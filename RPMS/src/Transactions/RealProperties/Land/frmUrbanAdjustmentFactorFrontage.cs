using System.Data;
using RPMS.Data;

namespace RPMS.Views.Transactions.RealProperties.Land;

public partial class frmUrbanAdjustmentFactorFrontage : Form
{
    /// <summary>
    /// The parent land control whose adjustment factor grid receives the lot frontage rows.
    /// </summary>
    private readonly UcLand _ucLand;
    /// <summary>
    /// The adjustment factor type the percentages are looked up under, as the selector's two
    /// buttons name it.
    /// </summary>
    private readonly string _adjustmentFactorType;

    public frmUrbanAdjustmentFactorFrontage(UcLand ucLand, bool withFrontage)
    {
        InitializeComponent();
        Helper.LoadFormIcon(this);

        _ucLand = ucLand;
        _adjustmentFactorType = withFrontage ? "Lots with road frontage" : "Lots without frontage or interior lots";
        Text = _adjustmentFactorType;
    }

    private void frmUrbanAdjustmentFactorFrontage_Load(object sender, EventArgs e)
    {
        // The area still to be adjusted is offered first.
        nudArea.Value = Math.Max(0, _ucLand.GetTotalAreaUrbanLandAppraisal() - _ucLand.GetTotalAreaLotFrontageAdjustmentFactor());
        // Only the factors of this dialog's own type are offered.
        cmbAdjustmentFactor.Items.AddRange(Factory.UrbanAdjustmentFactorRepository().GetRecords().AsEnumerable()
            .Where(row => row.Field<string>("adjustment_factor_types") == _adjustmentFactorType)
            .Select(row => (object)row.Field<string>("adjustment_factor")).ToArray());
    }

    private bool AddAdjustmentFactor()
    {
        if (string.IsNullOrWhiteSpace(cmbAdjustmentFactor.Text) || nudArea.Value <= 0)
        {
            Helper.MessageBoxError("Please enter an adjustment factor and an area.");
            return false;
        }

        string adjustmentFactor = cmbAdjustmentFactor.Text.Trim();
        decimal percentage = Factory.UrbanAdjustmentFactorRepository().GetPercentageByAdjustmentFactor(_adjustmentFactorType, adjustmentFactor);
        string percentageDisplay = percentage == 0 ? $"{(1 + percentage) * 100:N0}%" : $"{percentage * 100:N0}%";

        // GenerateLandAdjustmentFactor below values each row by its own area.
        _ucLand.dgAdjustmentFactor.Rows.Add(
            string.Empty,
            adjustmentFactor,
            percentageDisplay,
            nudArea.Value.ToString("N2"),
            string.Empty,
            string.Empty,
            percentage.ToString());

        _ucLand.btnAddAdjustmentFactor.Enabled = false;
        _ucLand.btnDeleteAdjustmentFactor.Enabled = true;
        _ucLand.isAgriculturalAdjustmentFactor = false;
        _ucLand.isCornerInfluenceAdjustmentFactor = false;
        _ucLand.isLotFrontageAdjustmentFactor = true;

        _ucLand.GenerateLandAdjustmentFactor();
        _ucLand.SumAdjustedMarketValue();
        _ucLand.GeneratePropertyAssessment();
        return true;
    }

    private void btnAdd_Click(object sender, EventArgs e)
    {
        try
        {
            if (AddAdjustmentFactor())
            {
                // The dialog stays open, so the lot can be split over several factors.
                cmbAdjustmentFactor.SelectedIndex = -1;
                nudArea.Value = Math.Max(0, _ucLand.GetTotalAreaUrbanLandAppraisal() - _ucLand.GetTotalAreaLotFrontageAdjustmentFactor());
            }
        }
        catch (Exception ex)
        {
            Helper.MessageBoxError(ex.Message);
        }
    }
}
