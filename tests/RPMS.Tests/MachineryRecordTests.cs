/*
 * Drives the machinery entry screen end to end against the "Local" database in 2024. The
 * constructor creates an owner plus a land record and a building on it directly through the
 * repositories, then opens frmMachinery. Each test picks the owner and building through the search
 * dialogs, adds appraisal lines and saves with "btnSavePropery_Click". The saved record is then
 * checked through the search and the repositories. Dispose deletes the machinery, building, land
 * and owner in reverse order of creation and restores the year.
 */
using System.Data;
using System.Windows.Forms;
using RPMS.Data;
using RPMS.Domain.Models;
using RPMS.Views.Transactions.RealProperties.Machinery;
using Xunit;

namespace RPMS.Tests
{
    /// <summary>
    /// The machinery record through frmMachinery and ucMachinery as a person uses them: owner and
    /// building picked through their search dialogs, appraisal lines through the add and edit
    /// dialogs, saved, found again through the search. Values come from the seed's 2024 schedules
    /// (5% a year, machinery levels 80% commercial and 40% agricultural). The owner, land and
    /// building are the test's own and are removed afterwards with the machinery.
    /// </summary>
    [Collection("Database")]
    public class MachineryRecordTests : IDisposable
    {
        /// <summary>
        /// Found by name in every search and in Dispose, so it must not clash with other rows.
        /// </summary>
        private readonly string ownerName = FormDriver.Unique("Machinery Owner ");
        private readonly int ownerId, landRptId, buildingRptId, buildingId;
        /// <summary>
        /// Field initializers run before the constructor body, so this keeps the year in force
        /// before the test sets 2024.
        /// </summary>
        private readonly short savedYear = Helper.grYear;
        private readonly frmMachinery frm;
        private readonly ucMachinery uc;

        public MachineryRecordTests()
        {
            Factory.ServerRepository().ApplyConnection("Local");
            Helper.grYear = 2024;
            Records.SignIn();

            ownerId = Records.InsertOwner(ownerName);

            // Land and building as RealPropertiesTests records them, in a year of their own.
            var repo = Factory.RealPropertiesRepository();
            // Land with no appraisal lines; only the record itself is needed so the building can
            // point to it.
            repo.InsertWithLandProperty(RealProperty("L"), new LandPropertiesModel { TitleCertificate = "TCT-M" }, new List<LandAppraisalModel>(),
                new List<LandOtherImprovementsModel>(), new List<LandAdjustmentFactorModel>(), new List<LandPropertyAssessmentModel>(), new List<PreviousAssessmentModel>());
            // The id of the record just inserted, read back as the last one, so nothing else may
            // insert between these calls.
            landRptId = repo.GetLastInsertedID(1);
            // The building links to the land's land_properties_id, not to its real-properties id.
            var land = Factory.LandPropertiesRepository().GetViewRecordByRealPropertiesId(landRptId);
            repo.InsertWithBuildingProperty(RealProperty("B"), new BuildingPropertiesModel { LandPropertiesId = Convert.ToInt32(land["land_properties_id"]), Pin = "1001" },
                new List<BuildingDetailsModel>(), new List<BuildingStructuralMaterialsChecklistModel>(), new List<BuildingAdditionalItemsModel>(),
                new List<BuildingPropertyAssessmentModel>(), new List<PreviousAssessmentModel>());
            buildingRptId = repo.GetLastInsertedID(1);
            // Kept to compare with the id the form loads after the search.
            buildingId = Convert.ToInt32(Factory.BuildingPropertiesRepository().GetViewRecordByRealPropertiesId(buildingRptId)["building_properties_id"]);

            frm = new frmMachinery();
            frm.Show();
            uc = frm.ucMachinery1;
        }

        public void Dispose()
        {
            // A new entry asks before the form closes, so this is cleared first or disposing would
            // raise a confirmation.
            uc.hasActiveProcess = false;
            frm.Dispose();
            foreach (DataRow row in Factory.MachineryPropertiesRepository().GetViewRecordsBySearch(ownerName).Rows)
            {
                Factory.RealPropertiesRepository().Delete(Convert.ToInt32(row["real_properties_id"]));
            }
            Factory.RealPropertiesRepository().Delete(buildingRptId);
            Factory.RealPropertiesRepository().Delete(landRptId);
            Records.DeleteOwner(ownerId);
            // Restores the year read before the constructor changed it.
            Helper.grYear = savedYear;
        }

        /// <summary>
        /// Land and building differ only in kind; each gets its own code from FormDriver.Unique.
        /// </summary>
        private RealPropertiesModel RealProperty(string kind) => Records.RealProperty(ownerId, ownerName, kind, FormDriver.Unique("M"), 3, 1997);

        private void PickBuilding()
        {
            using var search = new frmMachSearchBldgPrprty(uc);
            search.Show();
            FormDriver.Uc<ToolStripTextBox>(search).Text = ownerName;
            FormDriver.Click(search, "btnLandOwnerSearch_Click");
            // The row clicked, as the person does: Mono has no first displayed cell before painting.
            var grid = FormDriver.Uc<DataGridView>(search);
            grid.CurrentCell = grid.Rows[0].Cells["owner_name"];
            FormDriver.Click(search, "btnLandOwnerOK_Click");
        }

        /// <summary>
        /// The year of initial operation is this year less yearsUsed, so the age, and the
        /// depreciation, stay the same whatever year the test runs. For example, with 4 years the
        /// line is 850,000 less 20%.
        /// </summary>
        private void AddLine(int kindId, sbyte classificationId, sbyte actualUseId, int yearsUsed, int quantity, string originalCost)
        {
            using var add = new frmMachineryAppraisalAdd(uc);
            add.Show();
            var line = FormDriver.Uc<ucMachineryPropertyAppraisal>(add);
            line.cmbKindOfMachinery.SelectedValue = kindId;
            line.cmbClassification.SelectedValue = classificationId;
            line.cmbActualUse.SelectedValue = actualUseId;
            line.txtBrand.Text = "Brand " + kindId;
            line.nudQuantity.Value = quantity;
            line.nudEstimatedYears.Value = 15;
            // nudYearInitialOperation is set after quantity and estimated years, in the order the
            // person fills the dialog.
            line.nudYearInitialOperation.Value = DateTime.Today.Year - yearsUsed;
            line.txtOriginalCost.Text = originalCost;
            FormDriver.Click(add, "btnOK_Click");
        }

        /// <summary>
        /// A generator set in commercial use, 4 years old (850,000 less 20%), and two water pumps in
        /// agricultural use, 6 years old (2 x 60,000 less 30%).
        /// </summary>
        private void EnterTwoLines()
        {
            AddLine(1, 3, 4, 4, 1, "850000");
            AddLine(3, 2, 2, 6, 2, "60000");
        }

        /// <summary>
        /// No row is clicked here; btnSelect_Click takes the only match for the unique owner name.
        /// </summary>
        private void LoadThroughSearch()
        {
            using var search = new frmSearchMachPrprty(frm);
            search.Show();
            FormDriver.Uc<ToolStripTextBox>(search).Text = ownerName;
            FormDriver.Click(search, "tlStrpBtnSearch_Click");
            FormDriver.Click(search, "btnSelect_Click");
        }

        private void PickOwner()
        {
            using var search = new frmMachinerySearchOwner(uc);
            search.Show();
            FormDriver.Uc<TextBox>(search).Text = ownerName;
            FormDriver.Click(search, "btnSearch_Click");
            // The row is set as current by hand, as in PickBuilding.
            var grid = FormDriver.Uc<DataGridView>(search);
            grid.CurrentCell = grid.Rows[0].Cells["owner_name"];
            FormDriver.Click(search, "btnOK_Click");
        }

        [Fact]
        public void TwoLinesInABuilding_ComputedSavedLoadedAndEdited()
        {
            // Starts a new entry, which the asserts below rely on.
            FormDriver.Click(frm, "btnNew_Click");
            // A new entry asks before the form closes.
            Assert.True(uc.hasActiveProcess);
            PickOwner();
            PickBuilding();
            EnterTwoLines();

            // 680,000 + 84,000; assessed 680,000 x 80% + 84,000 x 40%.
            Assert.Equal("764,000.00", uc.txtTotalMarketValue.Text);
            // 544,000 from the generator plus 33,600 from the pumps.
            Assert.Equal("577,600.00", uc.txtTotalAssessedValue.Text);
            Assert.Equal("Property has been saved.", FormDriver.Save(frm, "btnSavePropery_Click"));

            LoadThroughSearch();
            // After the reload, the owner and building ids come from the saved record, not from
            // the pickers.
            Assert.Equal(ownerId, uc.ownerId);
            Assert.Equal(buildingId, uc.buildingPropertyId);
            Assert.Equal(2, uc.dgPropertyAppraisal.Rows.Count);
            Assert.Equal("764,000.00", uc.txtTotalMarketValue.Text);
            Assert.Equal("577,600.00", uc.txtTotalAssessedValue.Text);
            Assert.True(frm.btnEdit.Enabled && frm.btnDelete.Enabled && frm.btnPrint.Enabled);
            var machinery = Factory.MachineryPropertiesRepository().GetViewRecordByRealPropertiesId(uc.rptId);
            // The machinery takes its land from the building picked, with no land picked directly.
            Assert.Equal(Factory.BuildingPropertiesRepository().GetViewRecordByBuildingPropertiesId(buildingId)["land_properties_id"], machinery["land_properties_id"]);

            // The pump's line is deleted and the generator's cost raised to 1,000,000 in the edit dialog.
            FormDriver.Click(frm, "btnEdit_Click");
            // Row 1 is the second line entered, the pumps.
            uc.dgPropertyAppraisal.CurrentCell = uc.dgPropertyAppraisal.Rows[1].Cells["brand"];
            FormDriver.Click(uc, "btnAppraisalDelete_Click");
            // After the delete, row 0 is the generator line, selected for the edit dialog.
            uc.dgPropertyAppraisal.CurrentCell = uc.dgPropertyAppraisal.Rows[0].Cells["brand"];
            using (var edit = new frmMachineryAppraisalEdit(uc))
            {
                edit.Show();
                // The loaded cost comes back with two decimals.
                Assert.Equal("850000.00", edit.ucMachineryPropertyAppraisal1.txtOriginalCost.Text);
                edit.ucMachineryPropertyAppraisal1.txtOriginalCost.Text = "1000000";
                FormDriver.Click(edit, "btnOK_Click");
            }
            Assert.Equal("Property has been updated.", FormDriver.Save(frm, "btnSavePropery_Click"));

            var lines = Factory.MachineryAppraisalRepository().GetRecordsByMachineryPropertiesId(uc.machineryPropertyId);
            // One line remains: 1,000,000 less 20% for 4 years gives 800,000.
            Assert.Equal(800000m, Convert.ToDecimal(lines.Rows.Cast<DataRow>().Single()["depreciated_value"]));
            var assessment = Factory.MachineryPropertyAssessmentRepository().GetViewRecordsByMachineryPropertiesId(uc.machineryPropertyId);
            // 800,000 at the 80% commercial level gives 640,000.
            Assert.Equal(640000m, Convert.ToDecimal(assessment.Rows.Cast<DataRow>().Single()["assessed_value"]));
        }

        [Fact]
        public void MissingOwner_Refused()
        {
            // Lines are entered but no owner or building is picked.
            FormDriver.Click(frm, "btnNew_Click");
            EnterTwoLines();

            Assert.Contains("Please select an owner.", FormDriver.Save(frm, "btnSavePropery_Click"));
            // The refused save leaves no machinery row under the owner's name.
            Assert.Empty(Factory.MachineryPropertiesRepository().GetViewRecordsBySearch(ownerName).Rows);
        }
    }
}
