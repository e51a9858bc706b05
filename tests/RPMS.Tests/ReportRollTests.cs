/*
 * Builds each roll on the Reports page by calling its form's background worker directly and
 * checking the table it returns. The constructor runs before every test. It inserts one owner and
 * four land records, cancels the last one, and sets the global revision year to TestYear. Dispose
 * restores that year, deletes every record listed in rptIds and then the owner. Tests that add
 * records of their own append them to rptIds, so the same cleanup removes them. The "Database"
 * collection keeps these tests from running in parallel with other tests in that collection.
 */
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using RPMS.Data;
using RPMS.Domain.Models;
using RPMS.Views.Reports;
using Xunit;

namespace RPMS.Tests
{
    /// <summary>
    /// The Reports page's rolls, each built through its form's own worker on land records saved as
    /// frmLand saves them, in a revision year of the test's own in barangay 2 (San Isidro):
    /// B (lot 003, the last day of February), C (lot 006, March, exempt), A (lot 009, March) and D (lot 012, March,
    /// cancelled), all of 2025.
    /// </summary>
    [Collection("Database")]
    public class ReportRollTests : IDisposable
    {
        /// <summary>
        /// Each record gets this GR year, and the forms that take a year are passed it, so only
        /// this fixture's records fall into those rolls.
        /// </summary>
        private const short TestYear = 2087;
        /// <summary>
        /// Field initializers run before the constructor body, so this captures the revision year
        /// before the constructor replaces it. Dispose puts it back.
        /// </summary>
        private readonly short grYear = Helper.grYear;
        private readonly int ownerId;
        /// <summary>
        /// Holds ids in insertion order: A, B, C, D, then any records a test adds. The machinery
        /// case relies on rptIds[1] being B.
        /// </summary>
        private readonly List<int> rptIds = new List<int>();

        /// <summary>
        /// xUnit makes a new instance for each test, so every test starts with its own copy of the
        /// four records.
        /// </summary>
        public ReportRollTests()
        {
            // Points all repositories at the local database before any insert.
            Factory.ServerRepository().ApplyConnection("Local");
            string ownerName = FormDriver.Unique("Roll Owner ");
            // The owner goes in first because every record below is saved with its id.
            ownerId = Records.InsertOwner(ownerName);
            Helper.grYear = TestYear;

            // Record A assesses at 40%, so 5000 × 0.40 = 2000.
            InsertLand("T87-A", "009", new DateTime(2025, 3, 10), 2, 500m, 5000m);
            InsertLand("T87-B", "003", new DateTime(2025, 2, 28), 2, 1000m, 10000m);
            // Actual use 12 (Government, 15%) gives 3000 × 0.15 = 450, saved as exempt.
            InsertLand("T87-C", "006", new DateTime(2025, 3, 12), 12, 300m, 3000m, taxable: false);
            // D is saved and then cancelled. InsertLand returns its id, which is what makes the
            // cancel possible here.
            Factory.RealPropertiesRepository().CancelPropertyByRPTId(InsertLand("T87-D", "012", new DateTime(2025, 3, 20), 2, 700m, 7000m));
        }

        /// <summary>
        /// Records are deleted before the owner that they reference.
        /// </summary>
        public void Dispose()
        {
            Helper.grYear = grYear;
            rptIds.ForEach(id => Factory.RealPropertiesRepository().Delete(id));
            Records.DeleteOwner(ownerId);
        }

        /// <summary>
        /// Saves a land record of one appraisal and one assessment line, or of that line repeated,
        /// at the seed's level for the actual use (Agricultural 40%, Government 15%).
        /// </summary>
        private int InsertLand(string arpNo, string pinLot, DateTime entered, sbyte actualUseId, decimal area, decimal marketValue, bool taxable = true, int lines = 1)
        {
            // The assessment level is looked up in the seed's year 2024, not in TestYear.
            var level = Factory.LandAssessmentLevelRepository().GetRecordByActualUseID(actualUseId, 2024);
            var realProperty = Records.RealProperty(ownerId, "Owner " + arpNo, "L", arpNo, 2, TestYear);
            // The section and lot become the last two parts of the PIN, for example
            // 01-02-002-087-009.
            realProperty.PINSection = "087";
            realProperty.PINLot = pinLot;
            realProperty.IsTaxable = taxable;
            // Replaces today's date, so the monthly and quarterly reports place each record by
            // this entry date.
            realProperty.DateOfEntry = entered;
            var appraisal = new LandAppraisalModel
            {
                ActualUse = new ActualUseModel { Id = actualUseId },
                ClassificationCode = new ClassificationCodeModel { Id = 2 },
                PropertyClass = new PropertyClassModel { Id = 1 },
                TypesOfLandID = 1,
                Area = area,
                UnitValue = 10m,
                MarketValue = marketValue
            };
            // Assessed value is market value times the level's fraction. For B this is 10000 ×
            // 0.40 = 4000.
            var assessment = new LandPropertyAssessmentModel
            {
                LandAssesmentLevel = new LandAssesmentLevelModel { Id = Convert.ToSByte(level["id"]) },
                ClassificationCode = new ClassificationCodeModel { Id = 2 },
                MarketValue = marketValue,
                AssessedValue = marketValue * Convert.ToDecimal(level["assessment_level_percentage"])
            };
            // Enumerable.Repeat adds the same appraisal and assessment objects `lines` times.
            Assert.True(Factory.RealPropertiesRepository().InsertWithLandProperty(realProperty, new LandPropertiesModel { LotNo = "Lot " + pinLot },
                Enumerable.Repeat(appraisal, lines).ToList(), new List<LandOtherImprovementsModel>(), new List<LandAdjustmentFactorModel>(),
                Enumerable.Repeat(assessment, lines).ToList(), new List<PreviousAssessmentModel>()));
            // The id is read right after the insert and kept for Dispose.
            rptIds.Add(Factory.RealPropertiesRepository().GetLastInsertedID(1));
            return rptIds.Last();
        }

        /// <summary>
        /// Shows the form and runs its worker's DoWork with the argument its Run button packs;
        /// fails on an error box. Returns the worker's result.
        /// </summary>
        private static object Run(Form form, object argument)
        {
            // Showing the form runs its Load handling before the worker body executes.
            form.Show();
            var e = new DoWorkEventArgs(argument);
            // DoWork is called synchronously on the test thread with the form as sender, so
            // RunWorkerCompleted never runs. CloseMessageBox returns the text of any box that
            // appeared.
            string box = FormDriver.CloseMessageBox(() => form.GetType().GetMethod("backgroundWorker1_DoWork", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { form, e }));
            Assert.Null(box);
            // The worker's output is whatever DoWork stored in e.Result.
            return e.Result;
        }

        /// <summary>
        /// Single also fails when the value matches more than one row.
        /// </summary>
        private static DataRow Row(DataTable table, string column, string value) => table.Rows.Cast<DataRow>().Single(r => r[column].ToString() == value);

        [Fact]
        public void AssessmentRoll_ListsTheTaxableRecordsOfTheBarangay()
        {
            using var form = new frmAssessmentRoll();
            var data = (DataTable)Run(form, ((short)2, true, TestYear));

            // Only A and B appear, in that order: C is exempt and D is cancelled.
            Assert.Equal(new[] { "02-002-T87-A", "02-002-T87-B" }, data.Rows.Cast<DataRow>().Select(r => r["arp_no"].ToString()));
            var a = Row(data, "arp_no", "02-002-T87-A");
            Assert.Equal("01-02-002-087-009", a["pin"]);
            Assert.Equal("Lot 009", a["lot_block_no"]);
            Assert.Equal("AGR", a["classification"]);
            // 5000 × 40% = 2000.
            Assert.Equal(2000m, a["assessed_value"]);
        }

        [Fact]
        public void RecordOfAssessment_HoldsEachAgriculturalRecordsTaxableFigures()
        {
            using var form = new frmRecordOfAssessment();
            var data = (DataTable)Run(form, ((short)2, (sbyte)2, "Agricultural"));

            // C has Government use, so it has no place in the agricultural list.
            Assert.DoesNotContain(data.Rows.Cast<DataRow>(), r => r["arp_no"].ToString() == "02-002-T87-C");
            var b = Row(data, "arp_no", "02-002-T87-B");
            Assert.Equal(1000m, b["taxable_land_area"]);
            Assert.Equal(10000m, b["taxable_land_mv"]);
            Assert.Equal(4000m, b["taxable_land_av"]);
            Assert.Equal(0m, b["taxable_bldg_mv"]);
            // A taxable record leaves the exempt column DBNull, while the building column reads 0.
            Assert.Equal(DBNull.Value, b["exempt_land_mv"]);
            // Records.RealProperty saves transaction code id 3, which the roll shows as DC.
            Assert.Equal("DC", b["trans_code"]);

            // A record of two agricultural lines is listed once, with both lines' figures.
            InsertLand("T87-E", "015", new DateTime(2025, 3, 25), 2, 400m, 4000m, lines: 2);
            // The worker is run again so the new record E appears. Its two lines of 4000 add up to
            // 8000.
            var e = Assert.Single(((DataTable)Run(form, ((short)2, (sbyte)2, "Agricultural"))).Rows.Cast<DataRow>(), r => r["arp_no"].ToString() == "02-002-T87-E");
            Assert.Equal(8000m, e["taxable_land_mv"]);

            // An agricultural machinery whose machinery property id is the id of B's land: its row
            // takes no land area.
            int landId = Records.LandPropertiesId(rptIds[1]);
            // This forces the next machinery property to get the same numeric id as B's land
            // property. B's 1000 sqm must not appear on M's row through that shared number.
            new MySqlGenericCommands("Local").ExecuteNonQuery($"ALTER TABLE machinery_properties AUTO_INCREMENT = {landId}");
            var level = Factory.MachineryAssessmentLevelRepository().GetRecordByActualUseID(2, 2024);
            // The assessed value of 2400 is 40% of the 6000 market value.
            Assert.True(Factory.RealPropertiesRepository().InsertWithMachineryProperty(Records.RealProperty(ownerId, "Owner T87-M", "M", "T87-M", 2, TestYear), new MachineryPropertiesModel(), new List<PreviousAssessmentModel>(),
                new List<MachineryAppraisalModel> { new() { MachineryKindsId = 3, ClassificationCodeId = 2, ActualUseCodeId = 2, MachineryDepreciationRateId = 1, Brand = "Aqua", Capacity = "5 HP", DateAcquired = new DateTime(2024, 1, 1), Quantity = 1, EstimatedYears = 20, RemainingYears = 20, YearInstalled = 2024, YearInitialOperation = 2024, OriginalCost = 6000m, ConversionFactor = "1", RCN = 6000m, DepreciatedValue = 6000m } },
                new List<MachineryPropertyAssessmentModel> { new() { MachineryAssessmentLevelId = Convert.ToInt32(level["id"]), ClassificationId = 2, MarketValue = 6000m, AssessedValue = 2400m } }));
            rptIds.Add(Factory.RealPropertiesRepository().GetLastInsertedID(1));
            // Confirms the two ids really match before the roll is checked.
            Assert.Equal(landId.ToString(), Factory.MachineryPropertiesRepository().GetViewRecordByRealPropertiesId(rptIds.Last())["machinery_properties_id"]);
            var m = Row((DataTable)Run(form, ((short)2, (sbyte)2, "Agricultural")), "arp_no", "02-002-T87-M");
            Assert.Equal(0m, m["taxable_land_area"]);
            Assert.Equal(6000m, m["taxable_mach_mv"]);
        }

        [Fact]
        public void Mrrpa_CountsMarchEntriesTheCancelledAndThePrecedingOnes()
        {
            using var form = new frmMrrpa();
            // MRRPA takes its year and month from its controls, so the worker is passed null.
            // Controls.Find with true searches nested controls.
            form.Show();
            ((NumericUpDown)form.Controls.Find("nudYear", true)[0]).Value = 2025;
            ((RadioButton)form.Controls.Find("radMarch", true)[0]).Checked = true;
            var data = (DataTable)Run(form, null);

            var land = data.Rows.Cast<DataRow>().Single(r => r["barangay_name"].ToString() == "San Isidro" && r["prpty_kind"].ToString() == "LAND");
            // B was entered on the last day of February, so it counts as preceding March: 10000 mv
            // and 4000 av.
            Assert.Equal(new object[] { 1, 10000m, 4000m }, new[] { land["preceding_txbl_rpu"], land["preceding_txbl_mv"], land["preceding_txbl_av"] });
            Assert.Equal(new object[] { 1, 5000m, 2000m }, new[] { land["during_txbl_rpu"], land["during_txbl_mv"], land["during_txbl_av"] });
            // D was entered in March and cancelled. It appears only here: 7000 × 0.40 = 2800.
            Assert.Equal(new object[] { 1, 7000m, 2800m }, new[] { land["cancelled_txbl_rpu"], land["cancelled_txbl_mv"], land["cancelled_txbl_av"] });
            // The end-of-month figures hold A and B: 10000 + 5000 mv and 4000 + 2000 av.
            Assert.Equal(new object[] { 2, 15000m, 6000m }, new[] { land["end_txbl_rpu"], land["end_txbl_mv"], land["end_txbl_av"] });
            // C is March's only exempt entry: 3000 mv × 15% = 450.
            Assert.Equal(new object[] { 1, 3000m, 450m }, new[] { land["during_exmpt_rpu"], land["during_exmpt_mv"], land["during_exmpt_av"] });
            Assert.Equal(12, data.Rows.Count);
        }

        [Fact]
        public void Qrrpa_SumsTheQuartersActiveRecordsByClass()
        {
            using var form = new frmQrrpa();
            form.Show();
            ((NumericUpDown)form.Controls.Find("nudYear", true)[0]).Value = 2025;
            // The result is a pair: report parameters, then two tables. Agricultural is read from
            // the first table and Government from the second.
            var result = (ValueTuple<List<ReportParameter>, ValueTuple<DataTable, DataTable>>)Run(form, (2025, "1st Quarter, 2025", "LGU"));

            var agricultural = Row(result.Item2.Item1, "actual_use_name", "Agricultural");
            // The counts cover A and B only, with D cancelled. Area is 500 + 1000 = 1500. Basic
            // collectible is 60, which is 1% of 6000, and the total collectible of 120 is twice
            // that.
            Assert.Equal(new object[] { 2, 1500m, 15000m, 6000m, 6000m, 60m, 120m },
                new[] { agricultural["rpu_count"], agricultural["land_area"], agricultural["land_mv"], agricultural["land_av"], agricultural["total_av"], agricultural["basic_collectible"], agricultural["total_collectible"] });
            var government = Row(result.Item2.Item2, "actual_use_name", "Government");
            Assert.Equal(new object[] { 1, 300m, 3000m, 450m }, new[] { government["rpu_count"], government["land_area"], government["land_mv"], government["land_av"] });
            // San Isidro, with taxable and exempt records, is one barangay.
            Assert.Single((HashSet<string>)typeof(frmQrrpa).GetField("totalBarangaysIncluded", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
        }

        [Fact]
        public void TaxMapControlRoll_ListsTaxableAndExemptInPinOrder()
        {
            using var form = new frmTaxMapControlRoll();
            var data = (DataTable)Run(form, ((short)2, TestYear));

            // Taxable B and A and exempt C are listed by lot (003, 006, 009), not in insertion
            // order. D is left out.
            Assert.Equal(new[] { "01-02-002-087-003", "01-02-002-087-006", "01-02-002-087-009" }, data.Rows.Cast<DataRow>().Select(r => r["pin"].ToString()));
            var c = Row(data, "arp_no", "02-002-T87-C");
            Assert.Equal(300m, c["area"]);
            Assert.Equal(450m, c["assessed_value"]);
            Assert.Equal("GOV", c["classification"]);
        }
    }
}
