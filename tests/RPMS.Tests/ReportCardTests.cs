/*
 * Opens the report windows and the tax declaration and FAAS form through their UI code, and checks
 * the parameters and data rows each hands its ReportViewer. The constructor selects the
 * connection, runs frmSignIn's private LoadSelectedServer through reflection and makes an owner.
 * The InsertLand, InsertBuilding and InsertMachinery helpers then save one record of each kind
 * with known figures and register their ids for Dispose. OpenFromOwnerSearch drives the owner
 * search and catches the window it opens with a timer. The TD and FAAS test instead pumps messages
 * until the form's two background workers finish.
 */
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using RPMS.Data;
using RPMS.Domain.Models;
using RPMS.Shared;
using RPMS.Views.Reports;
using RPMS.Views.SignIn;
using Xunit;

namespace RPMS.Tests
{
    /// <summary>
    /// The owner reports opened through the owner search, and the tax declaration and FAAS of a
    /// land, a building and a machinery record, read from what each report hands the viewer.
    /// Records use a year of their own and are removed afterwards, with their owner.
    /// </summary>
    [Collection("Database")]
    public class ReportCardTests : IDisposable
    {
        /// <summary>
        /// Kept apart from the 1998 used by RealPropertiesTests, so the two classes' ARP numbers do
        /// not collide.
        /// </summary>
        private const short TestYear = 1995;
        /// <summary>
        /// Lets the constructor reach LoadSelectedServer, a non-public instance method of
        /// frmSignIn.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// Kept in a field because the owner search and the report parameters are matched by this
        /// name.
        /// </summary>
        private readonly string ownerName = FormDriver.Unique("Card Owner ");
        private readonly int ownerId;
        private readonly List<int> rptIds = new List<int>();

        public ReportCardTests()
        {
            Factory.ServerRepository().ApplyConnection("Local");
            // The server as frmSignIn sets it at sign-in, emblem included.
            typeof(frmSignIn).GetMethod("LoadSelectedServer", Private).Invoke(new frmSignIn(), null);
            // Comes after the connection is applied and the server is loaded, so the owner is
            // written to the selected database.
            ownerId = Records.InsertOwner(ownerName);
        }

        public void Dispose()
        {
            foreach (int id in rptIds.OrderByDescending(id => id))
            {
                Factory.RealPropertiesRepository().Delete(id);
            }
            Records.DeleteOwner(ownerId);
        }

        private RealPropertiesModel RealProperty(string arpNo, string kind) => Records.RealProperty(ownerId, ownerName, kind, arpNo, 1, TestYear);

        /// <summary>
        /// Every record saved through this class passes through here or through InsertLand, so
        /// Dispose sees each id.
        /// </summary>
        private int LastRptId()
        {
            int rptId = Factory.RealPropertiesRepository().GetLastInsertedID(1);
            rptIds.Add(rptId);
            return rptId;
        }

        /// <summary>Land of 500 sqm at 10: market value 5,000, assessed 2,000.</summary>
        private (int rptId, int landId) InsertLand(string arpNo)
        {
            // Records.InsertLand values the land at area × 10 and assesses it at area × 4, so 500
            // gives 5,000 and 2,000.
            int rptId = Records.InsertLand(RealProperty(arpNo, "L"), 500m, new LandPropertiesModel { RestrictionId = 1, TitleCertificate = "TCT-95" });
            rptIds.Add(rptId);
            return (rptId, Records.LandPropertiesId(rptId));
        }

        /// <summary>A residential floor of 100 sqm at 2,500: market value 250,000, assessed 25,000.</summary>
        private (int rptId, int buildingId) InsertBuilding(string arpNo)
        {
            // The assessment level and depreciation rows are looked up from the seed rather than
            // hard-coded, and only their id columns go on the models below.
            var level = Factory.BuildingAssessmentLevelRepository().GetRecordByActualUseAndMarketValues(1, 250000m, 2024);
            var depreciation = Factory.BuildingDepreciationRepository().GetDepreciationRecord(1, 0, 2024);
            // 100 × 2,500 = 250,000 market value, and the assessed 25,000 is 10% of it; this
            // insert's result is not asserted, unlike the land's.
            Factory.RealPropertiesRepository().InsertWithBuildingProperty(RealProperty(arpNo, "B"), new BuildingPropertiesModel { Pin = "1001" },
                new List<BuildingDetailsModel> { new() { ClassificationCodeModel = new ClassificationCodeModel { Id = 1 }, ActualUseModel = new ActualUseModel { Id = 1 }, BuildingKindModel = new BuildingKindModel { Id = 1 }, BuildingStructuralTypeModel = new BuildingStructuralTypeModel { Id = 1 }, BuildingClassModel = new BuildingClassModel { Id = 1 }, BuildingDepreciationModel = new BuildingDepreciationModel { Id = Convert.ToInt32(depreciation["id"]) }, FloorNo = 1, FloorArea = 100m, PercentageCompletion = 1m, UnitValue = 2500m, MarketValue = 250000m } },
                new List<BuildingStructuralMaterialsChecklistModel>(), new List<BuildingAdditionalItemsModel>(),
                new List<BuildingPropertyAssessmentModel> { new() { BuildingAssessmentLevelModel = new BuildingAssessmentLevelModel { Id = Convert.ToInt32(level["id"]) }, ClassificationCodeModel = new ClassificationCodeModel { Id = 1 }, MarketValue = 250000m, AssessedValue = 25000m } },
                new List<PreviousAssessmentModel>());
            int rptId = LastRptId();
            // The building properties id, not the real property id, is what frmTDandFAAS takes as
            // its property id.
            return (rptId, Convert.ToInt32(Factory.BuildingPropertiesRepository().GetViewRecordByRealPropertiesId(rptId)["building_properties_id"]));
        }

        /// <summary>Two pumps at 60,000, 20% used up: market value 96,000, assessed 38,400.</summary>
        private (int rptId, int machineryId) InsertMachinery(string arpNo)
        {
            // RCN is 2 × 60,000 = 120,000; 4 of 20 estimated years used is 20%, so 120,000 × 0.8 =
            // 96,000, and 96,000 × 0.4 = 38,400 assessed.
            var level = Factory.MachineryAssessmentLevelRepository().GetRecordByActualUseID(2, 2024);
            Factory.RealPropertiesRepository().InsertWithMachineryProperty(RealProperty(arpNo, "M"), new MachineryPropertiesModel(), new List<PreviousAssessmentModel>(),
                new List<MachineryAppraisalModel> { new() { MachineryKindsId = 3, ClassificationCodeId = 2, ActualUseCodeId = 2, MachineryDepreciationRateId = 1, Brand = "Aqua", Capacity = "5 HP", DateAcquired = new DateTime(2021, 1, 1), Quantity = 2, EstimatedYears = 20, RemainingYears = 16, YearInstalled = 2021, YearInitialOperation = 2021, OriginalCost = 60000m, ConversionFactor = "1", RCN = 120000m, YearsUsed = 4, DepreciatedValue = 96000m } },
                new List<MachineryPropertyAssessmentModel> { new() { MachineryAssessmentLevelId = Convert.ToInt32(level["id"]), ClassificationId = 2, MarketValue = 96000m, AssessedValue = 38400m } });
            int rptId = LastRptId();
            return (rptId, Convert.ToInt32(Factory.MachineryPropertiesRepository().GetViewRecordByRealPropertiesId(rptId)["machinery_properties_id"]));
        }

        /// <summary>
        /// Keys the report's parameters by name so the tests can read single values.
        /// </summary>
        private static Dictionary<string, string> Parameters(LocalReport report) => report.Parameters.ToDictionary(p => p.Name, p => p.Value);

        /// <summary>
        /// Searches the owner in the report's search window and clicks OK; returns what the report
        /// window it opens handed its viewer, closing that window and any error box.
        /// </summary>
        private LocalReport OpenFromOwnerSearch(string menuSource)
        {
            // menuSource decides whether OK opens the ownership record card or the notice of
            // assessment.
            using var search = new frmOwnershipRecordCardSearchOwner(menuSource);
            search.Show();
            var uc = FormDriver.Uc<UcOwnerSearch>(search);
            uc.txtSearch.Text = ownerName;
            FormDriver.Click(uc, "btnSearch_Click");
            var grid = FormDriver.Field<DataGridView>(uc, "dgOwners");
            // Taking the first row relies on the search for the unique owner name returning that
            // owner first.
            grid.CurrentCell = grid.Rows[0].Cells["owner_name"];

            LocalReport report = null;
            string error = FormDriver.CloseMessageBox(() =>
            {
                // If the report window is shown modally, PerformClick returns only after it
                // closes. A WinForms timer still ticks inside that window's message loop, so it
                // can find the window, take its LocalReport and close it.
                var timer = new System.Windows.Forms.Timer { Interval = 300 };
                timer.Tick += (s, e) =>
                {
                    var opened = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is frmOwnershipRecordCard || f is frmNoticeOfAssessment);
                    if (opened != null)
                    {
                        // Stopped before closing, so a later tick does not run again against the
                        // closing form.
                        timer.Stop();
                        report = FormDriver.Uc<ReportViewer>(opened).LocalReport;
                        opened.Close();
                    }
                };
                timer.Start();
                FormDriver.Field<Button>(uc, "btnOK").PerformClick();
                // Disposed only after the click returns, once the report window has been handled.
                timer.Dispose();
            });
            Assert.Null(error);
            // Stays null if no report window appeared, and the caller's first parameter read then
            // fails.
            return report;
        }

        [Fact]
        public void OwnerReports_ListEachPropertyWithItsValues()
        {
            InsertLand("95001");
            InsertBuilding("95002");
            InsertMachinery("95003");

            var card = OpenFromOwnerSearch("Ownership Record Card");
            Assert.Equal(ownerName, Parameters(card)["paramOwnerName"]);
            // Sorting by ARP number puts the rows in land, building, machinery order, matching the
            // expected arrays below.
            var cardRows = card.DataSources.Single(d => d.Name == "dtOwnershipRecordCard").Value.Rows.Cast<DataRow>().OrderBy(r => r["arp_no"]).ToList();
            Assert.Equal(new[] { "02-001-95001", "02-001-95002", "02-001-95003" }, cardRows.Select(r => r["arp_no"]));
            Assert.Equal(new[] { "TCT-95", "", "" }, cardRows.Select(r => r["title_no"]));
            Assert.Equal(new[] { "AIM", "RES", "AGR" }, cardRows.Select(r => r["classification_code"]));
            // The machinery record has no area, so its row shows 0.
            Assert.Equal(new[] { 500m, 100m, 0m }, cardRows.Select(r => Convert.ToDecimal(r["area"])));
            Assert.Equal(new[] { 5000m, 250000m, 96000m }, cardRows.Select(r => Convert.ToDecimal(r["market_value"])));
            Assert.Equal(new[] { 2000m, 25000m, 38400m }, cardRows.Select(r => Convert.ToDecimal(r["assessed_value"])));

            var notice = OpenFromOwnerSearch("Notice Of Assessment");
            Assert.Equal("Juan D. Dela Cruz", Parameters(notice)["paramAssessor"]);
            var noticeRows = notice.DataSources.Single(d => d.Name == "dtNoticeOfAssessment").Value.Rows.Cast<DataRow>().OrderBy(r => r["arp_no"]).ToList();
            Assert.Equal(new[] { "AIM", "RES", "AGR" }, noticeRows.Select(r => r["classification"]));
            Assert.Equal(new[] { 5000m, 250000m, 96000m }, noticeRows.Select(r => Convert.ToDecimal(r["market_value"])));
            Assert.Equal(new[] { 2000m, 25000m, 38400m }, noticeRows.Select(r => Convert.ToDecimal(r["assessed_value"])));
        }

        /// <summary>
        /// Each row gives the kind, the FAAS data source and column that hold the appraised figure,
        /// that figure, the assessed value and its amount in words; machinery's appraised figure is
        /// the 120,000 RCN, not the 96,000 depreciated value.
        /// </summary>
        [Theory]
        [InlineData('L', "dtLandAppraisal", "base_market_value", "5000", "2000", "Two Thousand Pesos")]
        [InlineData('B', "BuildingDetails", "market_value", "250000", "25000", "Twenty-Five Thousand Pesos")]
        [InlineData('M', "MachineryAppraisal", "rcn", "120000", "38400", "Thirty-Eight Thousand Four Hundred Pesos")]
        public void TDandFAAS_CarryTheRecordsFigures(char kind, string faasTable, string column, string appraised, string assessed, string inWords)
        {
            // Each kind gets its own ARP number, so the three cases never clash within one year.
            var (rptId, propertyId) = kind == 'L' ? InsertLand("95011") : kind == 'B' ? InsertBuilding("95012") : InsertMachinery("95013");
            using var form = new frmTDandFAAS(rptId, propertyId, kind);
            var uc = FormDriver.Uc<ucTDAndFAAS>(form);
            string error = FormDriver.CloseMessageBox(() =>
            {
                form.Show();
                var watch = Stopwatch.StartNew();
                // Completion of a BackgroundWorker is posted to the UI thread, so without DoEvents
                // IsBusy would stay true; the 30-second cap keeps a stuck report from hanging the
                // test.
                while ((FormDriver.Field<BackgroundWorker>(uc, "bgwTaxDec").IsBusy || FormDriver.Field<BackgroundWorker>(uc, "bgwFaas").IsBusy) && watch.ElapsedMilliseconds < 30000)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
            });
            Assert.Null(error);

            var td = FormDriver.Field<ReportViewer>(uc, "reportViewerTD").LocalReport;
            var tdParameters = Parameters(td);
            // The TD number is expected to be the stored complete ARP number.
            Assert.Equal(Factory.RealPropertiesRepository().GetRecordByID(rptId)["complete_arp_no"], tdParameters["paramTDNo"]);
            Assert.Equal(ownerName, tdParameters["paramOwner"]);
            Assert.Equal(inWords, tdParameters["paramAmountInWords"]);
            // The emblem comes from the server loaded through frmSignIn in the constructor.
            Assert.False(string.IsNullOrEmpty(tdParameters["paramEmblem"]));
            // Each record has one assessment row, so Single() also checks that no extra rows
            // appear.
            var assessment = td.DataSources.Single().Value.Rows.Cast<DataRow>().Single();
            Assert.Equal(decimal.Parse(assessed), Convert.ToDecimal(assessment["assessed_value"]));

            var faas = FormDriver.Field<ReportViewer>(uc, "reportViewerFAAS").LocalReport;
            var faasParameters = Parameters(faas);
            // The FAAS must carry the same ARP number as the tax declaration.
            Assert.Equal(tdParameters["paramTDNo"], faasParameters["paramARPNo"]);
            Assert.Equal("System Administrator", faasParameters["paramRecordingPerson"]);
            var appraisal = faas.DataSources.Single(d => d.Name == faasTable).Value.Rows.Cast<DataRow>().Single();
            Assert.Equal(decimal.Parse(appraised), Convert.ToDecimal(appraisal[column]));
            if (kind == 'B')
            {
                // Built from the building's floor area of 100 and its unit value of 2,500.
                Assert.Contains("100.00 sqm. X 2,500.00", faasParameters["paramBuildingCore"]);
            }
        }
    }
}
