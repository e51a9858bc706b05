/*
 * Collects one land appraisal in UcLandAppraisal and appends it as a row to the owning UcLand's
 * appraisal grid. It then has that control recompute total area, market value, adjustment factors
 * and assessments. The dialog stays open after OK, so several rows can be added in turn.
 */
namespace RPMS.Views.Transactions.RealProperties.Land;

public partial class frmLandAppraisalAdd : Form
{
    private readonly UcLand _ucLand;
    public frmLandAppraisalAdd(UcLand ucLand)
    {
        InitializeComponent();
        Helper.LoadFormIcon(this);

        _ucLand         = ucLand;
        uc              = ucLandAppraisal1;
    }

    private bool AddLandAppraisal()
    {
        if (!uc.ValidateChildren())
        {
            Helper.MessageBoxError(uc.GetFormErrors());
            return false;
        }

        Dictionary<string, string> ld = uc.GetLandAppraisalData();
        // get land appraisal data
        var data = new String[] {
            ld["classification_code_id"],
            ld["classification_name"],
            ld["property_class_id"],
            ld["types_of_land_id"],
            ld["barangay_type"],
            ld["actual_use_id"],
            ld["actual_use_name"],
            ld["sub_classification_name"],
            ld["area"],
            ld["unit_value"],
            ld["market_value"],
        };

        _ucLand.dgLandAppraisal.Rows.Add(data);
        _ucLand.ComputeTotalArea();
        _ucLand.ComputeLandAppraisalMarketValue();
        _ucLand.GenerateLandAdjustmentFactor();
        _ucLand.GeneratePropertyAssessment();

        // A mismatch only produces a warning; the row has already been added and the method still
        // returns true.
        if(_ucLand.isLotFrontageAdjustmentFactor)
        {
            if(_ucLand.GetTotalAreaUrbanLandAppraisal() != _ucLand.GetTotalAreaLotFrontageAdjustmentFactor())
            {
                Helper.MessageBoxWarning("The area applied in adjustment factor is not equal to the area of urban land appraisal." +
                    Environment.NewLine + "Please update the adjustment factor.");
            }
        }
        return true;
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
        try
        {
            if (AddLandAppraisal())
            {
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
        // Passes the parent's selected barangay to the appraisal control. A null selection
        // converts to 0, and a value outside the Int16 range throws, which the Load handler
        // reports.
        uc.barangayID = Convert.ToInt16(_ucLand.cmbBarangay.SelectedValue);
    }

    private void frmLandAppraisalAdd_Load(object sender, EventArgs e)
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
