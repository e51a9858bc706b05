namespace RPMS.Views.Transactions.RealProperties.Land;

public partial class frmAdjustmentFactorSelection : Form
{
    /// <summary>
    /// The parent land control whose adjustment factor grid receives the chosen factors.
    /// </summary>
    private readonly UcLand _ucLand;
    public frmAdjustmentFactorSelection(UcLand ucLand)
    {
        InitializeComponent();
        Helper.LoadFormIcon(this);

        _ucLand = ucLand;
        uc = ucAgriculturalAdjustmentFactor1;
    }

    void OnLoad()
    {
        uc._ucLand = _ucLand;
        uc.LoadTypesOfRoad();
        uc.LoadAllWeatherRoadDistance();
        uc.LoadLocalTradingCenterDistance();
        uc.ResetForm();
        // The base values are the agricultural appraisal rows and all other improvements, the two
        // values GenerateAgriculturalAdjustmentFactor adjusts.
        uc.txtLandAppraisalBaseMarketValue.Text = _ucLand.GetTotalMarketValueAgriculturalLandAppraisal().ToString("N2");
        uc.txtOtherImprovementsMarketValue.Text = _ucLand.txtOtherImprovementsTotalMV.Text;
    }

    private void frmAdjustmentFactorSelection_Load(object sender, EventArgs e)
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

    private bool AddAgriculturalAdjustmentFactor()
    {
        if (!_ucLand.HasAgriculturalLandAppraisal())
        {
            Helper.MessageBoxInformation("Agricultural adjustment factor needs an agricultural land appraisal.");
            return false;
        }

        if (!uc.ValidateChildren())
        {
            Helper.MessageBoxError(uc.GetFormErrors());
            return false;
        }

        // One row per factor, with its label and percentage; the total percentage is shown on the
        // first row only. GenerateAgriculturalAdjustmentFactor below fills the values of row 1
        // (agricultural land) and row 2 (other improvements). Blank cells are empty strings.
        string totalPercentage = $"{uc.TotalPercentageAdjustment() * 100:N0}%";
        _ucLand.dgAdjustmentFactor.Rows.Add(
            string.Empty,
            "Type of road: " + uc.cmbTypesOfRoad.Text,
            totalPercentage,
            string.Empty,
            string.Empty,
            string.Empty,
            uc._typeOfRoadPercentage.ToString());
        _ucLand.dgAdjustmentFactor.Rows.Add(
            string.Empty,
            "All weather road: " + uc.cmbAllWeatherRoad.Text,
            string.Empty,
            string.Empty,
            string.Empty,
            string.Empty,
            uc._allWeatherRoadPercentage.ToString());
        _ucLand.dgAdjustmentFactor.Rows.Add(
            string.Empty,
            "Local trading center: " + uc.cmbLocalTradingCenter.Text,
            string.Empty,
            string.Empty,
            string.Empty,
            string.Empty,
            uc._localTradingCenterPercentage.ToString());

        _ucLand.btnAddAdjustmentFactor.Enabled = false;
        _ucLand.btnDeleteAdjustmentFactor.Enabled = true;
        _ucLand.isAgriculturalAdjustmentFactor = true;
        _ucLand.isCornerInfluenceAdjustmentFactor = false;
        _ucLand.isLotFrontageAdjustmentFactor = false;

        // The same sequence as UcLand's delete handlers: the factor rows, then the assessment.
        _ucLand.GenerateLandAdjustmentFactor();
        _ucLand.GeneratePropertyAssessment();
        return true;
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
        try
        {
            if (AddAgriculturalAdjustmentFactor())
            {
                Close();
            }
        }
        catch (Exception ex)
        {
            Helper.MessageBoxError(ex.Message);
        }
    }

    private void btnUrban_Click(object sender, EventArgs e)
    {
        if (!_ucLand.HasUrbanLandAppraisal())
        {
            Helper.MessageBoxInformation("Urban adjustment factor needs a residential, commercial or industrial land appraisal.");
            return;
        }

        // The urban selector adds its own rows; this dialog closes once it is dismissed. It ends as
        // a dialog result, since Mono's Close would first validate the empty agricultural fields.
        new frmUrbanAdjustmentFactorSelector(_ucLand).ShowDialog();
        DialogResult = DialogResult.OK;
    }
}
