/*
 * Runs the property transactions against the local database through their forms and reads the
 * outcome back through the repositories. Each test instance sets Helper.grYear to a fixed year,
 * signs in through Records and inserts two owners under a unique name. The helpers below insert
 * land, building or machinery records for the first owner the way the record forms save them. A
 * test opens the transaction form with the ids the search form would pass, drives it through
 * FormDriver and private handlers, then checks the cancelled flags, transaction codes and previous
 * assessments. Dispose deletes the records found under the owners' name, then both owners, and
 * restores the year and the signed-in user.
 */
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using RPMS.Data;
using RPMS.Domain.Models;
using RPMS.Helpers;
using RPMS.Shared;
using RPMS.Views.Transactions.Consolidation;
using RPMS.Views.Transactions.RealProperties.Land;
using RPMS.Views.Transactions.Reassessment;
using RPMS.Views.Transactions.Reclassification;
using RPMS.Views.Transactions.Subdivision;
using RPMS.Views.Transactions.TransferOfOwnership;
using Xunit;

namespace RPMS.Tests
{
    /// <summary>
    /// Transfer, consolidation, subdivision, reassessment and reclassification, each driven through
    /// its form the way frmSearchProperties opens it. The starting records are saved as the record
    /// forms save them, in a year of their own, and everything is removed afterwards.
    /// </summary>
    [Collection("Database")]
    public class PropertyMovesTests : IDisposable
    {
        /// <summary>
        /// grYear is set to this for each test and restored in Dispose.
        /// </summary>
        private const short TestYear = 1987;
        /// <summary>
        /// Field initializers run before the constructor body, so this captures the year in use
        /// before it is replaced with TestYear.
        /// </summary>
        private readonly short savedYear = Helper.grYear;
        private readonly int ownerId;
        private readonly int newOwnerId;
        /// <summary>
        /// Unique for each test instance. The second owner's name adds " New" to it, so both names
        /// start with this text, which Dispose searches by.
        /// </summary>
        private readonly string ownerName = FormDriver.Unique("Moves Owner ");

        public PropertyMovesTests()
        {
            // xUnit builds a new instance and calls Dispose for each test, so every test gets its
            // own owners and year.
            Factory.ServerRepository().ApplyConnection("Local");
            Helper.grYear = TestYear;
            Records.SignIn();
            ownerId = Records.InsertOwner(ownerName);
            newOwnerId = Records.InsertOwner(ownerName + " New");
        }

        public void Dispose()
        {
            // Newest first: a record made from another keeps it as a previous assessment.
            foreach (DataRow row in Factory.RealPropertiesRepository().GetRecordsBySearch(ownerName).Rows.Cast<DataRow>().OrderByDescending(r => Convert.ToInt32(r["id"])))
            {
                // Delete takes the real property id.
                Factory.RealPropertiesRepository().Delete(Convert.ToInt32(row["id"]));
            }
            // Owners are deleted only after their records.
            Records.DeleteOwner(ownerId);
            Records.DeleteOwner(newOwnerId);
            Helper.grYear = savedYear;
            UserHelper.loggedUser = null;
        }

        /// <summary>
        /// A record of the owner with a PIN of five parts, which the transfer splits, and an
        /// approval date, which UcBuilding's load reads.
        /// </summary>
        private RealPropertiesModel RealProperty(string arpNo, short barangayId, string kind)
        {
            var model = Records.RealProperty(ownerId, ownerName, kind, arpNo, barangayId, TestYear);
            model.PINSection = "012";
            model.PINLot = "034";
            model.ApprovedDate = DateTime.Today;
            return model;
        }

        /// <summary>
        /// A land of the area given, a new declaration with no restriction, saved as frmLand saves
        /// it; returns its real property id.
        /// </summary>
        private int InsertLand(string arpNo, decimal area, short barangayId = 1)
        {
            // Barangay 1 by default; the transfer test passes 2 to put a second record in the same
            // series.
            return Records.InsertLand(RealProperty(arpNo, barangayId, "L"), area, new LandPropertiesModel { TitleCertificate = "TCT-1", LotNo = "7", BlockNo = "2" });
        }

        /// <summary>
        /// A 100 sqm residential house with its assessment, saved as frmBuilding saves it.
        /// </summary>
        private int InsertBuilding(string arpNo)
        {
            // 100 sqm at a unit value of 1000 gives the 100000 market value, with percentage
            // completion 1. Each lookup is given id 1.
            var detail = new BuildingDetailsModel { ClassificationCodeModel = new ClassificationCodeModel { Id = 1 }, ActualUseModel = new ActualUseModel { Id = 1 }, BuildingKindModel = new BuildingKindModel { Id = 1 }, BuildingStructuralTypeModel = new BuildingStructuralTypeModel { Id = 1 }, BuildingClassModel = new BuildingClassModel { Id = 1 }, BuildingDepreciationModel = new BuildingDepreciationModel { Id = 1 }, FloorNo = 1, FloorArea = 100m, PercentageCompletion = 1m, UnitValue = 1000m, MarketValue = 100000m };
            // Assessed value 10000 against the 100000 market value; the level id is taken as it
            // stands.
            var assessment = new BuildingPropertyAssessmentModel { BuildingAssessmentLevelModel = new BuildingAssessmentLevelModel { Id = 110 }, ClassificationCodeModel = new ClassificationCodeModel { Id = 1 }, MarketValue = 100000m, AssessedValue = 10000m };
            // The insert returns a bool, and Assert.True stops the test here if it is false.
            Assert.True(Factory.RealPropertiesRepository().InsertWithBuildingProperty(RealProperty(arpNo, 1, "B"), new BuildingPropertiesModel { Pin = "1001" },
                new List<BuildingDetailsModel> { detail }, new List<BuildingStructuralMaterialsChecklistModel>(), new List<BuildingAdditionalItemsModel>(),
                new List<BuildingPropertyAssessmentModel> { assessment }, new List<PreviousAssessmentModel>()));
            // GetLastInsertedID(1) gives the id of the record just saved, which callers use as the
            // real property id.
            return Factory.RealPropertiesRepository().GetLastInsertedID(1);
        }

        /// <summary>
        /// A residential generator set with its assessment, saved as frmMachinery saves it.
        /// </summary>
        private int InsertMachinery(string arpNo)
        {
            // Original cost, replacement cost and depreciated value are all 50000 with all 15
            // years remaining, so the assessment carries 50000 as market value.
            var appraisal = new MachineryAppraisalModel { MachineryKindsId = 1, ClassificationCodeId = 1, ActualUseCodeId = 1, MachineryDepreciationRateId = 1, Brand = "Genset", Capacity = "5 kVA", DateAcquired = DateTime.Today, Quantity = 1, EstimatedYears = 15, RemainingYears = 15, YearInstalled = 2024, YearInitialOperation = 2024, OriginalCost = 50000m, ConversionFactor = "1", RCN = 50000m, DepreciatedValue = 50000m };
            var assessment = new MachineryPropertyAssessmentModel { MachineryAssessmentLevelId = 13, ClassificationId = 1, MarketValue = 50000m, AssessedValue = 25000m };
            Assert.True(Factory.RealPropertiesRepository().InsertWithMachineryProperty(RealProperty(arpNo, 1, "M"), new MachineryPropertiesModel { Pin = "2001" }, new List<PreviousAssessmentModel>(),
                new List<MachineryAppraisalModel> { appraisal }, new List<MachineryPropertyAssessmentModel> { assessment }));
            return Factory.RealPropertiesRepository().GetLastInsertedID(1);
        }

        /// <summary>
        /// The row comes back as column name to text, so the tests compare flags with "0" and "1".
        /// </summary>
        private static Dictionary<string, string> Record(int rptId) => Factory.RealPropertiesRepository().GetRecordByID(rptId);

        /// <summary>
        /// The active records of the owner other than the ones given, newest first.
        /// </summary>
        private static List<int> NewRecords(int owner, params int[] except)
        {
            // Except drops the given ids and any duplicates. Sorting ids in descending order puts
            // the newest first, taking higher ids as newer. It is called after each save, so it
            // sees records the forms just made.
            return Factory.RealPropertiesRepository().GetRecordsByOwnerID(owner).Rows.Cast<DataRow>()
                .Select(r => Convert.ToInt32(r["id"])).Except(except).OrderByDescending(id => id).ToList();
        }

        private static void Invoke(object target, string method, params object[] args)
        {
            // GetMethod returns null when no private instance method has that name, and the Invoke
            // then throws NullReferenceException.
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        /// <summary>
        /// Searches as a person types in a search dialog and picks the row matching the condition.
        /// </summary>
        private static void Pick(Form search, string text, string grid, Func<DataGridViewRow, bool> match)
        {
            // txtSearch and the grid are private fields of the dialog, reached through
            // FormDriver.Field.
            FormDriver.Field<TextBox>(search, "txtSearch").Text = text;
            FormDriver.Click(search, "btnSearch_Click");
            var dg = FormDriver.Field<DataGridView>(search, grid);
            // Single throws unless exactly one row matches. CurrentCell is set to the first
            // visible cell because DataGridView refuses an invisible one.
            dg.CurrentCell = dg.Rows.Cast<DataGridViewRow>().Single(match).Cells.Cast<DataGridViewCell>().First(c => c.Visible);
        }

        [Fact]
        public void Transfer_LandGoesToNewOwner_OnlyItsRecordCancelled()
        {
            // The same series in two barangays, as ARP numbers run per barangay and year.
            int rptId = InsertLand("00001", 500m, barangayId: 1);
            int sameSeriesId = InsertLand("00001", 400m, barangayId: 2);

            // As frmSearchProperties opens it for a land, and as frmSearchOwner hands back the owner.
            using var frm = new frmTransferOfPropertyOwnership { realPropertiesID = rptId, landPropertiesID = Records.LandPropertiesId(rptId) };
            // CloseMessageBox runs the load and returns the text of any box it closed, so null
            // means the land loaded without a message.
            Assert.Null(FormDriver.CloseMessageBox(frm.LoadSelectedLandProperty));
            FormDriver.Open(frm);
            // The dictionary carries the keys LoadOwnerData reads.
            frm.LoadOwnerData(new Dictionary<string, dynamic> { ["owner_id"] = newOwnerId, ["owner_name"] = ownerName + " New", ["owner_complete_address"] = "San Jose", ["owner_contact"] = "0917", ["owner_tin"] = "123" });
            // Yes on the confirm box lets the transfer run, and the form hides once it is done.
            Assert.Equal("Are you sure you want to transfer property?", FormDriver.Click(frm, "btnSave_Click", DialogResult.Yes));
            Assert.False(frm.Visible);
            // The new owner had no record before, so Single shows the transfer made exactly one.
            int newId = NewRecords(newOwnerId).Single();
            Assert.Equal("TR", Record(newId)["transaction_code"]);
            // The new record's land keeps the 500 sqm area of the old one.
            Assert.Equal(500m, Factory.LandAppraisalRepository().SumLandAreaPerLandPropertiesId(Records.LandPropertiesId(newId)));
            Assert.Equal("1", Record(rptId)["is_cancelled"]);
            // The record with the same ARP number in barangay 2 stays active, so only the
            // transferred record is cancelled.
            Assert.Equal("0", Record(sameSeriesId)["is_cancelled"]);
            // The previous assessment is the old record itself.
            var previous = Factory.PreviousAssessmentRepository().GetRecordByRealPropertiesID(newId);
            Assert.Equal(rptId.ToString(), previous["prev_real_properties_id"]);
            Assert.Equal(Record(rptId)["complete_arp_no"], previous["arp_no"]);
            // assessed_value is read as text and converted before it is compared with 2000.
            Assert.Equal(2000m, Convert.ToDecimal(previous["assessed_value"]));
            Assert.Equal(ownerName, previous["previous_owner"]);
        }

        [Fact]
        public void Consolidation_TwoParcelsIntoOne_BothCancelled()
        {
            // Three parcels of 300, 200 and 100 sqm; the 100 sqm one is added and then removed
            // before saving.
            int first = InsertLand("00011", 300m);
            int second = InsertLand("00012", 200m);
            int removed = InsertLand("00013", 100m);
            using var frm = new frmConsolidation();
            FormDriver.Open(frm);

            // The owner through the owner search it opens, the parcels through the property search.
            using (var ownerSearch = new frmSearchOwner(frm))
            {
                ownerSearch.Show();
                // Pick searches by the new owner's name and picks the row with its id, and OK
                // hands the owner back to frmConsolidation.
                Pick(ownerSearch, ownerName + " New", "dgOwner", r => Convert.ToInt32(r.Cells["id"].Value) == newOwnerId);
                FormDriver.Click(ownerSearch, "btnOK_Click");
            }
            Assert.Equal(ownerName + " New", frm.txtOwner.Text);
            // The removed parcel goes first, so it is row 0 when removed and the total falls to
            // 0.00 before 300 + 200 make 500.00.
            foreach (int parcel in new[] { removed, first, second })
            {
                // A fresh search is opened for each parcel, with frmConsolidation as its caller,
                // and ShowProperty acts on the picked row.
                using var search = new frmSearchProperties(frm, "Consolidation");
                search.Show();
                Pick(search, ownerName, "dgSearchProperties", r => Convert.ToInt32(r.Cells["real_properties_id"].Value) == parcel);
                Invoke(search, "ShowProperty");
                if (parcel == removed)
                {
                    // A parcel added and removed again is left out of the new record.
                    frm.dgConsolidateProperties.Rows[0].Selected = true;
                    FormDriver.Click(frm, "btnRemove_Click");
                    Assert.Equal("0.00", frm.txtTotalArea.Text);
                }
            }
            Assert.Equal("500.00", frm.txtTotalArea.Text);

            Assert.Equal("Property has been consolidated.", FormDriver.Save(frm));
            int newId = NewRecords(newOwnerId).Single();
            // The appraisal areas of the new land sum to the 500 sqm of the two parcels kept.
            var appraisals = Factory.LandAppraisalRepository().GetRecordsByLandPropertiesID(Records.LandPropertiesId(newId));
            Assert.Equal(500m, appraisals.Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["area"])));
            Assert.Equal("1", Record(first)["is_cancelled"]);
            Assert.Equal("1", Record(second)["is_cancelled"]);
            // The parcel that was removed stays active.
            Assert.Equal("0", Record(removed)["is_cancelled"]);
            // The last parcel added is the new record's previous assessment.
            Assert.Equal(second.ToString(), Factory.PreviousAssessmentRepository().GetRecordByRealPropertiesID(newId)["prev_real_properties_id"]);
        }

        [Fact]
        public void Subdivision_ParcelIntoTwoLots_Approved()
        {
            int parcel = InsertLand("00021", 1000m);
            using var frm = new frmSubdivision();
            // The ids are set on the hosted control before Open so its load reads this parcel.
            frm.uc.rptId = parcel;
            frm.uc.landPropertiesID = Records.LandPropertiesId(parcel);
            FormDriver.Open(frm);

            frm.uc.txtLotNo.Text = "7-A";
            // Each Save adds one lot with the lot number typed.
            Assert.Equal("Lot has been saved.", FormDriver.Save(frm));
            frm.uc.txtLotNo.Text = "7-B";
            Assert.Equal("Lot has been saved.", FormDriver.Save(frm));
            // Pending lots are left out of the search until the subdivision is approved.
            var lots = NewRecords(ownerId, parcel);
            Assert.Equal(2, lots.Count);
            // Both lots stay pending records of the same owner until the approval.
            Assert.All(lots, lot => Assert.Equal("1", Record(lot)["is_pending"]));
            // btnApprove_Click is clicked in place of Save, and the form hides after approval.
            Assert.Equal("Subdivision has been approved.", FormDriver.Save(frm, "btnApprove_Click"));
            Assert.False(frm.Visible);

            Assert.Equal("1", Record(parcel)["is_cancelled"]);
            // lots is newest first, so 7-B, saved second, comes before 7-A.
            Assert.Equal(new[] { "7-B", "7-A" }, lots.Select(lot => Record(lot)["lot_no"]));
            foreach (int lot in lots)
            {
                Assert.Equal("0", Record(lot)["is_pending"]);
                Assert.Equal("SD", Record(lot)["transaction_code"]);
                // Each lot names the parcel as its previous assessment.
                Assert.Equal(parcel.ToString(), Factory.PreviousAssessmentRepository().GetRecordByRealPropertiesID(lot)["prev_real_properties_id"]);
            }
        }

        /// <summary>
        /// The new record of a reassessment or reclassification: active, with the superseded record,
        /// now cancelled, as a previous assessment.
        /// </summary>
        private static int Superseding(int oldId, int owner)
        {
            // The old record must be cancelled before the newest other record of the owner is
            // taken as the one that replaced it.
            Assert.Equal("1", Record(oldId)["is_cancelled"]);
            // The first of a newest-first list is the most recent record, the one the save made.
            int newId = NewRecords(owner, oldId).First();
            // GetViewRecordsById can return several rows, and Contains needs only one of them to
            // point to oldId.
            var previous = Factory.PreviousAssessmentRepository().GetViewRecordsById(newId).Rows.Cast<DataRow>();
            Assert.Contains(previous, r => Convert.ToInt32(r["prev_real_properties_id"]) == oldId);
            return newId;
        }

        [Fact]
        public void Reassessment_Land_SavedAsNewRecord()
        {
            int rptId = InsertLand("00031", 800m);
            // The search form is created without a caller and passed to the reassessment form,
            // which takes it in its constructor.
            using var search = new frmSearchProperties(null, "Reassessment");
            using var frm = new frmLandPropertyReassessment(search);
            // rptId and landPropertiesID are set on the hosted control before Open to pick the
            // record it loads.
            frm.ucLand1.rptId = rptId;
            frm.ucLand1.landPropertiesID = Records.LandPropertiesId(rptId);
            frm.ucLand1.txtOwnerName.ReadOnly = true;
            FormDriver.Open(frm);
            // A memoranda entry that the new record is then checked to carry.
            frm.ucLand1.txtMemoranda.Text = "Reassessed";

            Assert.Equal("Property has been reassessed.", FormDriver.Save(frm));
            // Closed after the save, though its ARP No. is now taken.
            Assert.False(frm.Visible);
            int newId = Superseding(rptId, ownerId);
            Assert.Equal("RE", Record(newId)["transaction_code"]);
            Assert.Equal("Reassessed", Record(newId)["memoranda"]);
        }

        [Fact]
        public void Reclassification_Land_SavedAsNewRecord()
        {
            int rptId = InsertLand("00041", 800m);
            using var frm = new frmLandPropertyReclassification();
            frm.uc.rptId = rptId;
            // The ids are set on the hosted control before Open, as for reassessment.
            frm.uc.landPropertiesID = Records.LandPropertiesId(rptId);
            FormDriver.Open(frm);

            Assert.Equal("Property has been reclassified.", FormDriver.Save(frm));
            Assert.False(frm.Visible);
            Assert.Equal("RC", Record(Superseding(rptId, ownerId))["transaction_code"]);
        }

        [Fact]
        public void Reassessment_BuildingAndMachinery_SavedAsNewRecords()
        {
            int buildingRptId = InsertBuilding("00051");
            int machineryRptId = InsertMachinery("00052");
            using var search = new frmSearchProperties(null, "Reassessment");

            using (var frm = new frmBuildingPropertyReassessment(search))
            {
                frm.ucBuilding1.rptId = buildingRptId;
                // The building properties id is read from the view by real property id, and the
                // building control is given both ids.
                frm.ucBuilding1.buildingPropertiesId = Convert.ToInt32(Factory.BuildingPropertiesRepository().GetViewRecordByRealPropertiesId(buildingRptId)["building_properties_id"]);
                FormDriver.Open(frm);
                Assert.Equal("Property has been reassessed.", FormDriver.Save(frm));
                Assert.False(frm.Visible);
            }
            int newBuilding = Superseding(buildingRptId, ownerId);
            // The new building's market value sums to the 100000 of the original detail.
            Assert.Equal(100000m, Factory.RealPropertiesRepository().SumMarketValue(newBuilding));

            using (var frm = new frmMachineryPropertyReassessment(search))
            {
                frm.ucMachinery1.rptId = machineryRptId;
                // The machinery control is given only the real property id.
                FormDriver.Open(frm);
                Assert.Equal("Property has been reassessed.", FormDriver.Save(frm));
                Assert.False(frm.Visible);
            }
            Assert.Equal("RE", Record(Superseding(machineryRptId, ownerId))["transaction_code"]);
        }

        [Fact]
        public void Transfer_BuildingAndMachinery_GoToNewOwner()
        {
            int buildingRptId = InsertBuilding("00061");
            int machineryRptId = InsertMachinery("00062");
            // The load methods run before Open. These forms are built outside a using and disposed
            // in the loop below.
            var building = new frmTransferOfPropertyOwnership { realPropertiesID = buildingRptId, buildingPropertiesID = Convert.ToInt32(Factory.BuildingPropertiesRepository().GetViewRecordByRealPropertiesId(buildingRptId)["building_properties_id"]) };
            building.LoadSelectedBuildingProperty();
            var machinery = new frmTransferOfPropertyOwnership { realPropertiesID = machineryRptId, machineryPropertiesID = Convert.ToInt32(Factory.MachineryPropertiesRepository().GetViewRecordByRealPropertiesId(machineryRptId)["machinery_properties_id"]) };
            machinery.LoadSelectedMachineryProperty();

            // Each form is opened, given the new owner and saved in turn, building first and
            // machinery second.
            foreach (var frm in new[] { building, machinery })
            {
                using (frm)
                {
                    FormDriver.Open(frm);
                    frm.LoadOwnerData(new Dictionary<string, dynamic> { ["owner_id"] = newOwnerId, ["owner_name"] = ownerName + " New", ["owner_complete_address"] = "San Jose", ["owner_contact"] = "0917", ["owner_tin"] = "123" });
                    Assert.Equal("Are you sure you want to transfer property?", FormDriver.Click(frm, "btnSave_Click", DialogResult.Yes));
                    Assert.False(frm.Visible);
                }
            }

            // Newest first, so the machinery record, transferred second, comes before the
            // building.
            Assert.Equal(new[] { "M", "B" }, NewRecords(newOwnerId).Select(id => Record(id)["property_kind"]));
            // Each new record's previous assessment is the record it was transferred from, in the
            // same newest-first order.
            Assert.Equal(new[] { machineryRptId, buildingRptId }.Select(id => id.ToString()), NewRecords(newOwnerId).Select(id => Factory.PreviousAssessmentRepository().GetRecordByRealPropertiesID(id)["prev_real_properties_id"]));
            Assert.Equal("1", Record(buildingRptId)["is_cancelled"]);
            Assert.Equal("1", Record(machineryRptId)["is_cancelled"]);
            // Last of the newest-first list is the building's new record, and its market value
            // stays 100000.
            Assert.Equal(100000m, Factory.RealPropertiesRepository().SumMarketValue(NewRecords(newOwnerId).Last()));
            var newBuilding = Factory.BuildingPropertiesRepository().GetViewRecordByRealPropertiesId(NewRecords(newOwnerId).Last());
            // The building detail's percentage completion of 1 is copied to the new building.
            Assert.Equal(1m, Factory.BuildingDetailsRepository().GetViewRecordsByBuildingPropertiesId(Convert.ToInt32(newBuilding["building_properties_id"])).Rows[0]["percentage_completion"]);
            // The building and machinery PINs given at insert appear on the new records.
            Assert.Equal("1001", newBuilding["building_pin"]);
            Assert.Equal("2001", Factory.MachineryPropertiesRepository().GetViewRecordByRealPropertiesId(NewRecords(newOwnerId).First())["machinery_pin"]);
        }
    }
}
