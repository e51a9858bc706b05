/*
 * Shows a printable ownership record card for one owner in a ReportViewer that fills the form. On
 * Load, LoadReport builds report parameters from the owner's record and the selected server's
 * municipality. It then binds a table from DataTableOwnershipRecordCard, which walks the owner's
 * real property records and fetches per-kind figures from one of three static helpers. Each helper
 * returns a dictionary with the same value keys, and the land helper adds title, lot and block
 * keys. Any exception during loading is shown in a message box rather than thrown.
 */
using Microsoft.Reporting.WinForms;
using RPMS.Data;
using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;
using RPMS.Helpers;
using System.Data;

namespace RPMS.Views.Reports;
public class frmOwnershipRecordCard : Form
{
    /// <summary>
    /// Created in the constructor rather than in InitializeComponent, then docked inside panel1.
    /// </summary>
    private readonly ReportViewer reportViewer;
    private readonly int _ownerId;
    private System.ComponentModel.IContainer? components;
    private Panel panel1 = null!;
    public frmOwnershipRecordCard(int ownerID)
    {
        // Must run first: panel1 stays null until InitializeComponent assigns it, and the viewer
        // is added to it below.
        InitializeComponent();
        Helper.LoadFormIcon(this);
        _ownerId = ownerID;
        reportViewer = new ReportViewer();
        reportViewer.Dock = DockStyle.Fill;
        panel1.Controls.Add(reportViewer);
    }

    /// <summary>
    /// Produces one report row per owned record, except pending land, and pulls kind-specific
    /// figures through the static helpers.
    /// </summary>
    private DataTable DataTableOwnershipRecordCard()
    {
        DSRPT.OwnershipRecordCardDataTable dt = new();

        foreach (DataRow row in Factory.RealPropertiesRepository().GetRecordsByOwnerID(_ownerId).Rows)
        {
            // Defaults used when property_kind is not L, B or M: such records are still added,
            // with a null code and zero area and values.
            var realPropDetails = new Dictionary<string, dynamic>
            {
                { "previous_owner", null! },
                { "area", 0 },
                { "actual_use_code", null! },
                { "market_value", 0 },
                { "assessed_value", 0 }
            };

            // Title and lot/block stay empty for buildings, machinery and other kinds; only the
            // land branch sets them.
            var titleLotBlockNo = string.Empty;
            var titleLotBlock = string.Empty;
            var realPropertyId = Convert.ToInt32(row["id"]);
            var propertyKind = row["property_kind"].ToString();
            var isPending = Convert.ToBoolean(row["is_pending"]);


            // Only land checks is_pending; pending buildings and machinery are still listed.
            if (propertyKind == "L" && isPending)
            {
                continue;
            }
            else if (propertyKind == "L" && !isPending)
            {
                realPropDetails = GetLandAndPropertyData(realPropertyId);
                titleLotBlockNo = realPropDetails["title_cert"];
                // The lot number is preferred, and the block number is used when the lot is null,
                // empty or whitespace; e.g. lot "  " and block "5" gives "5".
                titleLotBlock = !String.IsNullOrWhiteSpace(realPropDetails["lot_no"]) ? realPropDetails["lot_no"] : realPropDetails["block_no"];
            }
            else if (propertyKind == "B")
            {
                realPropDetails = GetBuildingAndPropertyData(realPropertyId);
            }
            else if (propertyKind == "M")
            {
                realPropDetails = GetMachineryAndPropertyData(realPropertyId);
            }

            var newRow = dt.NewRow();
            newRow["date_entry"] = row["date_of_entry"];
            newRow["property_kind"] = row["property_kind"];
            newRow["classification_code"] = realPropDetails["actual_use_code"];
            newRow["pin"] = row["pin"];
            newRow["title_no"] = titleLotBlockNo;
            newRow["lot_block_no"] = titleLotBlock;
            // ARP and TD columns both take complete_arp_no.
            newRow["arp_no"] = row["complete_arp_no"];
            newRow["td_no"] = row["complete_arp_no"];
            newRow["property_location"] = row["barangay_name"];
            newRow["area"] = realPropDetails["area"];
            newRow["market_value"] = realPropDetails["market_value"];
            newRow["assessed_value"] = realPropDetails["assessed_value"];
            newRow["previous_owner"] = realPropDetails["previous_owner"];
            dt.Rows.Add(newRow);
        }

        return dt;
    }

    /// <summary>
    /// Fills the given LocalReport; any failure is reported in a message box, and the caller still
    /// refreshes the viewer afterward.
    /// </summary>
    private void LoadReport(LocalReport report)
    {
        try
        {
            // The owner dictionary must hold the street, barangay, city_or_municipality, province,
            // owner_name, contact_no and tin keys used below.
            Dictionary<string, string> owner = Factory.OwnersRepository().GetRecordByID(_ownerId);

            string address = Helper.ParseOwnerAddress(owner["street"], owner["barangay"], owner["city_or_municipality"], owner["province"]);

            ReportParameter[] parameter = new ReportParameter[]
            {
                    new ReportParameter("paramOwnerName", owner["owner_name"]),
                    new ReportParameter("paramOwnerAddress", address),
                    new ReportParameter("paramOwnerTelNo", owner["contact_no"]),
                    new ReportParameter("paramOwnerTIN", owner["tin"]),
                    new ReportParameter("paramLGU", "Municipality of " + Helpers.ServerHelper.selectedServer.MunicipalityName),
                    new ReportParameter("paramLGUCode", Helpers.ServerHelper.selectedServer.MunicipalityCode),
            };



            // The report layout file is resolved relative to the application's startup folder.
            report.ReportPath = Application.StartupPath + "\\RDLC\\ownership-record-card.rdlc";
            // Clearing first keeps a repeated load from binding a second copy of the data source.
            report.DataSources.Clear();
            report.DataSources.Add(new ReportDataSource("dtOwnershipRecordCard", DataTableOwnershipRecordCard()));
            // Parameters are set after ReportPath so the loaded report definition can match them
            // by name.
            report.SetParameters(parameter);

        }
        catch (Exception ex)
        {
            Helper.MessageBoxError(ex.Message);
        }

    }

    /// <summary>
    /// Data is loaded before the display settings are applied, and RefreshReport then renders the
    /// report.
    /// </summary>
    private void frmOwnershipRecordCard_Load(object sender, EventArgs e)
    {
        LoadReport(reportViewer.LocalReport);
        reportViewer.SetDisplayMode(DisplayMode.PrintLayout);
        reportViewer.ZoomMode = ZoomMode.FullPage;
        reportViewer.ZoomPercent = 100;
        reportViewer.RefreshReport();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds a full-size panel that hosts the viewer, opens maximized, and wires the Load handler.
    /// </summary>
    private void InitializeComponent()
    {
        panel1 = new Panel();
        SuspendLayout();
        // 
        // panel1
        // 
        panel1.Dock = DockStyle.Fill;
        panel1.Location = new Point(0, 0);
        panel1.Name = "panel1";
        panel1.Size = new Size(984, 561);
        panel1.TabIndex = 0;
        // 
        // frmOwnershipRecordCard
        // 
        AutoScaleDimensions = new SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(984, 561);
        Controls.Add(panel1);
        MinimumSize = new Size(1000, 600);
        Name = "frmOwnershipRecordCard";
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Ownership Record Card";
        WindowState = FormWindowState.Maximized;
        Load += new EventHandler(frmOwnershipRecordCard_Load);
        ResumeLayout(false);
    }

    /// <summary>
    /// Resolves land_properties_id from the view record, then sums area and reads use codes, market
    /// and assessed values keyed by that id. previous_owner is filled only when the
    /// previous-assessment dictionary has more than one entry; otherwise it is an empty string.
    /// </summary>
    internal static Dictionary<string, object> GetLandAndPropertyData(int realPropertiesId)
    {
        var landPropertiesDetails = Factory.LandPropertiesRepository().GetViewRecordByRealPropertiesId(realPropertiesId);
        int landPropertiesId = Convert.ToInt32(landPropertiesDetails["land_properties_id"]);
        // The previous-assessment lookup takes the real property id, not the land id.
        var realpropertyDetail = Factory.PreviousAssessmentRepository().GetRecordByRealPropertiesID(realPropertiesId);

        decimal area = Factory.LandAppraisalRepository().SumLandAreaPerLandPropertiesId(landPropertiesId);
        string actual_use_code = Factory.LandPropertyAssessmentRepository().GetActualUseCodesPerLandPropertiesID(landPropertiesId);
        decimal market_value = Factory.LandPropertyAssessmentRepository().GetMarketValuePerLandPropertiesID(landPropertiesId);
        decimal assessed_value = Factory.LandPropertyAssessmentRepository().GetAssessedValuePerLandPropertiesID(landPropertiesId);

        Dictionary<string, object> results = new()
        {
            { "title_cert", landPropertiesDetails["title_cert"] },
            { "lot_no", landPropertiesDetails["lot_no"] },
            { "block_no", landPropertiesDetails["block_no"] },
            { "previous_owner", realpropertyDetail.Count > 1 ? realpropertyDetail["previous_owner"] : string.Empty },
            { "area", area },
            { "actual_use_code", actual_use_code },
            { "market_value", market_value },
            { "assessed_value", assessed_value }
        };

        return results;
    }

    /// <summary>
    /// Follows the land helper's pattern but keys on building_properties_id, and takes area from
    /// the summed building details.
    /// </summary>
    internal static Dictionary<string, object> GetBuildingAndPropertyData(int realPropertiesId)
    {
        var buildingPropertiesDetails = Factory.BuildingPropertiesRepository().GetViewRecordByRealPropertiesId(realPropertiesId);
        var realpropertyDetail = Factory.PreviousAssessmentRepository().GetRecordByRealPropertiesID(realPropertiesId);
        int buildingPropertiesId = Convert.ToInt32(buildingPropertiesDetails["building_properties_id"]);

        decimal area = Factory.BuildingDetailsRepository().SumBuildingArea(buildingPropertiesId);
        string actual_use_code = Factory.BuildingPropertyAssessmentRepository().GetActualUseCodes(buildingPropertiesId);
        decimal market_value = Factory.BuildingPropertyAssessmentRepository().SumMarketValue(buildingPropertiesId);
        decimal assessed_value = Factory.BuildingPropertyAssessmentRepository().SumAssessedValue(buildingPropertiesId);

        Dictionary<string, object> results = new()
        {
            { "previous_owner", realpropertyDetail.Count > 1 ? realpropertyDetail["previous_owner"] : string.Empty },
            { "area", area },
            { "actual_use_code", actual_use_code },
            { "market_value", market_value },
            { "assessed_value", assessed_value }
        };

        return results;
    }

    /// <summary>
    /// Same pattern for machinery, without title, lot or block keys.
    /// </summary>
    internal static Dictionary<string, object> GetMachineryAndPropertyData(int realPropertiesId)
    {
        var machineryPropertiesDetails = Factory.MachineryPropertiesRepository().GetViewRecordByRealPropertiesId(realPropertiesId);
        var realpropertyDetail = Factory.PreviousAssessmentRepository().GetRecordByRealPropertiesID(realPropertiesId);
        int machineryPropertiesId = Convert.ToInt32(machineryPropertiesDetails["machinery_properties_id"]);

        // Machinery has no area, so default(decimal) puts 0 in the report.
        decimal area = default;
        string actual_use_code = Factory.MachineryPropertyAssessmentRepository().GetActualUseCodes(machineryPropertiesId);
        decimal market_value = Factory.MachineryPropertyAssessmentRepository().SumMarketValue(machineryPropertiesId);
        decimal assessed_value = Factory.MachineryPropertyAssessmentRepository().SumAssessedValue(machineryPropertiesId);

        Dictionary<string, object> results = new()
        {
            { "previous_owner", realpropertyDetail.Count > 1 ? realpropertyDetail["previous_owner"] : string.Empty},
            { "area", area},
            { "actual_use_code", actual_use_code},
            { "market_value", market_value},
            { "assessed_value", assessed_value}
        };

        return results;
    }
}
