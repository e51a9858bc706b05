/*
 * Records a building on a land record the test makes itself, then drives frmBuilding and the
 * dialogs UcBuilding opens by reflection through FormDriver, checking the values shown after each
 * step, after saving, after loading through the building search and after an edit. The constructor
 * sets the connection, signs in, sets the GR year and records the owner and the land, and Dispose
 * deletes all of them and restores the year and user, so each test starts from the same rows. The
 * "Database" collection makes xUnit run these tests one after another, not at the same time as
 * other tests in that collection.
 */
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using RPMS.Data;
using RPMS.Domain.Models;
using RPMS.Helpers;
using RPMS.Views.Transactions.RealProperties.Building;
using Xunit;

namespace RPMS.Tests
{
    /// <summary>
    /// A building property recorded through frmBuilding and UcBuilding's own dialogs (owner and
    /// land reference search, building details and additional item add and edit, structural
    /// material checklist), valued from the seeded GR 2024 building schedules, saved, searched,
    /// loaded back and edited. The land, the owner and the building are the test's own and are
    /// removed afterwards.
    /// </summary>
    [Collection("Database")]
    public class BuildingRecordTests : IDisposable
    {
        /// <summary>
        /// The random suffix keeps the owner name apart from seeded and earlier rows, so Dispose's
        /// search by this name finds only this run's buildings.
        /// </summary>
        private readonly string ownerName = FormDriver.Unique("Bldg Owner ");
        /// <summary>
        /// Random.Next excludes its upper bound, so this is a five-digit number from 80000 to
        /// 89998; the land reference ARP is expected to end in it.
        /// </summary>
        private readonly string landArpNo = new Random().Next(80000, 89999).ToString();
        private readonly int ownerId;
        private readonly int landRptId;
        /// <summary>
        /// Field initializers run before the constructor body sets the year to 2024, so this keeps
        /// the year as it was before the test.
        /// </summary>
        private readonly short savedYear = Helper.grYear;

        public BuildingRecordTests()
        {
            // Applied first, because the owner and land inserts below go through the repositories
            // on this connection.
            Factory.ServerRepository().ApplyConnection("Local");
            Records.SignIn();
            // The year the valuation schedules and the ARP check in the refusal test are read for.
            Helper.grYear = 2024;

            ownerId = Records.InsertOwner(ownerName);

            // The land the building stands on, recorded as RealPropertiesTests records one.
            Assert.True(Factory.RealPropertiesRepository().InsertWithLandProperty(
                Records.RealProperty(ownerId, ownerName, "L", landArpNo, 3, 1998),
                new LandPropertiesModel { RestrictionId = 1, TitleCertificate = "TCT-77", LotNo = "7", BlockNo = "2" },
                new List<LandAppraisalModel> { new() { ActualUse = new ActualUseModel { Id = 1 }, ClassificationCode = new ClassificationCodeModel { Id = 1 },
                    PropertyClass = new PropertyClassModel { Id = 1 }, TypesOfLandID = 1, Area = 300m, UnitValue = 10m, MarketValue = 3000m } },
                new List<LandOtherImprovementsModel>(), new List<LandAdjustmentFactorModel>(), new List<LandPropertyAssessmentModel>(), new List<PreviousAssessmentModel>()));
            // Read right after the insert, so it is the land just recorded; Dispose deletes it by
            // this id.
            landRptId = Factory.RealPropertiesRepository().GetLastInsertedID(1);
        }

        public void Dispose()
        {
            // Buildings found by the owner's name are deleted first, then the land and then the
            // owner they refer to.
            foreach (DataRow row in Factory.BuildingPropertiesRepository().GetViewRecordsBySearch(ownerName, 10).Rows)
            {
                Factory.RealPropertiesRepository().Delete(Convert.ToInt32(row["real_properties_id"]));
            }
            Factory.RealPropertiesRepository().Delete(landRptId);
            Records.DeleteOwner(ownerId);
            Helper.grYear = savedYear;
            UserHelper.loggedUser = null;
        }

        /// <summary>
        /// FindStringExact returns -1 when no item matches, which clears the selection instead of
        /// throwing, so a misspelt text only shows up later as a wrong value.
        /// </summary>
        private static void Pick(ComboBox comboBox, string text) => comboBox.SelectedIndex = comboBox.FindStringExact(text);

        /// <summary>
        /// One floor through the details Add dialog (or Edit, on the current row): residential
        /// house, II-A, class B, age 2, at the unit value the schedule gives.
        /// </summary>
        private static void Floor(Form dialog, int floor, decimal area)
        {
            FormDriver.Open(dialog);
            var details = FormDriver.Uc<UcBuildingDetails>(dialog);
            Pick(details.cmbClassification, "Residential");
            Pick(details.cmbActualUse, "Residential");
            Pick(details.cmbBuildingKind, "Residential House");
            Pick(details.cmbStructuralType, "II-A");
            Pick(details.cmbClass, "B");
            details.nudFloorNo.Value = floor;
            details.nudAge.Value = 2;
            details.nudFloorArea.Value = area;
            details.nudPercentageCompletion.Value = 100;
            // A null result means OK raised no message box, so the floor was accepted without a
            // warning.
            Assert.Null(FormDriver.Click(dialog, "btnOK_Click"));
        }

        private frmBuilding NewBuilding()
        {
            var form = new frmBuilding();
            FormDriver.Open(form);
            // Puts the form into a new record before any field is filled.
            FormDriver.Click(form, "btnNew_Click");
            return form;
        }

        [Fact]
        public void Building_OnRecordedLand_ValuedSavedLoadedAndEdited()
        {
            using var form = NewBuilding();
            var uc = form.ucBuilding1;

            // The land record's owner search, whose members are its base class's.
            var owner = new frmBuildingSearchOwner(uc);
            FormDriver.Open(owner);
            // The dialog's fields are private to its base class, and GetField on the derived type
            // does not return a base class's private fields, so the base type is searched.
            var search = typeof(RPMS.Views.Transactions.RealProperties.Land.frmSearchOwner);
            ((TextBox)search.GetField("txtSearch", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner)).Text = ownerName;
            foreach (string handler in new[] { "btnSearch_Click", "btnOK_Click" })
            {
                search.GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, new object[] { owner, EventArgs.Empty });
            }
            // Choosing the owner writes its id into the control.
            Assert.Equal(ownerId, uc.ownerId);

            var land = new frmBuildingLandReference(uc);
            // Set before Open, so the text is in place when the dialog's Load runs.
            FormDriver.Field<TextBox>(land, "txtSearch").Text = ownerName;
            FormDriver.Open(land);
            Assert.Null(FormDriver.Click(land, "btnSelect_Click"));
            Assert.Equal("02-003-" + landArpNo, uc.txtLandReferenceARP.Text);
            // The 300 sqm the land's appraisal line was recorded with.
            Assert.Equal("300.00", uc.txtLandReferenceArea.Text);

            // A separate random number, so the building's ARP series is its own and not the
            // land's.
            uc.txtARPNoSeries.Text = new Random().Next(80000, 89999).ToString();
            uc.txtBuildingPin.Text = "1001";
            // Floor 1: 100 sqm x 6,000 (II-A, B) less 4% for 2 years = 576,000; floor 2: 80 sqm = 460,800.
            Floor(new frmBuildingDetailsAdd(uc), 1, 100m);
            Floor(new frmBuildingDetailsAdd(uc), 2, 80m);

            var item = new frmBuildingAdditionalItemsAdd(uc);
            FormDriver.Open(item);
            var items = FormDriver.Uc<UcBuildingAdditionalItems>(item);
            Pick(items.cmbClassification, "Residential");
            Pick(items.cmbActualUse, "Residential");
            Pick(items.cmbStructureCategory, "Additional Items");
            Pick(items.cmbSupplementaryStructure, "Carport");
            Pick(items.cmbStructureType, "II-A");
            items.nudAge.Value = 2;
            items.nudArea.Value = 20;
            items.nudPercentageCompletion.Value = 100;
            items.nudUnitValue.Value = 2000;
            // 20 sqm x 2,000 = 40,000, less 4% for 2 years = 38,400.
            Assert.Equal(38400m, items.nudMarketValue.Value);
            items.nudUnitValue.Value = 2500;
            // After the unit value is raised to 2,500, 4% of 20 x 2,500 = 50,000 is 2,000.
            Assert.Equal(2000m, items.nudDepreciationValue.Value);
            Assert.Null(FormDriver.Click(item, "btnOK_Click"));

            // Carport: 20 sqm x 2,500 less 4% = 48,000; 1,084,800 listed at the 35% residential level.
            Assert.Equal("1,036,800.00", uc.txtBuildingDetailsTotalMV.Text);
            // 100 + 80 sqm of floors; the carport's 20 sqm is not in this total.
            Assert.Equal("180.00", uc.txtTotalAreaBuildingDetails.Text);
            Assert.Equal("48,000.00", uc.txtAdditionalItemsTotalMV.Text);
            Assert.Equal("379,680.00", uc.txtTotalAssessedValue.Text);

            // Single fails the test unless exactly one checkbox carries this tag.
            var flooringTiles = uc.StructuralMaterialsCheckBoxes().SelectMany(list => list).Single(c => c.Tag.ToString() == "12-2");
            flooringTiles.Checked = true;
            // Save shows the form, clicks Save and returns the first message box's text.
            Assert.Equal("Property has been saved.", FormDriver.Save(form));

            var buildings = new frmSearchBuildingProperty(form);
            FormDriver.Field<TextBox>(buildings, "txtSearch").Text = ownerName;
            FormDriver.Open(buildings);
            // Selecting the found row loads the saved record back into the same control, so the
            // checks below read what was stored.
            Assert.Null(FormDriver.Click(buildings, "btnSelect_Click"));
            Assert.Equal(ownerName, uc.txtOwnerName.Text);
            Assert.Equal("02-001", uc.txtARPNo1st.Text);
            Assert.Equal("02-003-" + landArpNo, uc.txtLandReferenceARP.Text);
            Assert.Equal(2, uc.dgBuildingDetails.Rows.Count);
            Assert.Equal("1,036,800.00", uc.txtBuildingDetailsTotalMV.Text);
            Assert.Equal("48,000.00", uc.txtAdditionalItemsTotalMV.Text);
            Assert.Equal("379,680.00", uc.txtTotalAssessedValue.Text);
            // Only the one box checked before saving comes back checked.
            Assert.Equal(new[] { "12-2" }, uc.StructuralMaterialsCheckBoxes().SelectMany(list => list).Where(c => c.Checked).Select(c => c.Tag.ToString()));

            // The search finds it by its whole ARP number too.
            string arpNo = Factory.BuildingPropertiesRepository().GetViewRecordsBySearch(ownerName, 10).Rows[0]["complete_arp_no"].ToString();
            var byArpNo = new frmSearchBuildingProperty(form);
            FormDriver.Field<TextBox>(byArpNo, "txtSearch").Text = arpNo;
            FormDriver.Open(byArpNo);
            // Single also proves the whole ARP number matches one row only.
            Assert.Equal(arpNo, FormDriver.Field<DataGridView>(byArpNo, "dgBuildingProperties").Rows.Cast<DataGridViewRow>().Single().Cells["complete_arp_no"].Value);
            byArpNo.Close();

            // Floor 2 edited to 120 sqm (691,200); 1,315,200 in all at 35%.
            FormDriver.Click(form, "btnEdit_Click");
            // The current cell picks the second floor's row, which the Edit dialog then opens.
            uc.dgBuildingDetails.CurrentCell = uc.dgBuildingDetails.Rows[1].Cells["Floor"];
            Floor(new frmBuildingDetailsEdit(uc), 2, 120m);
            uc.dgAdditionalItems.CurrentCell = uc.dgAdditionalItems.Rows[0].Cells["Area"];
            var itemEdit = new frmBuildingAdditionalItemsEdit(uc);
            FormDriver.Open(itemEdit);
            // The edit dialog opens with the saved carport value, and OK keeps it unchanged.
            Assert.Equal("48,000.00", FormDriver.Uc<UcBuildingAdditionalItems>(itemEdit).nudMarketValue.Value.ToString("N2"));
            Assert.Null(FormDriver.Click(itemEdit, "btnOK_Click"));
            // The totals are worked out again on the form before it is saved.
            Assert.Equal("460,320.00", uc.txtTotalAssessedValue.Text);
            Assert.Equal("Property has been updated.", FormDriver.Save(form));

            var details = Factory.BuildingDetailsRepository().GetViewRecordsByBuildingPropertiesId(uc.buildingPropertiesId);
            // Ordered, so the check does not depend on the order the rows come back in.
            Assert.Equal(new[] { 100m, 120m }, details.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["area"])).OrderBy(a => a));
            Assert.Single(Factory.BuildingAdditionalItemsRepository().GetViewRecordsByBuildingPropertiesId(uc.buildingPropertiesId).Rows);
            var assessment = Factory.BuildingPropertyAssessmentRepository().GetViewRecordsByBuildingPropertiesId(uc.buildingPropertiesId);
            // One assessment row holds the whole assessed value.
            Assert.Equal(460320m, Convert.ToDecimal(assessment.Rows.Cast<DataRow>().Single()["assessed_value"]));
        }

        [Fact]
        public void Building_WithoutOwner_IsRefused()
        {
            // No owner is chosen; only an ARP series and one floor are given.
            using var form = NewBuilding();
            var uc = form.ucBuilding1;
            string arpNo = new Random().Next(80000, 89999).ToString();
            uc.txtARPNoSeries.Text = arpNo;
            Floor(new frmBuildingDetailsAdd(uc), 1, 50m);

            Assert.Contains("Please select an owner.", FormDriver.Save(form));
            // The series is not recorded for 2024, so the refused save wrote no real property row.
            Assert.False(Factory.RealPropertiesRepository().ARPNumberExist(arpNo, 1, 2024));
        }
    }
}
