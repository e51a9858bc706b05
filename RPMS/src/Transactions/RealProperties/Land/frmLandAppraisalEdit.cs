namespace RPMS.Views.Transactions.RealProperties.Land;

public partial class frmLandAppraisalEdit : Form
{
    /// <summary>
    /// The parent land control whose current appraisal row is edited and whose totals are
    /// recomputed.
    /// </summary>
    private readonly UcLand _ucLand;
    public frmLandAppraisalEdit(UcLand ucLand)
    {
        InitializeComponent();
        Helper.LoadFormIcon(this);

        _ucLand         = ucLand;
        uc              = ucLandAppraisal1;
    }

    private bool EditLandAppraisal()
    {
        // Invalid input leaves the dialog open and changes nothing.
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

        // The current row is overwritten by position, in the column order of dgLandAppraisal.
        _ucLand.dgLandAppraisal.Rows[_ucLand.dgLandAppraisal.CurrentCell.RowIndex].SetValues(data);
        // Totals are recomputed in the same sequence as after an add.
        _ucLand.ComputeTotalArea();
        _ucLand.ComputeLandAppraisalMarketValue();
        _ucLand.GenerateLandAdjustmentFactor();
        _ucLand.GeneratePropertyAssessment();

        if(_ucLand.isLotFrontageAdjustmentFactor)
        {
            // Only a warning: the row stays changed even when the areas differ.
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
            if (EditLandAppraisal())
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
        uc.barangayID = Convert.ToInt16(_ucLand.cmbBarangay.SelectedValue);

        // The row's ids are set in the order the appraisal control recomputes from them:
        // classification first, since it reloads the sub-classification list.
        var row = _ucLand.dgLandAppraisal.Rows[_ucLand.dgLandAppraisal.CurrentCell.RowIndex];
        uc.cmbClassification.SelectedValue = Convert.ToSByte(row.Cells["ClassificationID"].Value);
        if (!string.IsNullOrWhiteSpace(row.Cells["TypesOfLandID"].Value.ToString()))
        {
            uc.cmbSubClassification.SelectedValue = Convert.ToSByte(row.Cells["TypesOfLandID"].Value);
        }
        if (!string.IsNullOrWhiteSpace(row.Cells["PropertyClassID"].Value.ToString()))
        {
            uc.cmbClass.SelectedValue = Convert.ToSByte(row.Cells["PropertyClassID"].Value);
        }
        uc.cmbActualUse.SelectedValue = Convert.ToSByte(row.Cells["ActualUseID"].Value);
        uc.nudArea.Value = Convert.ToDecimal(row.Cells["Area (sqm)"].Value);
    }

    private void frmLandAppraisalEdit_Load(object sender, EventArgs e)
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
