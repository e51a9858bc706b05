/*
 * Exercises the real property repository's combined land and building saves, update, ARP numbering
 * and delete against a live database. Each test builds its models through the private helpers,
 * which wrap Records.RealProperty with fixed child rows whose values are later read back. Every
 * saved id goes into rptIds, and Dispose deletes those rows before removing the owner made in the
 * constructor. The constructor must select the connection before any repository call, and every
 * record carries TestYear as its GR year.
 */
using System.Data;
using MySql.Data.MySqlClient;
using RPMS.Data;
using RPMS.Domain.Models;
using Xunit;

namespace RPMS.Tests
{
    /// <summary>
    /// Real properties saved, edited, numbered and deleted through the calls frmLand and UcLand make.
    /// Records use a year of their own and are removed afterwards, with the owner made for them.
    /// </summary>
    [Collection("Database")]
    public class RealPropertiesTests : IDisposable
    {
        /// <summary>
        /// Passed as the GR year of every record and to the ARP number and existence checks, so
        /// this class's rows are kept apart from those of ReportCardTests, which use 1995.
        /// </summary>
        private const short TestYear = 1998;
        private readonly int ownerId;
        /// <summary>
        /// Filled by InsertLand and by the building test; Dispose walks it in descending order.
        /// </summary>
        private readonly List<int> rptIds = new List<int>();

        public RealPropertiesTests()
        {
            // Runs before the owner insert, which is the first database call of each test
            // instance.
            Factory.ServerRepository().ApplyConnection("Local");

            // Records.InsertOwner finds the new id by searching for this name and taking the first
            // row, so the name must match no other owner.
            ownerId = Records.InsertOwner(FormDriver.Unique("Test Owner "));
        }

        public void Dispose()
        {
            // Newest first, so a building goes before the land it stands on.
            foreach (int id in rptIds.OrderByDescending(id => id))
            {
                Factory.RealPropertiesRepository().Delete(id);
            }
            Records.DeleteOwner(ownerId);
        }

        /// <summary>
        /// The PIN section and lot set here show up as the last two groups of the PIN asserted in
        /// the first test, "…-012-034".
        /// </summary>
        private RealPropertiesModel RealProperty(string arpNo, short barangayId, string kind = "L")
        {
            var model = Records.RealProperty(ownerId, "Juan Tamad", kind, arpNo, barangayId, TestYear);
            model.PINSection = "012";
            model.PINLot = "034";
            return model;
        }

        /// <summary>
        /// One appraisal row at 10 per unit of area, so 500 gives a market value of 5,000; the
        /// actualUseId parameter lets the failure test point at a missing actual use.
        /// </summary>
        private static List<LandAppraisalModel> Appraisals(decimal area, sbyte actualUseId = 2)
        {
            return new List<LandAppraisalModel>
            {
                new()
                {
                    ActualUse = new ActualUseModel { Id = actualUseId },
                    ClassificationCode = new ClassificationCodeModel { Id = 2 },
                    PropertyClass = new PropertyClassModel { Id = 1 },
                    TypesOfLandID = 1,
                    Area = area,
                    UnitValue = 10m,
                    MarketValue = area * 10m
                }
            };
        }

        /// <summary>
        /// Twenty trees at 400 each give the 8,000 market value that the first test reads back.
        /// </summary>
        private static List<LandOtherImprovementsModel> Improvements()
        {
            return new List<LandOtherImprovementsModel>
            {
                new()
                {
                    TypesOfTree = new TypesOfTreeModel { Id = 1 },
                    PropertyClass = new PropertyClassModel { Id = 1 },
                    TotalNumber = 20m,
                    UnitValue = 400m,
                    MarketValue = 8000m
                }
            };
        }

        /// <summary>
        /// 5,000 × -0.05 = -250, leaving 4,750; the percentage is stored as a fraction and read
        /// back as -0.05.
        /// </summary>
        private static List<LandAdjustmentFactorModel> AdjustmentFactors()
        {
            return new List<LandAdjustmentFactorModel>
            {
                new()
                {
                    BaseMarketValue = 5000m,
                    AdjustmentFactor = "All-Weather Road",
                    Percentage = -0.05m,
                    ValueAdjustment = -250m,
                    MarketValue = 4750m,
                    IsAgricultural = true
                }
            };
        }

        /// <summary>
        /// Assessed value is market value × 0.4, so Assessments(5000m) gives the 2,000 asserted
        /// after the insert and 7,500 gives 3,000.
        /// </summary>
        private static List<LandPropertyAssessmentModel> Assessments(decimal marketValue)
        {
            // Level 2 is a 40% level of the seed.
            return new List<LandPropertyAssessmentModel>
            {
                new()
                {
                    LandAssesmentLevel = new LandAssesmentLevelModel { Id = 2 },
                    ClassificationCode = new ClassificationCodeModel { Id = 2 },
                    MarketValue = marketValue,
                    AssessedValue = marketValue * 0.4m
                }
            };
        }

        /// <summary>
        /// The ARP number given here is what GetRecordByRealPropertiesID later returns under
        /// arp_no, next to the linked real property id.
        /// </summary>
        private static List<PreviousAssessmentModel> PreviousAssessments(string arpNo, int prevRptId)
        {
            return new List<PreviousAssessmentModel>
            {
                new()
                {
                    PrevRealPropertiesId = prevRptId,
                    Pin = "01-02-001-011-022",
                    CompleteArpNo = arpNo,
                    AssessedValue = 1500m,
                    PreviousOwner = "Pedro Penduko",
                    Effectivity = "2020",
                    RecordingPerson = "Clerk",
                    DateRecorded = DateTime.Today
                }
            };
        }

        /// <summary>
        /// Saves a land property as frmLand does and returns the new real property id.
        /// </summary>
        private int InsertLand(string arpNo, short barangayId = 1, int prevRptId = 0)
        {
            // A record without a previous one gets an empty list, so only the second land of a
            // test is linked back to the first.
            var previous = prevRptId == 0 ? new List<PreviousAssessmentModel>() : PreviousAssessments("02-001-00007", prevRptId);
            Assert.True(Factory.RealPropertiesRepository().InsertWithLandProperty(
                RealProperty(arpNo, barangayId),
                new LandPropertiesModel { RestrictionId = 1, TitleCertificate = "TCT-1", LotNo = "7", BlockNo = "2" },
                Appraisals(500m), Improvements(), AdjustmentFactors(), Assessments(5000m), previous));

            // The id is read right after the insert, so it is this insert's own row only while no
            // other test writes at the same time; the Database collection keeps these tests from
            // running in parallel with one another.
            int rptId = Factory.RealPropertiesRepository().GetLastInsertedID(1);
            rptIds.Add(rptId);
            return rptId;
        }

        [Fact]
        public void InsertWithLandProperty_ReadsBackWhole()
        {
            // The first land exists only to be the previous record that the second one links to.
            int prevRptId = InsertLand("90001");
            int rptId = InsertLand("90002", prevRptId: prevRptId);
            int landId = Records.LandPropertiesId(rptId);

            var record = Factory.RealPropertiesRepository().GetRecordByID(rptId);
            Assert.Equal("02-001-90002", record["complete_arp_no"]);
            Assert.Equal("01-02-001-012-034", record["pin"]);
            Assert.Equal("TCT-1", record["title_cert"]);

            Assert.Equal(500m, Convert.ToDecimal(Factory.LandAppraisalRepository().GetRecordsByLandPropertiesID(landId).Rows[0]["area"]));
            Assert.Equal(8000m, Convert.ToDecimal(Factory.LandOtherImprovementsRepository().GetRecordsByLandPropertiesID(landId).Rows[0]["market_value"]));
            Assert.Equal(-0.05m, Convert.ToDecimal(Factory.LandAdjustmentFactorRepository().GetRecordsByLandPropertiesID(landId).Rows[0]["percentage"]));
            Assert.Equal(2000m, Convert.ToDecimal(Factory.LandPropertyAssessmentRepository().GetViewRecordsByLandPropertiesID(landId).Rows[0]["assessed_value"]));

            var previous = Factory.PreviousAssessmentRepository().GetRecordByRealPropertiesID(rptId);
            Assert.Equal("02-001-00007", previous["arp_no"]);
            // The linked id comes back as a string, so it is compared to prevRptId.ToString().
            Assert.Equal(prevRptId.ToString(), previous["prev_real_properties_id"]);
        }

        [Fact]
        public void UpdateWithLandProperty_ReplacesChildRows()
        {
            int prevRptId = InsertLand("90011");
            int rptId = InsertLand("90012", prevRptId: prevRptId);
            int landId = Records.LandPropertiesId(rptId);

            // Built as frmLand.UpdateData does: ids of the loaded records on fresh models.
            var realProperty = RealProperty("90012-A", 1);
            // Carrying the loaded ids is what makes the update touch the existing rows rather than
            // create new ones.
            realProperty.Id = rptId;
            var landProperty = new LandPropertiesModel { Id = landId, RestrictionId = 2, TitleCertificate = "TCT-2" };

            // Passing an empty improvements list and an empty previous-assessment list, with one
            // appraisal and one adjustment, lets the assertions below show the children are
            // replaced, not appended to.
            Assert.True(Factory.RealPropertiesRepository().UpdateWithLandProperty(realProperty, landProperty,
                Appraisals(750m), new List<LandOtherImprovementsModel>(), AdjustmentFactors(), Assessments(7500m),
                new List<PreviousAssessmentModel>()));

            Assert.Equal("02-001-90012-A", Factory.RealPropertiesRepository().GetRecordByID(rptId)["complete_arp_no"]);
            var appraisals = Factory.LandAppraisalRepository().GetRecordsByLandPropertiesID(landId);
            // Single() fails if the old 500 row survived beside the new 750 one.
            Assert.Equal(750m, Convert.ToDecimal(appraisals.Rows.Cast<DataRow>().Single()["area"]));
            Assert.Equal(0, Factory.LandOtherImprovementsRepository().GetRecordsByLandPropertiesID(landId).Rows.Count);
            // One adjustment row, not two, shows the insert's row was removed before the new list
            // was written.
            Assert.Equal(1, Factory.LandAdjustmentFactorRepository().GetRecordsByLandPropertiesID(landId).Rows.Count);
            Assert.Empty(Factory.PreviousAssessmentRepository().GetRecordByRealPropertiesID(rptId));
        }

        [Fact]
        public void InsertWithLandProperty_FailedChildLeavesNothing()
        {
            // Actual use 120 does not exist, so the appraisal insert fails after the real property
            // and land property rows were written.
            Assert.ThrowsAny<Exception>(() => Factory.RealPropertiesRepository().InsertWithLandProperty(
                RealProperty("90021", 1), new LandPropertiesModel(),
                Appraisals(100m, actualUseId: 120), Improvements(), AdjustmentFactors(), Assessments(1000m),
                new List<PreviousAssessmentModel>()));

            // No id is added to rptIds here, because the test expects the rolled-back insert to
            // leave no real property under "90021" for barangay 1 and this year.
            Assert.False(Factory.RealPropertiesRepository().ARPNumberExist("90021", 1, TestYear));
        }

        [Fact]
        public void ARPNumbers_ByBarangayAndYear()
        {
            var repo = Factory.RealPropertiesRepository();
            // Read before the insert so the comparison below does not depend on what barangay 3
            // already holds.
            string nextInOtherBarangay = repo.GenerateARPNo(3, TestYear);
            // The "-A" suffix checks that numbering continues from the numeric part 00041.
            int rptId = InsertLand("00041-A", barangayId: 2);

            // The series after 00041 in barangay 2; barangay 3 is untouched.
            Assert.Equal("00042", repo.GenerateARPNo(2, TestYear));
            Assert.Equal(nextInOtherBarangay, repo.GenerateARPNo(3, TestYear));

            Assert.True(repo.ARPNumberExist("00041-A", 2, TestYear));
            Assert.False(repo.ARPNumberExist("00041-A", 3, TestYear));
            // The cast is needed because short plus int is an int.
            Assert.False(repo.ARPNumberExist("00041-A", 2, (short)(TestYear + 1)));
            // Editing the record itself is not a duplicate.
            Assert.False(repo.ARPNumberExist("00041-A", 2, TestYear, rptId));
        }

        [Fact]
        public void Delete_LandABuildingStandsOn_Fails1451()
        {
            int landRptId = InsertLand("90041");
            // The building row references the land property row of the land saved just above,
            // which is what blocks the land's delete.
            var building = new BuildingPropertiesModel { LandPropertiesId = Records.LandPropertiesId(landRptId), Pin = "1001" };
            Assert.True(Factory.RealPropertiesRepository().InsertWithBuildingProperty(RealProperty("90042", 1, "B"), building,
                new List<BuildingDetailsModel>(), new List<BuildingStructuralMaterialsChecklistModel>(),
                new List<BuildingAdditionalItemsModel>(), new List<BuildingPropertyAssessmentModel>(),
                new List<PreviousAssessmentModel>()));
            // Added after the land's id, so Dispose's descending order deletes the building first
            // and the land delete then succeeds.
            rptIds.Add(Factory.RealPropertiesRepository().GetLastInsertedID(1));

            var ex = Assert.Throws<MySqlException>(() => Factory.RealPropertiesRepository().Delete(landRptId));

            // 1451 is the number MySQL reports when a delete hits a row that another row still
            // references by a foreign key.
            Assert.Equal(1451, ex.Number);
            // The land row must still exist after the refused delete, so Dispose can remove it
            // later.
            Assert.True(Factory.RealPropertiesRepository().IdExist(landRptId));
        }
    }
}
