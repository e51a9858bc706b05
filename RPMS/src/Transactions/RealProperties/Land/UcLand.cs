using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RPMS.Data;
using RPMS.Domain.Models;
using RPMS.Helpers;

namespace RPMS.Views.Transactions.RealProperties.Land;

public partial class UcLand : UserControl
{
    internal readonly ucPreviousAssessment ucPreviousAssessment;
    internal bool hasActiveProcess;
    internal bool isAgriculturalAdjustmentFactor;
    internal bool isCornerInfluenceAdjustmentFactor;
    internal bool isEdit;
    internal bool isLotFrontageAdjustmentFactor;
    internal int landPropertiesID;
    internal int ownerID;
    internal int rptId;
    internal string transactionCode;

    private IContainer components;
    private TabPage tabPage5;
    private GroupBox groupBoxPropertyDetails;
    private Panel panel1;
    private Label label11;
    private Label label22;
    private Label label21;
    private Label label20;
    private Label label12;
    private Label label18;
    private Label label13;
    private Label label17;
    private Label label23;
    private Label label24;
    private Label label35;
    private Label label34;
    private Label label33;
    private Label label32;
    private Panel panel8;
    private TextBox txtAdjustedMV;
    private Label label40;
    internal ComboBox cmbRestriction;
    internal TextBox txtBlockNo;
    internal TextBox txtLotNo;
    internal TextBox txtTitleCert;
    internal TextBox txtSurveyNo;
    internal TextBox txtPINSection;
    internal DateTimePicker dtpTitleCertDate;
    internal ComboBox cmbBarangay;
    internal TextBox txtStreet;
    internal MaskedTextBox txtARPNoSeries;
    internal MaskedTextBox txtARPNo1st;
    internal ComboBox cmbTransactionCode;
    internal TextBox txtWest;
    internal TextBox txtSouth;
    internal TextBox txtEast;
    internal TextBox txtNorth;
    private Label label49;
    internal DateTimePicker dtpDateOfEntry;
    internal Panel panel7;
    private Label label50;
    internal TabPage tabPageOwner;
    internal TabPage tabPagePropertyDetails;
    internal TabPage tabPageBoundaries;
    internal TabPage tabPageLandAppraisal;
    internal TabControl tabControl1;
    private ErrorProvider errorProvider1;
    internal Button btnDeleteAdjustmentFactor;
    internal Button btnAddAdjustmentFactor;
    internal GroupBox gbPropertyAssessment;
    internal GroupBox gbAdjustmentFactor;
    private ToolTip toolTip2;
    private ToolTip toolTip1;
    private ToolTip toolTip3;
    private Label label2;
    private Panel panel9;
    internal RadioButton radCancelledNo;
    internal RadioButton radCancelledYes;
    internal OpenFileDialog openFileDialog1;
    internal PictureBox pictureBox1;
    internal Button btnOwnerSearch;
    internal Button btnOwnerAdd;
    internal Label lblTransactionCode;
    internal TabPage tabPagePreviousAssessment;
    internal TextBox txtTotalAssessedValue;
    private TabPage tabPageMemorandaAndSignatories;
    private GroupBox groupBox4;
    private Panel panel4;
    internal ComboBox cmbApprovedBy;
    internal ComboBox cmbRecommendingApproval;
    internal ComboBox cmbAppraisedBy;
    internal DateTimePicker dtpApprovedBy;
    private Label label31;
    internal DateTimePicker dtpRecomApprovalBy;
    private Label label30;
    internal DateTimePicker dtpAppraisedBy;
    private Label label29;
    private GroupBox groupBox3;
    private Panel panel3;
    internal TextBox txtMemoranda;
    internal RadioButton radTaxable;
    internal RadioButton radExempt;
    internal ComboBox cmbEffectivityQuarter;
    private Label label14;
    private Label label15;
    internal NumericUpDown nudEffectivityYear;
    internal CheckBox chkTitleCertDate;
    internal CheckBox chkApprovedBy;
    internal TextBox txtPINGeneratedSeries;
    internal TextBox txtPINLot;
    private Label label25;
    private Label label16;
    private Label label19;
    private Label label26;
    internal TextBox txtArpNoExtension;
    private SplitContainer splitContainer1;
    internal GroupBox gbLandAppraisal;
    private Panel panel5;
    internal DataGridView dgLandAppraisal;
    private Panel panel2;
    internal TextBox txtLandAppraisalTotalMV;
    private Button btnLandAppraisalAdd;
    private Label label38;
    internal Button btnLandAppraisalDelete;
    internal TextBox txtTotalArea;
    internal Button btnLandAppraisalEdit;
    private Label label37;
    internal GroupBox gbOtherImprovements;
    private Panel panel6;
    internal DataGridView dgOtherImprovements;
    private Panel panel10;
    internal TextBox txtOtherImprovementsTotalMV;
    private Label label39;
    private Button btnOtherImprovementsAdd;
    internal Button btnOtherImprovementsEdit;
    internal Button btnOtherImprovementsDelete;
    private Panel panel11;
    private Panel panel12;
    internal DataGridView dgAdjustmentFactor;
    private Panel panel13;
    private Panel panel14;
    internal DataGridView dgPropertyAssessment;
    private SplitContainer splitContainer2;
    private SplitContainer splitContainer3;
    private GroupBox groupBox2;
    private Panel panel15;
    internal TextBox txtOwnerName;
    private Label label1;
    private Label label3;
    internal TextBox txtOwnerTIN;
    internal TextBox txtOwnerAddress;
    private Label label5;
    private Label label4;
    internal TextBox txtOwnerContact;
    private GroupBox groupBox1;
    private Panel panel16;
    internal TextBox txtAdminName;
    private Label label9;
    private Label label8;
    internal TextBox txtAdminTIN;
    internal TextBox txtAdminAddress;
    private Label label6;
    private Label label7;
    internal TextBox txtAdminContact;
    private SplitContainer splitContainer4;
    private GroupBox groupBox6;
    private Panel panel18;
    private GroupBox groupBox5;
    private Panel panel17;
    private FlowLayoutPanel flowLayoutPanel1;
    private LinkLabel linkClearSketch;
    private Button btnBrowseSketch;
    internal ErrorProvider errorProviderPreviousAssessment;
    internal ucPreviousAssessment ucPreviousAssessment1;

    public UcLand()
    {
        InitializeComponent();
        ucPreviousAssessment = ucPreviousAssessment1;
    }

    /// <summary>
    ///     This function generates an error message based on the error values of controls in a form.
    /// </summary>
    /// <returns>
    ///     The method is returning an error message generated from the error values of certain form controls.
    /// </returns>
    internal string GetFormErrors()
    {
        // Owner name and property assessment errors are kept in the controls' Tag properties
        // rather than in errorProvider1, so they are read from Tag here. Each Tag must already
        // hold a string, because ToString on a null Tag throws.
        var errors = Factory.CreateErrors(new[]
        {
            txtOwnerName.Tag.ToString(),
            errorProvider1.GetError(txtArpNoExtension), // ARP No.
            errorProvider1.GetError(cmbRestriction), // Restriction
            dgPropertyAssessment.Tag.ToString()
        });

       return errors.GenerateErrorMessage();
    }

    /// <summary>
    ///     This function resets the form by clearing all the text boxes, resetting the combo box and date time picker, and
    ///     generating a new ARP number and PIN.
    /// </summary>
    internal void ResetForm()
    {
        // Ids are kept while editing, so that resetting the form does not detach it from the
        // record being edited. A new entry starts from zero, which the owner validation treats as
        // "no owner selected".
        if (!isEdit)
        {
            rptId = 0; // default value
            landPropertiesID = 0; // default value
            ownerID = 0; // default value
        }

        //set to false to avoid saving repeated data in DB. it will be set to true on writing the adjustmentFactors property;
        isAgriculturalAdjustmentFactor = false;
        isCornerInfluenceAdjustmentFactor = false;

        //Owner
        txtOwnerName.Clear();
        txtOwnerAddress.Clear();
        txtOwnerTIN.Clear();
        txtOwnerContact.Clear();
        txtAdminName.Clear();
        txtAdminContact.Clear();
        txtAdminTIN.Clear();
        txtAdminAddress.Clear();

        //Property Details
        txtARPNoSeries.Clear();
        txtArpNoExtension.Clear();
        txtTitleCert.Clear();
        txtPINSection.Clear();
        txtPINLot.Clear();
        txtSurveyNo.Clear();
        txtLotNo.Clear();
        txtBlockNo.Clear();
        cmbRestriction.Text = string.Empty;
        cmbRestriction.SelectedIndex = -1; // Mono keeps the selection when the text is emptied
        // Index 0 assumes the quarter and barangay lists are already filled by OnLoad; with an
        // empty list, setting SelectedIndex to 0 throws.
        cmbEffectivityQuarter.SelectedIndex = 0;
        nudEffectivityYear.Value = DateTime.Today.Year;
        txtStreet.Clear();
        cmbBarangay.SelectedIndex = 0;

        //Memoranda/Signatories
        txtMemoranda.Clear();
        dtpAppraisedBy.Value = DateTime.Today;
        dtpRecomApprovalBy.Value = DateTime.Today;
        dtpApprovedBy.Value = DateTime.Today;

        //Boundaries
        txtNorth.Clear();
        txtEast.Clear();
        txtSouth.Clear();
        txtWest.Clear();
        pictureBox1.Image = null;
        chkTitleCertDate.Checked = false;

        //Land Appraisal
        dgLandAppraisal.DataSource = null;
        dgLandAppraisal.Rows.Clear();
        txtTotalArea.Text = "0.00";
        txtLandAppraisalTotalMV.Text = "0.00";

        //Other Improvements
        dgOtherImprovements.DataSource = null;
        dgOtherImprovements.Rows.Clear();
        txtOtherImprovementsTotalMV.Text = "0.00";

        //Adjustment Factor
        dgAdjustmentFactor.DataSource = null;
        dgAdjustmentFactor.Rows.Clear();
        txtAdjustedMV.Text = "0.00";

        //Property Assessment
        dgPropertyAssessment.DataSource = null;
        dgPropertyAssessment.Rows.Clear();
        txtTotalAssessedValue.Text = "0.00";

        //Previous Assessment
        ucPreviousAssessment.OnLoad(isEdit, 'L', rptId);

        // The ARP number and PIN depend on the barangay selected above. They are generated last so
        // they follow the reset to the first barangay.
        GenerateARPNo();
        GeneratePin();
    }

    /// <summary>
    ///     This function sets the Enabled property of all controls within a TabControl to the specified value.
    /// </summary>
    /// <param name="enable">
    ///     A boolean value that determines whether the tab control's controls should be enabled or disabled.
    /// </param>
    internal void SetEnableTab(bool enable)
    {
        foreach (Control control in tabControl1.Controls)
        {
            control.Enabled = enable;
        }

    }

    /// <summary>
    ///     This function sets the ReadOnly property of all controls in a form based on a boolean value.
    /// </summary>
    /// <param name="enable">
    ///     A boolean value indicating whether the controls in the code should be set to read-only or not.
    ///     If true, the controls will be read-only.
    /// </param>
    internal void SetReadonlyControls(bool enable)
    {
        //ownersControl
        btnOwnerAdd.Enabled = !enable;
        btnOwnerSearch.Enabled = !enable;
        txtAdminName.ReadOnly = enable;
        txtAdminContact.ReadOnly = enable;
        txtAdminAddress.ReadOnly = enable;
        txtAdminTIN.ReadOnly = enable;

        //propertyDetailsControls
        radCancelledYes.Enabled = !enable;
        radCancelledNo.Enabled = !enable;
        radTaxable.Enabled = !enable;
        radExempt.Enabled = !enable;
        cmbTransactionCode.Enabled = !enable;
        txtARPNoSeries.ReadOnly = enable;
        txtArpNoExtension.ReadOnly = enable;
        txtPINSection.ReadOnly = enable;
        txtPINLot.ReadOnly = enable;
        txtTitleCert.ReadOnly = enable;
        dtpTitleCertDate.Enabled = !enable;
        cmbEffectivityQuarter.Enabled = !enable;
        nudEffectivityYear.ReadOnly = enable;
        txtSurveyNo.ReadOnly = enable;
        txtLotNo.ReadOnly = enable;
        txtBlockNo.ReadOnly = enable;
        cmbRestriction.Enabled = !enable;
        dtpDateOfEntry.Enabled = !enable;
        chkTitleCertDate.Enabled = !enable;
        txtStreet.ReadOnly = enable;
        cmbBarangay.Enabled = !enable;
        txtMemoranda.ReadOnly = enable;

        //SignatoriesControl
        cmbAppraisedBy.Enabled = !enable;
        dtpAppraisedBy.Enabled = !enable;
        cmbRecommendingApproval.Enabled = !enable;
        dtpRecomApprovalBy.Enabled = !enable;
        cmbApprovedBy.Enabled = !enable;
        dtpApprovedBy.Enabled = !enable;
        chkApprovedBy.Enabled = !enable;

        //Boundaries
        txtNorth.ReadOnly = enable;
        txtEast.ReadOnly = enable;
        txtSouth.ReadOnly = enable;
        txtWest.ReadOnly = enable;
        btnBrowseSketch.Enabled = !enable;
        linkClearSketch.Enabled = !enable;

        //other controls disable/enable
        ucPreviousAssessment.Enabled = !enable;
        gbLandAppraisal.Enabled = !enable;
        gbOtherImprovements.Enabled = !enable;
        // The add and delete buttons follow the grid's row count, not the read-only flag. Only one
        // set of adjustment factors can be added while the grid is empty, and deleting is possible
        // only once there is a row.
        btnAddAdjustmentFactor.Enabled = dgAdjustmentFactor.Rows.Count <= 0;
        btnDeleteAdjustmentFactor.Enabled = dgAdjustmentFactor.Rows.Count > 0;
        gbAdjustmentFactor.Enabled = !enable;

        //PropertyAssessmentControl
        gbPropertyAssessment.Enabled = !enable;
    }

    /// <summary>
    ///     This function generates an ARP number for a property based on its barangay and the general revision year.
    /// </summary>
    internal void GenerateARPNo()
    {
        var barangayId = Convert.ToInt32(cmbBarangay.SelectedValue);
        var barangay = Factory.BarangayRepository().GetRecordByID(barangayId);
        // The next ARP series comes from the repository for this barangay and general revision
        // year. The prefix is built from the municipality code and the barangay code, for example
        // "123-045".
        var arpSeries = Factory.RealPropertiesRepository().GenerateARPNo(barangayId, Helper.grYear);

        txtARPNo1st.Text = $"{ServerHelper.selectedServer.MunicipalityCode}-{barangay["code"]}";
        txtARPNoSeries.Text = arpSeries;
    }

    /// <summary>
    ///     This function generates a PIN based on the province, municipality, and barangay codes.
    /// </summary>
    internal void GeneratePin()
    {
        var provinceCode = ServerHelper.selectedServer.ProvinceCode;
        var cityCode = ServerHelper.selectedServer.MunicipalityCode;
        var barangayId = Convert.ToInt32(cmbBarangay.SelectedValue);
        var barangay = Factory.BarangayRepository().GetRecordByID(barangayId);

        // The PIN prefix is the province, municipality and barangay codes joined by hyphens. The
        // section and lot are entered separately in txtPINSection and txtPINLot.
        txtPINGeneratedSeries.Text = $"{provinceCode}-{cityCode}-{barangay["code"]}"; //12-34567-890
    }

    /// <summary>
    ///     This function checks if there is a mix of different classifications of urban land appraisals based on the actual use
    ///     values in a datagridview.
    /// </summary>
    /// <returns>
    ///     The method is returning a boolean value. It returns "true" if there are rows in the dgLandAppraisal datagridview
    ///     where the "Actual Use" value is not equal to "Agricultural" and the count of distinct "ActualUseID" values in those
    ///     rows is greater than 1. Otherwise, it returns "false".
    /// </returns>
    internal bool IsMixedClassificationUrbanLandAppraisal()
    {
        // Get the number of distinct land classifications
        if (dgLandAppraisal.Rows.Cast<DataGridViewRow>()
                .Where(row => row.Cells["Actual Use"].Value.ToString() != "Agricultural")
                .GroupBy(row => row.Cells["ActualUseID"].Value.ToString())
                .Select(g => new { ActualUseID = g.Key })
                .Count() > 1)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    ///     This function runs when a Windows Form is loaded and initializes various controls and data related to land
    ///     assessment.
    /// </summary>
    internal void OnLoad()
    {
        // In the designer there is no server, user or database to query, so loading stops here.
        if (DesignMode)
        {
            return;
        }

        // The lookup lists are loaded before the grid columns are created, and ResetForm relies on
        // the barangay and quarter lists being filled.
        ucPreviousAssessment.OnLoad(isEdit, 'L', rptId);
        LoadBarangays();
        LoadRestrictions();
        LoadTransactionCodes();
        LoadEffectivityQuarter();
        LoadSignatories();

        #region DataGridDefaultStyle

        Helper.DatagridDefaultStyle(dgLandAppraisal, false);
        Helper.DatagridDefaultStyle(dgOtherImprovements, false);
        Helper.DatagridDefaultStyle(dgAdjustmentFactor, false);
        Helper.DatagridDefaultStyle(dgPropertyAssessment, false);

        #endregion

        #region CreateColumns

        CreateDatagridViewColumnsLandAppraisal(dgLandAppraisal);
        CreateDatagridViewColumnsOtherImprovements(dgOtherImprovements);
        CreateDatagridViewColumnsAdjustmentFactor(dgAdjustmentFactor);
        CreateDatagridViewColumnsPropertyAssessment(dgPropertyAssessment);

        #endregion

        // The edit and delete buttons start out matching the rows that are present; an empty grid
        // leaves nothing to edit or delete.
        Helper.EnableDisableButtons(dgLandAppraisal, btnLandAppraisalEdit, btnLandAppraisalDelete);
        Helper.EnableDisableButtons(dgOtherImprovements, btnOtherImprovementsEdit, btnOtherImprovementsDelete);
    }

    #region Form Events

    /// <summary>
    ///     The function `GetArpNo()` concatenates the ARP number with an optional extension and returns the result.
    /// </summary>
    /// <returns>
    ///     The method is returning a string value.
    /// </returns>
    internal string GetArpNo()
    {
        var arp1 = txtARPNoSeries.Text;
        var arp2 = txtArpNoExtension.Text;

        if (string.IsNullOrEmpty(arp2))
        {
            return arp1;
        }

        // The extension is joined with a hyphen only when present. For example, series "00123"
        // with extension "A" gives "00123-A", and with an empty extension it gives "00123".
        return arp1 + "-" + arp2;
    }

    /// <summary>
    ///     This function validates an ARP number and returns true if it is valid according to specific criteria.
    /// </summary>
    /// <param name="errorProvider">
    ///     An ErrorProvider object used to display error messages for invalid input.
    /// </param>
    /// <param name="maskedTextBox">
    ///     The TextBox control on which the error message is shown.
    /// </param>
    /// <param name="barangayId">
    ///     The unique identifier for a specific barangay (a subdivision of a municipality in the Philippines) in the database.
    /// </param>
    /// <param name="arpNo">
    ///     The ARP number that needs to be validated.
    /// </param>
    /// <param name="grYear">
    ///     The grYear parameter represents the year of the general revision of the assessed value of real property. It is used
    ///     in the validation process to check if the ARP number already exists for the specified barangay in that year.
    /// </param>
    /// <returns>
    ///     a boolean value.
    /// </returns>
    private bool ArpNoValidated(ErrorProvider errorProvider, TextBox maskedTextBox, short barangayId, string arpNo, short grYear)
    {
        // The mask must be fully filled before the database is queried, so a partly typed series
        // is rejected as invalid rather than checked for duplicates.
        if (!txtARPNoSeries.MaskCompleted)
        {
            errorProvider.SetError(maskedTextBox, "Invalid ARP No.");
            return false;
        }

        // When editing, the current record's rptId is passed so the duplicate check can leave out
        // the record being edited; a new record has no id yet, so the ARP number is checked
        // against every record for this barangay and revision year.
        if ((isEdit ? Factory.RealPropertiesRepository().ARPNumberExist(arpNo, barangayId, grYear, rptId) : Factory.RealPropertiesRepository().ARPNumberExist(arpNo, barangayId, grYear)))
        {
            errorProvider.SetError(maskedTextBox, "ARP No. already exist.");
            return false;
        }

        return true;
    }

    /// <summary>
    ///     This function validates an ARP number by checking if it has been completed correctly and if it already exists in the
    ///     database.
    /// </summary>
    /// <param name="sender">
    ///     The "sender" parameter refers to the object that triggered the event. In this case, it is the textbox control that
    ///     is being validated.
    /// </param>
    /// <param name="e">
    ///     The parameter "e" is of type CancelEventArgs. It is used to determine whether the validation of the
    ///     txtARPNoSeries control should be cancelled or not.
    /// </param>
    private void txtARPNoSeries_Validating(object sender, CancelEventArgs e)
    {
        try
        {
            // The barangay id is narrowed to short to match the duplicate check. A selected value
            // outside the Int16 range throws, and the catch below reports it in a message box
            // instead of cancelling validation.
            var barangayId = Convert.ToInt16(cmbBarangay.SelectedValue);
            var arpNo = GetArpNo();

            // The error is shown on txtArpNoExtension rather than on the series box, which keeps
            // one error slot for the ARP number. GetFormErrors reads that slot, and both Validated
            // handlers clear it.
            e.Cancel = !ArpNoValidated(errorProvider1, txtArpNoExtension, barangayId, arpNo, Helper.grYear);
        }
        catch (Exception ex)
        {
            Helper.MessageBoxError(ex.Message);
        }
    }

    /// <summary>
    ///     This function clears any error messages associated with the txtArpNoExtension text box when the user finishes
    ///     entering their input.
    /// </summary>
    /// <param name="sender">
    ///     The "sender" parameter refers to the object that triggered the event, in this case, it is the textbox control that
    ///     the user has just left focus from.
    /// </param>
    /// <param name="e">
    ///     The event data. It is not used in the method.
    /// </param>
    private void txtARPNoSeries_Validated(object sender, EventArgs e)
    {
        Helper.ClearErrorTextBox(errorProvider1, txtArpNoExtension);
    }

    /// <summary>
    ///     This function validates an ARP number by checking if it has been completed correctly and if it already exists in the
    ///     database.
    /// </summary>
    /// <param name="sender">
    ///     The "sender" parameter refers to the object that triggered the event. In this case, it is the extension text box for
    ///     the ARP Number.
    /// </param>
    /// <param name="e">
    ///     The `e` parameter is of type `CancelEventArgs`. It is used to determine whether the validation should be cancelled
    ///     or not. By setting `e.Cancel` to `true`, the validation will be cancelled and the focus will remain on the current
    ///     control.
    /// </param>
    private void txtArpNoExtension_Validating(object sender, CancelEventArgs e)
    {
        try
        {
            var barangayId = Convert.ToInt16(cmbBarangay.SelectedValue);
            var arpNo = GetArpNo();

            e.Cancel = !ArpNoValidated(errorProvider1, txtArpNoExtension, barangayId, arpNo, Helper.grYear);
        }
        catch (Exception ex)
        {
            Helper.MessageBoxError(ex.Message);
        }
    }

    /// <summary>
    ///     The function txtArpNoExtension_Validated clears the error message for the txtArpNoExtension text box.
    /// </summary>
    /// <param name="sender">
    ///     The "sender" parameter refers to the object that triggered the event, in this case, it is the textbox control that
    ///     the user has just left focus from.
    /// </param>
    /// <param name="e">
    ///     The event data. It is not used in the method.
    /// </param>
    private void txtArpNoExtension_Validated(object sender, EventArgs e)
    {
        Helper.ClearErrorTextBox(errorProvider1, txtArpNoExtension);
    }

    /// <summary>
    ///     The function validates the owner name in a textbox and records an error message in its Tag when it is invalid.
    /// </summary>
    /// <param name="sender">
    ///     The "sender" parameter refers to the object that triggered the event. In this case, it is the textbox control for
    ///     entering the owner's name.
    /// </param>
    /// <param name="e">
    ///     The `e` parameter is of type `CancelEventArgs`, which is a class that contains event data for events that can be
    ///     cancelled. It has a property called `Cancel` that can be set to `true` to cancel the event.
    /// </param>
    private void txtOwnerName_Validating(object sender, CancelEventArgs e)
    {
        // An owner must be picked from the search or add flow, which sets ownerID. Typed text
        // alone does not pass validation.
        if (ownerID == 0)
        {
            txtOwnerName.Tag = "Please select an owner.";
            e.Cancel = true;
            return;
        }

        if (string.IsNullOrWhiteSpace(txtOwnerName.Text))
        {
            txtOwnerName.Tag = "Please enter an owner name";
            e.Cancel = true;
            return;
        }

        e.Cancel = false;
    }

    /// <summary>
    ///     The function txtOwnerName_Validated sets the Tag property of txtOwnerName to an empty string after validation.
    /// </summary>
    /// <param name="sender">
    ///     The "sender" parameter is a reference to the object that triggered the event. In this case, it
    ///     would be the textbox control (txtOwnerName) that the user has just interacted with.
    /// </param>
    /// <param name="e">
    ///     The event data. It is not used in the method.
    /// </param>
    private void txtOwnerName_Validated(object sender, EventArgs e)
    {
        txtOwnerName.Tag = string.Empty;
    }

    /// <summary>
    ///     The function validates the selected restriction in a combo box and displays an error message if it is invalid.
    /// </summary>
    /// <param name="sender">
    ///     The "sender" parameter refers to the object that triggered the event. In this case, it is the
    ///     combo box control for "Restriction".
    /// </param>
    /// <param name="e">
    ///     The `e` parameter is of type `CancelEventArgs`. It is used to determine whether the validation should be cancelled
    ///     or not. By setting `e.Cancel` to `true`, the validation will be cancelled and the focus will remain on the current
    ///     control.
    /// </param>
    private void cmbRestriction_Validating(object sender, CancelEventArgs e)
    {
        // An empty restriction is allowed and skips the lookup. Any typed text must match an id
        // that exists in the restrictions list.
        if (cmbRestriction.Text == string.Empty)
        {
            return;
        }

        var restrictionId = Convert.ToInt32(cmbRestriction.SelectedValue);

        if (!Factory.LandRestrictionsRepository().IdExist(restrictionId))
        {
            errorProvider1.SetError(cmbRestriction, "Restriction is not valid. Please select on the list or empty the control.");
            e.Cancel = true;
        }
    }

    /// <summary>
    ///     This function clears the error of the restriction combo box when the user finishes entering information.
    /// </summary>
    /// <param name="sender">
    ///     The "sender" parameter refers to the object that triggered the event, in this case, it is the combo box control for
    ///     the restriction field.
    /// </param>
    /// <param name="e">
    ///     The event data. It is not used in the method.
    /// </param>
    private void cmbRestriction_Validated(object sender, EventArgs e)
    {
        Helper.ClearErrorComboBox(errorProvider1, cmbRestriction);
    }

    /// <summary>
    ///     This function validates the property assessment DataGridView and records an error message in its Tag if no rows
    ///     are present.
    /// </summary>
    /// <param name="sender">
    ///     The "sender" parameter refers to the object that triggered the event, in this case, the DataGridView control.
    /// </param>
    /// <param name="e">
    ///     The parameter "e" is of type CancelEventArgs.
    /// </param>
    private void dgPropertyAssessment_Validating(object sender, CancelEventArgs e)
    {
        // At least one property assessment row is required before the record can be accepted.
        if (dgPropertyAssessment.Rows.Count < 1)
        {
            dgPropertyAssessment.Tag = "Property Assesment is required.";
            e.Cancel = true;
            return;
        }

        // Cancel is set explicitly so that an earlier failure does not keep focus on the grid once
        // rows exist.
        e.Cancel = false;
    }

    /// <summary>
    ///     The function "dgPropertyAssessment_Validated" sets the Tag property of dgPropertyAssessment to an empty
    ///     string after validation.
    /// </summary>
    /// <param name="sender">
    ///     The "sender" parameter refers to the object that triggered the event. In this case, it is the
    ///     dgPropertyAssessment DataGridView control.
    /// </param>
    /// <param name="e">
    ///     The event data. It is not used in the method.
    /// </param>
    private void dgPropertyAssessment_Validated(object sender, EventArgs e)
    {
        dgPropertyAssessment.Tag = string.Empty;

    }

    #endregion

    /// <summary>
    ///     This function creates a RealPropertiesModel object with information from a real estate form.
    /// </summary>
    /// <returns>
    ///     an instance of the RealPropertiesModel class.
    /// </returns>
    internal RealPropertiesModel RealPropertiesModel()
    {
        return new RealPropertiesModel
        {
            TransactionCode =
            new TransactionCodeModel
            {
                Id = (sbyte)cmbTransactionCode.SelectedValue
            },
            Owner =
            new OwnersModel
            {
                Id = ownerID
            },
            Barangay =
            new BarangayModel
            {
                Id = (short)cmbBarangay.SelectedValue
            },
            PropertyKind = "L",
            IsCancelled = radCancelledYes.Checked,
            ARPNo = GetArpNo(),
            PINSection = txtPINSection.Text.Trim(),
            PINLot = txtPINLot.Text.Trim(),

            OwnerName = txtOwnerName.Text.Trim(),
            OwnerAddress = txtOwnerAddress.Text.Trim(),
            OwnerContact = txtOwnerContact.Text.Trim(),
            OwnerTIN = txtOwnerTIN.Text.Trim(),

            AdminName = txtAdminName.Text.Trim(),
            AdminAddress = txtAdminAddress.Text.Trim(),
            AdminContact = txtAdminContact.Text.Trim(),
            AdminTIN = txtAdminTIN.Text.Trim(),

            Street = txtStreet.Text.Trim(),

            IsTaxable = radTaxable.Checked,
            EffectivityQuarter = Convert.ToSByte(cmbEffectivityQuarter.SelectedValue),
            EffectivityYear = (short)nudEffectivityYear.Value,
            Memoranda = txtMemoranda.Text.Trim(),
            DateOfEntry = dtpDateOfEntry.Value,
            GRYear = Helper.grYear,

            AppraisedBy =
            new SignatoriesModel
            {
                Id = Convert.ToSByte(cmbAppraisedBy.SelectedValue)
            },

            AppraisedDate = dtpAppraisedBy.Value,

            RecommendingApprovalBy =
            new SignatoriesModel
            {
                Id = Convert.ToSByte(cmbRecommendingApproval.SelectedValue)
            },

            RecommendingApprovalDate = dtpRecomApprovalBy.Value,

            ApprovedBy =
            new SignatoriesModel
            {
                Id = Convert.ToSByte(cmbApprovedBy.SelectedValue)
            },

            ApprovedDate = chkApprovedBy.Checked ? dtpApprovedBy.Value : new DateTime?(),

            User =
            new UsersModel
            {
                Id = (sbyte)UserHelper.loggedUser.Id
            }
        };
    }

    /// <summary>
    ///     The function converts the image in a picture box to a byte array.
    /// </summary>
    /// <returns>
    ///     The method is returning a byte array representation of the image stored in the "pictureBox1" control.
    /// </returns>
    private byte[] ImageToByteArray()
    {
        // With no image, the method returns null rather than an empty array.
        if (pictureBox1.Image is { } image)
        {
            // The sketch is always stored as PNG, whatever format it was loaded from. A null
            // result means there is no sketch.
            MemoryStream inBuilt = new MemoryStream();
            image.Save(inBuilt, ImageFormat.Png);
            return inBuilt.ToArray();
        }

        return null;
    }
}
