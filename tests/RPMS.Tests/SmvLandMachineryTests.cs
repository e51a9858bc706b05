/*
 * Drives each land and machinery schedule screen the way a clerk would. Each test opens the list
 * form, opens an add form bound to it, fills the add form's user control, and saves. It then
 * checks the row through the repository, reopens the row in an edit form by id, and saves a
 * change. Year-bound tests set Helper.grYear to TestYear, and lookups by TestYear then find the
 * saved rows. A finally block restores the year and deletes the test's rows. Unique rows that are
 * already seeded (a location and distance pair, and the machinery level for actual use 11) are
 * deleted first so the add can pass. They are put back at the end with their seeded values.
 */
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using RPMS.Data;
using RPMS.Domain.Models;
using RPMS.Views.Manage.Road;
using RPMS.Views.Manage.SMV;
using RPMS.Views.Manage.SMV.AgriculturaLandMarketValues;
using RPMS.Views.Manage.SMV.AgriculturalImprovementMarketValue;
using RPMS.Views.Manage.SMV.AdjustmentFactorForAgriculturalLand;
using RPMS.Views.Manage.SMV.Location;
using RPMS.Views.Manage.SMV.LandAssessmentLevel;
using RPMS.Views.Manage.SMV.Machinery;
using RPMS.Views.Manage.SMV.Machinery.KindsOfMachinery;
using RPMS.Views.Manage.SMV.Machinery.MachineryAssesmentLevel;
using RPMS.Views.Manage.SMV.UrbanLandMarketValues;
using Xunit;

namespace RPMS.Tests
{
    /// <summary>
    /// Land and machinery schedules of market values, each added and edited through the add and edit
    /// forms (Save clicked, its message box closed and read) or the calls the forms make. Forms need
    /// a display (xvfb-run). Year-bound rows use a year of their own and are removed afterwards.
    /// </summary>
    [Collection("Database")]
    public class SmvLandMachineryTests
    {
        /// <summary>
        /// The later lookups by this year find the saved rows, which shows the add forms stamp them
        /// with Helper.grYear.
        /// </summary>
        private const short TestYear = 1999;

        public SmvLandMachineryTests()
        {
            // Runs before every test, since xUnit creates a new instance for each one.
            Factory.ServerRepository().ApplyConnection("Local");
        }

        [Fact]
        public void SmvLandHost_OpensEachScreen()
        {
            using var host = new frmSMVLand();
            host.Show();
            // The host opens on the agricultural land screen before any click.
            Assert.Equal("Manage > SMV Land > Agricultural Land Market Values", host.Text);
            var screens = new Dictionary<Button, string>
            {
                [host.btnAgriculturalImprovementMarketValue] = "Agricultural Improvements Market Values",
                [host.btnTypesOfTrees] = "Types of Trees",
                [host.btnUrbanLandMarketValue] = "Urban Land Market Values",
                [host.btnAdjustmentFactor] = "Agricultural Land Adjustment Factor",
                [host.btnAssessmentLevel] = "Assessment Level",
            };
            // The title is checked after each click, so a screen that fails to switch shows up
            // under its own button.
            foreach (var screen in screens)
            {
                screen.Key.PerformClick();
                Assert.Equal("Manage > SMV Land > " + screen.Value, host.Text);
            }
        }

        [Fact]
        public void AgriculturalLandUnitValue_AddedAndEdited()
        {
            var repo = Factory.AgriculturalLandMarketValueRepository();
            short savedYear = Helper.grYear;
            Helper.grYear = TestYear;
            // If the test fails before the id is found, id stays 0 and the finally block's delete
            // is given 0.
            int id = 0;
            try
            {
                using var list = new frmAgriculturalLandMarketValue();
                list.Show();
                // The add form receives the list form it was opened from.
                using var add = new frmAgriculturalLandMarketValuedd(list);
                add.Show();
                var uc = FormDriver.Uc<ucAgriculturalLandMarketValue>(add);
                uc.cbTypeOfLand.SelectedValue = (sbyte)1;
                uc.cbPropertyClass.SelectedValue = (sbyte)1;
                uc.txtUnitValue.Value = 1234.5m;
                // FormDriver.Save clicks Save, closes the message box and returns its text. The
                // text is compared exactly as the form spells it.
                Assert.Equal("Argriculture land market values has been saved.", FormDriver.Save(add));
                var lookup = new AgriculturalLandMarketValueModel { TypesOfLand = new TypesOfLandModel { Id = 1 }, PropertyClass = new PropertyClassModel { Id = 1 }, GRYear = TestYear };
                // Looking up by type, class and TestYear proves the row was saved under 1999.
                Assert.Equal(1234.5m, repo.GetUnitValue(lookup));
                // Column 3 holds the unit value. Single requires 1234.5 to be unique across the
                // table.
                id = Records.FindId(repo.GetRecords(), r => Convert.ToDecimal(r[3]) == 1234.5m);

                using var edit = new frmAgriculturalLandMarketValueEdit(list, id);
                edit.Show();
                var editUc = FormDriver.Uc<ucAgriculturalLandMarketValue>(edit);
                // The edit form has turned the stored ids back into the combo boxes' display
                // names.
                Assert.Equal("Riceland Irrigated", editUc.cbTypeOfLand.Text);
                Assert.Equal("First", editUc.cbPropertyClass.Text);
                Assert.Equal(1234.5m, editUc.txtUnitValue.Value);
                editUc.cbPropertyClass.SelectedValue = (sbyte)2;
                editUc.txtUnitValue.Value = 1500.25m;
                Assert.Equal("Record has been updated.", FormDriver.Save(edit));
                var record = repo.GetRecordByID(id);
                // The repository returns this field as a string, so it is compared to "2".
                Assert.Equal("2", record["property_class_id"]);
                Assert.Equal(1500.25m, Convert.ToDecimal(record["unit_value"]));
            }
            finally
            {
                // The year is restored before the delete so the cleanup runs under the usual year.
                Helper.grYear = savedYear;
                repo.Delete(new List<AgriculturalLandMarketValueModel> { new() { Id = (sbyte)id } });
            }
        }

        [Fact]
        public void TreeUnitValue_AddedAndEdited()
        {
            var repo = Factory.AgriculturalImprovementMarketValueRepository();
            short savedYear = Helper.grYear;
            Helper.grYear = TestYear;
            int id = 0;
            // Ids above 127, as in a table that has grown.
            new MySqlGenericCommands("Local").ExecuteNonQuery("ALTER TABLE agricultural_improvement_market_values AUTO_INCREMENT = 200");
            try
            {
                using var list = new frmAgriculturaImprovementMarketValue();
                list.Show();
                using var add = new frmAgriculturaImprovementMarketValueAdd(list);
                add.Show();
                var uc = FormDriver.Uc<ucAgriculturaImprovementMarketValue>(add);
                uc.cbTypeOfTrees.SelectedValue = (sbyte)2;
                uc.cbPropertyClass.SelectedValue = (sbyte)3;
                uc.txtUnitValue.Value = 321.5m;
                Assert.Equal("Agriculture improvements market values has been saved.", FormDriver.Save(add));
                // Column 3 of the records holds the unit value.
                id = Records.FindId(repo.GetRecords(), r => Convert.ToDecimal(r[3]) == 321.5m);

                using var edit = new frmAgriculturaImprovementMarketValueEdit(list, id);
                edit.Show();
                var editUc = FormDriver.Uc<ucAgriculturaImprovementMarketValue>(edit);
                Assert.Equal("Mango", editUc.cbTypeOfTrees.Text);
                Assert.Equal("Third", editUc.cbPropertyClass.Text);
                Assert.Equal(321.5m, editUc.txtUnitValue.Value);
                editUc.txtUnitValue.Value = 300.25m;
                Assert.Equal("Record has been updated.", FormDriver.Save(edit));
                var lookup = new AgriculturalImprovementMarketValueModel { TypeofTree = new TypesOfTreeModel { Id = 2 }, PropertyClass = new PropertyClassModel { Id = 3 }, GRYear = TestYear };
                // The lookup by tree, class and TestYear shows the edit kept the row under 1999.
                Assert.Equal(300.25m, repo.GetUnitValue(lookup));

                var grid = FormDriver.Uc<DataGridView>(list);
                // Clearing the selection first leaves this row as the only one the delete handler
                // sees.
                grid.ClearSelection();
                grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells[0].Value) == id).Selected = true;
                // Calls BtnDelete_Click, answers Yes to its confirmation and returns the prompt
                // text.
                Assert.Equal("Delete 1 selected record?", FormDriver.Click(list, "BtnDelete_Click", DialogResult.Yes));
                // An empty record shows the row is gone. The delete in the finally block then has
                // nothing left to remove.
                Assert.Empty(repo.GetRecordByID(id));
            }
            finally
            {
                Helper.grYear = savedYear;
                repo.Delete(new List<AgriculturalImprovementMarketValueModel> { new() { Id = id } });
            }
        }

        [Fact]
        public void LandAssessmentLevel_AddedAndEdited()
        {
            var repo = Factory.LandAssessmentLevelRepository();
            short savedYear = Helper.grYear;
            Helper.grYear = TestYear;
            int id = 0;
            try
            {
                using var list = new frmLandAssessmentLevel();
                list.Show();
                using var add = new frmLandAssessmentLevelAdd(list);
                add.Show();
                var uc = FormDriver.Uc<ucLandAssessmentLevel>(add);
                uc.cbActualUseCodes.SelectedValue = (sbyte)11;
                uc.txtPercentage.Value = 0.2m;
                Assert.Equal("Land Assessment level has been saved.", FormDriver.Save(add));
                // The new row is found by actual use 11 in TestYear rather than by scanning
                // values.
                id = Convert.ToInt32(repo.GetRecordByActualUseID(11, TestYear)["id"]);

                using var edit = new frmLandAssessmentLevelEdit(list, id);
                edit.Show();
                var editUc = FormDriver.Uc<ucLandAssessmentLevel>(edit);
                // Actual use id 11 is shown as "Others".
                Assert.Equal("Others", editUc.cbActualUseCodes.Text);
                Assert.Equal(0.2m, editUc.txtPercentage.Value);
                editUc.txtPercentage.Value = 0.25m;
                Assert.Equal("Land Assessment Level has been updated.", FormDriver.Save(edit));
                var record = repo.GetRecordByID(id);
                // The actual use id comes back as a string.
                Assert.Equal("11", record["actual_use_codes_id"]);
                Assert.Equal(0.25m, Convert.ToDecimal(record["assessment_level_percentage"]));
            }
            finally
            {
                Helper.grYear = savedYear;
                repo.Delete(new List<LandAssesmentLevelModel> { new() { Id = (sbyte)id } });
            }
        }

        [Fact]
        public void RoadAdjustmentFactor_AddedAndEdited()
        {
            var repo = Factory.RoadAdjustmentRepository();
            short savedYear = Helper.grYear;
            Helper.grYear = TestYear;
            int id = 0;
            try
            {
                // The road and location adjustment add forms are both opened from this list form.
                using var list = new frmAdjustmentFactorForAgriculturalLand();
                list.Show();
                using var add = new frmRoadAdjustmentFactorAdd(list);
                add.Show();
                var uc = FormDriver.Uc<ucRoadAdjustmentFactor>(add);
                uc.cbTypesOfRoads.SelectedValue = (sbyte)3;
                uc.txtPercentage.Value = -0.12m;
                // This form's Save handler is named btnSave_Click_1.
                Assert.Equal("Types of road adjustment factor has been saved.", FormDriver.Save(add, "btnSave_Click_1"));
                // The grid shows -0.12 as "-12%", so the row is matched on that text.
                id = Records.FindId(repo.GetRecords(), r => r[2].ToString() == "-12%");

                using var edit = new frmRoadAdjustmentFactorEdit(list, id);
                edit.Show();
                var editUc = FormDriver.Uc<ucRoadAdjustmentFactor>(edit);
                Assert.Equal("No Road Outlet", editUc.cbTypesOfRoads.Text);
                Assert.Equal(-0.12m, editUc.txtPercentage.Value);
                editUc.txtPercentage.Value = -0.15m;
                Assert.Equal("Record has been updated.", FormDriver.Save(edit));
                // The stored percentage keeps its sign: -0.15.
                Assert.Equal(-0.15m, Convert.ToDecimal(repo.GetRecordByID(id)["percentage"]));
            }
            finally
            {
                Helper.grYear = savedYear;
                repo.Delete(new List<TypesOfRoadAdjustmentModel> { new() { Id = id } });
            }
        }

        /// <summary>
        /// Every location and distance pair is seeded and the pair is unique, so the pair
        /// (Local Trading Center, Over 6 km) is deleted and added back, then edited and restored.
        /// </summary>
        [Fact]
        public void LocationAdjustmentFactor_AddedAndEdited()
        {
            var repo = Factory.TypesOfLocationAdjustmentFactorRepository();
            // Column 1 holds the location name and column 2 the distance name, so the pair is
            // found by its labels.
            Func<DataRow, bool> pair = r => r[1].ToString() == "Local Trading Center" && r[2].ToString() == "Over 6 km";
            // The seeded percentage for location 2 and distance 4 is saved before the row is
            // deleted, so it can be restored later.
            decimal seeded = repo.GetPercentageByLocationAndDistance(2, 4);
            // The pair must not already exist for the add to be accepted. This delete runs outside
            // the try, so if it fails there is nothing to put back.
            repo.Delete(new List<TypesOfLocationAdjustmentFactorModel> { new() { Id = (sbyte)Records.FindId(repo.GetRecords(), pair) } });
            try
            {
                using var list = new frmAdjustmentFactorForAgriculturalLand();
                list.Show();
                using var add = new frmLocationAdjustmentFactorAdd(list);
                add.Show();
                var uc = FormDriver.Uc<ucLocationAdjustmentFactor>(add);
                uc.cbTypesOfLocation.SelectedValue = (sbyte)2;
                uc.cbDistance.SelectedValue = (sbyte)4;
                uc.txtPercentage.Value = -0.07m;
                Assert.Equal("Location adjustment factor has been saved.", FormDriver.Save(add));
                // Reading by location and distance ids confirms the add stored -0.07 for this
                // pair.
                Assert.Equal(-0.07m, repo.GetPercentageByLocationAndDistance(2, 4));

                // The re-added row has a new id, so the id is looked up again.
                using var edit = new frmLocationAdjustmentFactorEdit(list, Records.FindId(repo.GetRecords(), pair));
                edit.Show();
                var editUc = FormDriver.Uc<ucLocationAdjustmentFactor>(edit);
                Assert.Equal("Local Trading Center", editUc.cbTypesOfLocation.Text);
                Assert.Equal("Over 6 km", editUc.cbDistance.Text);
                Assert.Equal(-0.07m, editUc.txtPercentage.Value);
                // The edit sets the seeded percentage back, so a passing run leaves the pair as it
                // was apart from its id.
                editUc.txtPercentage.Value = seeded;
                Assert.Equal("Record has been updated.", FormDriver.Save(edit));
                Assert.Equal(seeded, repo.GetPercentageByLocationAndDistance(2, 4));
            }
            finally
            {
                // Puts the seeded pair back when the test stopped midway.
                if (repo.GetPercentageByLocationAndDistance(2, 4) != seeded)
                {
                    // Removes every row for the pair, whether there is none or one, then inserts
                    // it again with the seeded percentage.
                    repo.Delete(repo.GetRecords().Rows.Cast<DataRow>().Where(pair).Select(r => new TypesOfLocationAdjustmentFactorModel { Id = Convert.ToSByte(r[0]) }).ToList());
                    repo.Insert(new TypesOfLocationAdjustmentFactorModel { TypeOfLocation = new() { Id = 2 }, LocationDistance = new() { Id = 4 }, Percentage = seeded });
                }
            }
        }

        [Fact]
        public void UrbanLandUnitValue_AddedAndEdited()
        {
            var repo = Factory.UrbanLandMarketValueRepository();
            short savedYear = Helper.grYear;
            Helper.grYear = TestYear;
            int id = 0;
            try
            {
                using var list = new frmUrbanLandMarketValue();
                list.Show();
                using var add = new frmUrbanLandMarketValueAdd(list);
                add.Show();
                var uc = FormDriver.Uc<ucUrbanLandMarketValue>(add);
                uc.cbClassification.SelectedValue = (sbyte)3;
                uc.cbPropertyClass.SelectedValue = (sbyte)2;
                uc.txtUnitValue.Value = 2500.5m;
                uc.chkPoblacion.Checked = true;
                Assert.Equal("Urban land market value has been saved.", FormDriver.Save(add));
                var lookup = new UrbanLandMarketValueModel { ClassificationCodeId = 3, PropertyClassId = 2, IsPoblacion = true, GRYear = TestYear };
                Assert.Equal(2500.5m, repo.GetUnitValue(lookup));
                // Exactly one urban row may carry gr_year 1999. Its id is taken from that row.
                id = Convert.ToInt32(repo.GetViewRecords().Rows.Cast<DataRow>().Single(r => Convert.ToInt32(r["gr_year"]) == TestYear)["id"]);

                using var edit = new frmUrbanLandMarketValueEdit(list, id);
                edit.Show();
                var editUc = FormDriver.Uc<ucUrbanLandMarketValue>(edit);
                // Classification 3 is shown as Commercial and property class 2 as Second.
                Assert.Equal("Commercial", editUc.cbClassification.Text);
                Assert.Equal("Second", editUc.cbPropertyClass.Text);
                Assert.True(editUc.chkPoblacion.Checked);
                editUc.txtUnitValue.Value = 2600m;
                editUc.chkPoblacion.Checked = false;
                Assert.Equal("Record has been updated.", FormDriver.Save(edit));
                var record = repo.GetRecordByID(id);
                Assert.Equal(2600m, Convert.ToDecimal(record["unit_value"]));
                // Unchecking Poblacion saves the flag as the string "0".
                Assert.Equal("0", record["is_poblacion"]);
                // The row is stamped with the current municipality's id.
                Assert.Equal(Factory.MunicipalityRepository().GetMunicipalityID()["id"], record["municipalities_id"]);
            }
            finally
            {
                Helper.grYear = savedYear;
                repo.Delete(new List<UrbanLandMarketValueModel> { new() { Id = (short)id } });
            }
        }

        [Fact]
        public void KindOfMachinery_AddedAndEdited_DuplicateNameRefused()
        {
            var repo = Factory.MachineryKindsRepository();
            // Eight hex characters of a new GUID keep this name apart from earlier runs and from
            // seeded kinds.
            string name = "Test Kind " + Guid.NewGuid().ToString("N").Substring(0, 8);
            using var list = new frmSMVMachinery();
            list.Show();
            using var add = new frmAddKindsOfMachinery(list);
            add.Show();
            // Validation refuses "Rice Mill" because that name already exists.
            add.txtMachineName.Text = "Rice Mill";
            Assert.False(add.ValidateChildren());

            add.txtMachineName.Text = name;
            // This save happens before the try, so a failed save leaves nothing for the finally
            // block to find.
            Assert.Equal("Kind of machinery has been saved.", FormDriver.Save(add));
            int id = Records.FindId(repo.GetRecords(), r => r["machine_name"].ToString() == name);
            try
            {
                // The caller sets the id after the constructor; the record is read on Load.
                using var edit = new frmEditKindsOfMachinery(list) { kindOfMachineryId = id };
                edit.Show();
                Assert.Equal(name, edit.txtMachineName.Text);
                // The record's own name is not refused as a duplicate of itself.
                Assert.True(edit.ValidateChildren());
                edit.txtMachineName.Text = "Water Pump";
                // Renaming to another existing kind is refused.
                Assert.False(edit.ValidateChildren());

                edit.txtMachineName.Text = name + " Edited";
                Assert.Equal("Kind of machinery has been updated.", FormDriver.Save(edit));
                // Reading the record back confirms the update was stored.
                Assert.Equal(name + " Edited", repo.GetRecordByID(id)["machine_name"]);
            }
            finally
            {
                repo.Delete(new List<MachineryKindsModel> { new() { Id = (short)id } });
            }
        }

        /// <summary>
        /// Every actual use has a seeded level, so the level of "Others" (id 11) is refused in 2024
        /// but not in another year, then deleted and added back, edited and restored.
        /// </summary>
        [Fact]
        public void MachineryAssessmentLevel_AddedAndEdited_DuplicateActualUseRefused()
        {
            var repo = Factory.MachineryAssessmentLevelRepository();
            short savedYear = Helper.grYear;
            // The add form's duplicate check follows Helper.grYear, so it is set to the seeded
            // year 2024.
            Helper.grYear = 2024;
            // The seeded row is kept so its percentage can be restored later.
            var seeded = repo.GetRecordByActualUseID(11, 2024);
            try
            {
                using var list = new frmSMVMachinery();
                list.Show();
                using var add = new frmAddMachineryAssessmentLevel(list);
                add.Show();
                add.cbActualUseCodes.SelectedValue = (sbyte)11;
                add.txtPercentage.Value = 0.15m;
                // The seeded 2024 level for actual use 11 blocks the same inputs from being added.
                Assert.False(add.ValidateChildren());
                Helper.grYear = 2031;
                // The same inputs pass under 2031, so the duplicate check applies per year.
                Assert.True(add.ValidateChildren());
                Helper.grYear = 2024;

                // Deleting the seeded level lets the save below go through under 2024.
                repo.Delete(new List<MachineryAssessmentLevelModel> { new() { Id = Convert.ToByte(seeded["id"]) } });
                Assert.Equal("Machinery assessment level has been saved.", FormDriver.Save(add));
                int id = Convert.ToInt32(repo.GetRecordByActualUseID(11, 2024)["id"]);

                using var edit = new frmEditMachineryAssessmentLevel(list) { machineryAssessmentLevelId = id };
                edit.Show();
                Assert.Equal("Others", edit.cbActualUseCodes.Text);
                Assert.Equal(0.15m, edit.txtPercentage.Value);
                // The edit puts back the seeded percentage, so a passing run leaves only the row's
                // id changed.
                edit.txtPercentage.Value = Convert.ToDecimal(seeded["assessment_level_percentage"]);
                Assert.Equal("Machinery assessment level has been updated.", FormDriver.Save(edit));
                var record = repo.GetRecordByID(id);
                Assert.Equal("11", record["actual_use_codes_id"]);
                // The stored percentage must equal what the edit form holds.
                Assert.Equal(edit.txtPercentage.Value, Convert.ToDecimal(record["assessment_level_percentage"]));
            }
            finally
            {
                Helper.grYear = savedYear;
                // Puts the seeded level back when the test stopped midway.
                var left = repo.GetRecordByActualUseID(11, 2024);
                // A null id means no level for 11 in 2024 is left. A different percentage means
                // the edit was never saved.
                if (left["id"] == null || Convert.ToDecimal(left["assessment_level_percentage"]) != Convert.ToDecimal(seeded["assessment_level_percentage"]))
                {
                    if (left["id"] != null)
                    {
                        repo.Delete(new List<MachineryAssessmentLevelModel> { new() { Id = Convert.ToByte(left["id"]) } });
                    }
                    // The level is added back with the seeded percentage for 2024, under a new id.
                    repo.Insert(new MachineryAssessmentLevelModel { actualUseCodeId = 11, assesmentLevelPercentage = Convert.ToDecimal(seeded["assessment_level_percentage"]), grYear = 2024 });
                }
            }
        }
    }
}
