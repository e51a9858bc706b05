/*
 * Shows a printable notice of assessment for one owner, rendered from an RDLC local report inside
 * a ReportViewer that fills the form. The constructor keeps the owner id and puts the viewer in
 * the panel. The Load event is wired in InitializeComponent and calls LoadReport, which sets the
 * report path, the parameters and a data source built by DataTableNoticeOfAssessment. That method
 * walks the owner's real properties and asks the land, building or machinery helper for each row's
 * classification and values.
 */
using System.Data;
using Microsoft.Reporting.WinForms;
using RPMS.Data;
using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;
using RPMS.Helpers;

namespace RPMS.Views.Reports;

public class frmNoticeOfAssessment : Form
{
    private readonly ReportViewer reportViewer;
    private readonly int _ownerId;
    private System.ComponentModel.IContainer components;
    private Panel panel1;

    public frmNoticeOfAssessment(int ownerID)
    {
        // InitializeComponent has to run first because it creates panel1, which the viewer is
        // added to below, and it also hooks up the Load handler.
        InitializeComponent();
        Helper.LoadFormIcon(this);
        _ownerId = ownerID;

        // Initialize ReportViewer
        reportViewer = new ReportViewer();
        reportViewer.Dock = DockStyle.Fill; // Dock it in the panel1
        panel1.Controls.Add(reportViewer); // Add to the panel1 (or add to the form directly)
    }


    /// <summary>
    /// Runs when the form first loads; the report has to be configured before RefreshReport is
    /// called, or there is nothing to render.
    /// </summary>
    private void frmNoticeOfAssessment_Load(object sender, EventArgs e)
    {
        // Load the report into the LocalReport instance
        LoadReport(reportViewer.LocalReport);

        // Set the ReportViewer properties
        reportViewer.SetDisplayMode(DisplayMode.PrintLayout);
        reportViewer.ZoomMode = ZoomMode.FullPage;
        reportViewer.ZoomPercent = 100;
        reportViewer.RefreshReport();
    }


    /// <summary>
    /// Report parameters come from the owner record, the currently selected server and the assessor
    /// signatory; every parameter name here has to exist in the RDLC file for SetParameters to
    /// accept it.
    /// </summary>
    private void LoadReport(LocalReport report)
    {
        Dictionary<string, string> ownerRecord = Factory.OwnersRepository().GetRecordByID(_ownerId);
        string ownerAddress = Helper.ParseOwnerAddress(ownerRecord["street"], ownerRecord["barangay"],
            ownerRecord["city_or_municipality"], ownerRecord["province"]);

        var signatory = Factory.ReportHasSignatoryRepository()
            .GetViewSignatoryByDocNameTitle("Notice of Assessment", "Assessor");
        // A full name is built only when the signatory record has more than one field; a record
        // with zero or one entry gives an empty assessor name.
        var signatoryName = signatory.Count > 1
            ? Helper.GenerateFullName(
                signatory["signatories_prefix"],
                signatory["signatories_first_name"],
                signatory["signatories_mid_initial"],
                signatory["signatories_last_name"],
                signatory["signatories_suffix"])
            : string.Empty;

        ReportParameter[] param =
        [
            new("paramOwnerName", ownerRecord["owner_name"]),
            new("paramOwnerAddress", ownerAddress),
            new("paramLGU", ServerHelper.selectedServer.MunicipalityName),
            new("paramProvince", ServerHelper.selectedServer.ProvinceName),
            new("paramAssessor", signatoryName)
        ];

        // The path is built from the application's startup folder, so the RDLC file must be
        // deployed under an RDLC subfolder next to the executable.
        report.ReportPath = Application.StartupPath + "\\RDLC\\notice-of-assessment.rdlc";
        // Clearing first means a second call replaces the data source instead of adding another
        // one under the same name.
        report.DataSources.Clear();
        // The data source name has to match the dataset name that the RDLC file declares, or the
        // report's tables get no rows.
        report.DataSources.Add(new ReportDataSource("dtNoticeOfAssessment", DataTableNoticeOfAssessment()));
        report.SetParameters(param);
    }

    /// <summary>
    /// Builds one report row per property the owner holds, except pending land, and copies the ARP
    /// number, PIN and barangay straight from the property record.
    /// </summary>
    private DataTable DataTableNoticeOfAssessment()
    {
        DSRPT.NoticeOfAssessmentDataTable dt = new();
        var dataTable = Factory.RealPropertiesRepository().GetRecordsByOwnerID(_ownerId);
        foreach (DataRow rowReal in dataTable.Rows)
        {
            // These defaults are what a property kind other than "L", "B" or "M" reaches the row
            // with: a null classification and zero market and assessed values.
            Dictionary<string, object> PrevOwnerAreaActuUseMarAsv = new()
            {
                { "previous_owner", null },
                { "area", 0 },
                { "actual_use_code", null },
                { "market_value", 0 },
                { "assessed_value", 0 }
            };

            int realPropertiesId = Convert.ToInt32(rowReal["id"]);
            var propertyKind = rowReal["property_kind"].ToString();
            var isPending = Convert.ToBoolean(rowReal["is_pending"]);

            // Only land is skipped when pending; a pending building or machinery record still gets
            // a row, because its branch does not test isPending.
            if (propertyKind == "L" && isPending)
            {
                continue;
            }
            else if (propertyKind == "L" && !isPending)
            {
                PrevOwnerAreaActuUseMarAsv = GetLandDetails(realPropertiesId);
            }
            else if (propertyKind == "B")
            {
                PrevOwnerAreaActuUseMarAsv = GetBuildingDetails(realPropertiesId);
            }
            else if (propertyKind == "M")
            {
                PrevOwnerAreaActuUseMarAsv = GetMachineryDetails(realPropertiesId);
            }

            DataRow reportRow = dt.NewRow();
            reportRow["arp_no"] = rowReal["complete_arp_no"];
            reportRow["pin"] = rowReal["pin"];
            reportRow["location"] = rowReal["barangay_name"];
            // Only classification, market value and assessed value are read from the helper
            // result, so previous_owner and area do not affect this report.
            reportRow["classification"] = PrevOwnerAreaActuUseMarAsv["actual_use_code"];
            reportRow["market_value"] = PrevOwnerAreaActuUseMarAsv["market_value"];
            reportRow["assessed_value"] = PrevOwnerAreaActuUseMarAsv["assessed_value"];
            dt.Rows.Add(reportRow);
        }

        return dt;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer-style layout: one docked panel fills a client area that opens maximized, with a
    /// minimum size of 1000 by 600.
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
        // frmNoticeOfAssessment
        // 
        AutoScaleDimensions = new SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(984, 561);
        Controls.Add(panel1);
        MaximizeBox = false;
        MinimumSize = new Size(1000, 600);
        Name = "frmNoticeOfAssessment";
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Notice of Assessment ";
        WindowState = FormWindowState.Maximized;
        Load += frmNoticeOfAssessment_Load;
        ResumeLayout(false);
    }

    /// <summary>
    /// Resolves the land_properties_id from the view record for this real property, then asks
    /// separate repositories for total area, actual-use codes and summed market and assessed
    /// values. It also returns title, lot and block, which the building and machinery versions
    /// lack.
    /// </summary>
    internal static Dictionary<string, object> GetLandDetails(int realPropertiesId)
    {
        var landProp = Factory.LandPropertiesRepository().GetViewRecordByRealPropertiesId(realPropertiesId);
        int landPropertiesId = Convert.ToInt32(landProp["land_properties_id"]);

        // Get Previous Owner
        var preOwner =
            Factory.PreviousAssessmentRepository().GetRecordByRealPropertiesID(realPropertiesId);

        // Get Total Area
        decimal totalArea = Factory.LandAppraisalRepository().SumLandAreaPerLandPropertiesId(landPropertiesId);

        // Get Actual Use Code
        string actUseCode =
            Factory.LandPropertyAssessmentRepository().GetActualUseCodesPerLandPropertiesID(landPropertiesId);

        // Get Market Value
        decimal sumMarketValue =
            Factory.LandPropertyAssessmentRepository().GetMarketValuePerLandPropertiesID(landPropertiesId);

        // Get Assessed Value
        decimal sumAssessedValue =
            Factory.LandPropertyAssessmentRepository().GetAssessedValuePerLandPropertiesID(landPropertiesId);

        Dictionary<string, object> result = new()
        {
            { "title_cert", landProp["title_cert"] },
            { "lot_no", landProp["lot_no"] },
            { "block_no", landProp["block_no"] },
            { "previous_owner", preOwner.Count > 1 ? preOwner["previous_owner"] : string.Empty },
            { "area", totalArea },
            { "actual_use_code", actUseCode },
            { "market_value", sumMarketValue },
            { "assessed_value", sumAssessedValue }
        };

        return result;
    }
    /// <summary>
    /// Has the same result shape as the land version without title, lot and block; every figure is
    /// looked up by the building_properties_id taken from the view record.
    /// </summary>
    internal static Dictionary<string, object> GetBuildingDetails(int realPropertiesId)
    {
        var bulding = Factory.BuildingPropertiesRepository()
            .GetViewRecordByRealPropertiesId(realPropertiesId);
        var preOwner =
            Factory.PreviousAssessmentRepository().GetRecordByRealPropertiesID(realPropertiesId);
        int buildingPropertiesId = Convert.ToInt32(bulding["building_properties_id"]);
        decimal totalArea = Factory.BuildingDetailsRepository().SumBuildingArea(buildingPropertiesId);
        string actUseCode =
            Factory.BuildingPropertyAssessmentRepository()
                .GetActualUseCodes(
                    buildingPropertiesId);
        decimal sumMarketValue =
            Factory.BuildingPropertyAssessmentRepository().SumMarketValue(buildingPropertiesId);
        decimal sumAssessedValue =
            Factory.BuildingPropertyAssessmentRepository().SumAssessedValue(buildingPropertiesId);

        Dictionary<string, object> result = new()
        {
            { "previous_owner", preOwner.Count > 1 ? preOwner["previous_owner"] : string.Empty },
            { "area", totalArea },
            { "actual_use_code", actUseCode },
            { "market_value", sumMarketValue },
            { "assessed_value", sumAssessedValue }
        };

        return result;
    }
    /// <summary>
    /// Looks up actual-use codes and summed values by machinery_properties_id; unlike land and
    /// buildings, no area is looked up.
    /// </summary>
    internal static Dictionary<string, object> GetMachineryDetails(int realPropertiesId)
    {
        var machinery = Factory.MachineryPropertiesRepository()
            .GetViewRecordByRealPropertiesId(realPropertiesId);
        var preOwner =
            Factory.PreviousAssessmentRepository().GetRecordByRealPropertiesID(realPropertiesId);

        int machineryPropertiesId = Convert.ToInt32(machinery["machinery_properties_id"]);
        // Machinery has no area source here, so the result always carries zero for area.
        decimal totalArea = 0;
        string actUseCode =
            Factory.MachineryPropertyAssessmentRepository()
                .GetActualUseCodes(
                    machineryPropertiesId);
        decimal sumMarketValue =
            Factory.MachineryPropertyAssessmentRepository().SumMarketValue(machineryPropertiesId);
        decimal sumAssessedValue =
            Factory.MachineryPropertyAssessmentRepository().SumAssessedValue(machineryPropertiesId);

        Dictionary<string, object> result = new()
        {
            { "previous_owner", preOwner.Count > 1 ? preOwner["previous_owner"] : string.Empty },
            { "area", totalArea },
            { "actual_use_code", actUseCode },
            { "market_value", sumMarketValue },
            { "assessed_value", sumAssessedValue }
        };
        return result;
    }
}
