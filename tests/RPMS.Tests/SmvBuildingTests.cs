/*
 * Each test opens a list form, opens an add form over it, fills the user control inside that form,
 * and clicks Save through FormDriver. It then checks the message-box text, finds the new row's id
 * through the matching repository, and reopens the row in the edit form to check and change it.
 * The duplicate checks try names that must already be in the database, such as "Warehouse",
 * "Flooring" and "Roof", before saving a unique one. The try starts once the id is known or the
 * year is switched, so the finally can restore Helper.grYear and delete rows by id.
 */
using System.Windows.Forms;
using RPMS.Data;
using RPMS.Domain.Models;
using RPMS.Views.Manage.Building;
using RPMS.Views.Manage.SMV.Building.AssessmentLevel;
using RPMS.Views.Manage.SMV.Building.BuildingSMV;
using RPMS.Views.Manage.SMV.Building.Depreciation;
using RPMS.Views.Manage.SMV.Building.StructuralMaterials;
using RPMS.Views.Manage.SMV.Building.StructuralMaterials.Categories;
using RPMS.Views.Manage.SMV.Building.StructuralMaterials.StructuralMaterials;
using RPMS.Views.Manage.SMV.Building.SupplementaryStructuresSMV;
using RPMS.Views.Manage.SMV.Building.SupplementaryStructuresSMV.Categories;
using Xunit;

namespace RPMS.Tests
{
    /// <summary>
    /// Building schedules of market values, each added and edited through the Manage > Building SMV
    /// add and edit forms (Save clicked, its message box closed and read), with the duplicate checks
    /// the forms run. Forms need a display (xvfb-run). Year-bound rows are saved under a year of
    /// their own (Helper.grYear set for the test) and every row is removed afterwards.
    /// </summary>
    [Collection("Database")]
    public class SmvBuildingTests
    {
        /// <summary>
        /// The year under which year-bound rows are saved and looked up; StartTests uses 1997, so
        /// rows from the two classes are kept under different years.
        /// </summary>
        private const short TestYear = 1998;

        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with the repositories
        /// pointed at the "Local" connection.
        /// </summary>
        public SmvBuildingTests()
        {
            Factory.ServerRepository().ApplyConnection("Local");
        }

        [Fact]
        public void BuildingSmvHost_OpensEachScreen()
        {
            // Written in full because both imported Building namespaces hold a class named
            // frmBuildingSMV; this one is the host with the navigation buttons.
            using var host = new RPMS.Views.Manage.Building.frmBuildingSMV();
            host.Show();
            // The host opens on the Types of Building screen before any button is clicked.
            Assert.Equal("Manage > SMV Building > Types of Building", host.Text);
            // Maps each navigation button to the title suffix it should set, so one loop can check
            // every screen.
            var screens = new Dictionary<Button, string>
            {
                [host.btnBuildingSMV] = "Building Market Values",
                [host.btnSupplementaryStructuresSMV] = "Supplementary Structures Market Values",
                [host.btnDepreciation] = "Depreciation",
                [host.btnStructuralMaterials] = "Structural Materials",
                [host.btnAssessmentLevel] = "Assessment Level",
            };
            foreach (var screen in screens)
            {
                // PerformClick raises the button's Click as a user would, and the title check that
                // follows shows the host changed screens.
                screen.Key.PerformClick();
                Assert.Equal("Manage > SMV Building > " + screen.Value, host.Text);
            }
        }

        [Fact]
        public void KindOfBuilding_AddedAndEdited_DuplicateNameRefused()
        {
            var repo = Factory.BuildingKindRepository();
            // A unique name keeps a row left over from an earlier run from tripping the duplicate
            // check.
            string name = FormDriver.Unique("Test Kind ");
            using var list = new frmKindOfBuilding();
            list.Show();
            using var add = new frmKindOfBuildingAdd(list);
            add.Show();
            // The input fields sit on the user control inside the form, so the control is fetched
            // before its fields are set.
            var uc = FormDriver.Uc<ucKindOfBuilding>(add);
            uc.txtBuildingName.Text = "Warehouse";
            // "Warehouse" is already a type of building, so this first save must be refused;
            // Contains allows more text around the message.
            Assert.Contains("Name already exist", FormDriver.Save(add));

            uc.txtBuildingName.Text = name;
            // The same add form is saved again, now with the unique name, once the refusal has
            // been seen.
            Assert.Equal("Type of building has been saved.", FormDriver.Save(add));
            // A search can return other rows, so the id is taken from the row whose name matches
            // exactly.
            int id = Records.FindId(repo.GetRecordsBySearch(name), r => r["bldg_name"].ToString() == name);
            // The try begins only after the row exists, so the finally always has a real id to
            // delete.
            try
            {
                using var edit = new frmKindOfBuildingEdit(list, id);
                edit.Show();
                var editUc = FormDriver.Uc<ucKindOfBuilding>(edit);
                // A matching name shows that the edit form loaded the record for this id.
                Assert.Equal(name, editUc.txtBuildingName.Text);
                editUc.txtBuildingName.Text = name + " 2";
                Assert.Equal("Type of building has been updated.", FormDriver.Save(edit));
                // The value is read back through the repository, so the check covers the database
                // and not just the form.
                Assert.Equal(name + " 2", repo.GetRecordByID(id)["bldg_name"]);
            }
            finally
            {
                // Delete takes a list of models; only the Id is set, which is enough to find the
                // row.
                repo.Delete(new List<BuildingKindModel> { new() { Id = (sbyte)id } });
            }
        }

        [Fact]
        public void BuildingUnitValue_AddedAndEdited_DuplicateRefused()
        {
            var repo = Factory.BuildingUnitValuesRepository();
            // The global year is saved here and restored in the finally, so other tests see it
            // unchanged.
            short savedYear = Helper.grYear;
            Helper.grYear = TestYear;
            // Starts at 0 so the finally can still run if the save or lookup fails before an id is
            // found.
            int id = 0;
            try
            {
                // Written in full to choose the unit-value list form over the host form of the
                // same name.
                using var list = new RPMS.Views.Manage.SMV.Building.BuildingSMV.frmBuildingSMV();
                list.Show();
                // The add form is expected to take its kind of building from this selection, which
                // the assertion below checks as "Warehouse".
                list.cmbKindOfBuilding.SelectedValue = (sbyte)3;
                using var add = new frmBuildingUnitValuesAdd(list);
                add.Show();
                var uc = FormDriver.Uc<ucBuildingUnitValues>(add);
                Assert.Equal("Warehouse", uc.cmbKindOfBuilding.Text);
                uc.cmbStructuralType.SelectedValue = (sbyte)1;
                uc.cmbClass.SelectedValue = (sbyte)1;
                uc.nudMinUnitValue.Value = 1000m;
                uc.nudMaxUnitValue.Value = 2000m;
                Assert.Equal("Building unit value has been saved.", FormDriver.Save(add));
                // Rows are listed for building type 3 in TestYear, and the one with class 1 is the
                // row just saved.
                id = Records.FindId(repo.GetRecordsPerBuildingType(3, TestYear), r => Convert.ToInt32(r["building_class_id"]) == 1);

                // The same type of building, structural type and class is refused.
                uc.nudMaxUnitValue.Value = 2000m;
                Assert.Contains("Unit value already exist", FormDriver.Save(add));

                // The edit form is opened over the same list form, using the id just found.
                using var edit = new frmBuildingUnitValuesEdit(list, id);
                edit.Show();
                var editUc = FormDriver.Uc<ucBuildingUnitValues>(edit);
                // Structural type 1 is expected to show as "I-A" and class 1 as "A".
                Assert.Equal("I-A", editUc.cmbStructuralType.Text);
                Assert.Equal("A", editUc.cmbClass.Text);
                Assert.Equal(2000m, editUc.nudMaxUnitValue.Value);
                editUc.cmbClass.SelectedValue = (sbyte)2;
                // A fractional value checks that decimals survive the update.
                editUc.nudMaxUnitValue.Value = 2500.5m;
                Assert.Equal("Building unit value has been updated.", FormDriver.Save(edit));
                var record = repo.GetRecordByID(id);
                // The test expects the class column to come back as the text "2".
                Assert.Equal("2", record["building_class_id"]);
                Assert.Equal(2500.5m, Convert.ToDecimal(record["max_unit_value"]));
            }
            finally
            {
                // The year is restored before the delete, so a failing delete cannot leave
                // TestYear in place.
                Helper.grYear = savedYear;
                repo.Delete(new List<BuildingUnitValuesModel> { new() { Id = id } });
            }
        }

        [Fact]
        public void BuildingDepreciation_AddedAndEdited_DuplicateRefused()
        {
            var repo = Factory.BuildingDepreciationRepository();
            short savedYear = Helper.grYear;
            Helper.grYear = TestYear;
            int id = 0;
            try
            {
                using var list = new frmBuildingDepreciation();
                list.Show();
                using var add = new frmBuildingDepreciationAdd(list);
                add.Show();
                var uc = FormDriver.Uc<ucBuildingDepreciation>(add);
                // Structural type 2 is expected to show as "II-A" in the edit form below.
                uc.cmbStructuralType.SelectedValue = (sbyte)2;
                uc.nudAge.Value = 50;
                // Entered as a whole percentage; the check below expects 0.3 in the database.
                uc.nudPercentage.Value = 30;
                Assert.Equal("Depreciation has been saved.", FormDriver.Save(add));
                // The row is found by structural type, age and year, the same values just saved.
                id = Convert.ToInt32(repo.GetDepreciationRecord(2, 50, TestYear)["id"]);
                Assert.Equal(0.3m, Convert.ToDecimal(repo.GetRecordByID(id)["percentage"]));

                uc.nudAge.Value = 50;
                // A second save with the same structural type and age in the same year is refused.
                Assert.Contains("Depreciation for this age already exist", FormDriver.Save(add));

                // The stored fraction is shown as a whole percentage.
                using var edit = new frmBuildingDepreciationEdit(list, id);
                edit.Show();
                var editUc = FormDriver.Uc<ucBuildingDepreciation>(edit);
                Assert.Equal("II-A", editUc.cmbStructuralType.Text);
                Assert.Equal(50m, editUc.nudAge.Value);
                // The stored 0.3 comes back as 30.
                Assert.Equal(30m, editUc.nudPercentage.Value);
                editUc.nudPercentage.Value = 25;
                Assert.Equal("Depreciation has been updated.", FormDriver.Save(edit));
                // 25 entered in the form is stored as 0.25.
                Assert.Equal(0.25m, Convert.ToDecimal(repo.GetRecordByID(id)["percentage"]));
            }
            finally
            {
                // The year is restored before the delete.
                Helper.grYear = savedYear;
                repo.Delete(new List<BuildingDepreciationModel> { new() { Id = id } });
            }
        }

        [Fact]
        public void BuildingAssessmentLevel_AddedAndEdited()
        {
            var repo = Factory.BuildingAssessmentLevelRepository();
            short savedYear = Helper.grYear;
            Helper.grYear = TestYear;
            int id = 0;
            try
            {
                // No actual use has brackets for the year, so the list's dropdown is empty.
                using var list = new frmBuildingAssessmentLevel();
                list.Show();
                using var add = new frmBuildingAssessmentLevelAdd(list);
                add.Show();
                var uc = FormDriver.Uc<ucBuildingAssessmentLevel>(add);
                // Actual use 1 is expected to show as "Residential" in the edit form.
                uc.cmbActualUse.SelectedValue = (sbyte)1;
                uc.nudMaxMarketValue.Value = 100000m;
                // 15 entered here is expected to be stored as 0.15.
                uc.nudPercentage.Value = 15;
                Assert.Equal("Assessment level has been saved.", FormDriver.Save(add));
                // GetRecordsPerActualUse takes a model, so one is built with only the actual use
                // id and the year set.
                var model = new BuildingAssessmentLevelModel { ActualUseModel = new ActualUseModel { Id = 1 }, GRYear = TestYear };
                // The row is picked out by its maximum market value, since the list holds all
                // brackets for that actual use and year.
                id = Records.FindId(repo.GetRecordsPerActualUse(model), r => Convert.ToDecimal(r["max_market_value"]) == 100000m);
                Assert.Equal(0.15m, Convert.ToDecimal(repo.GetRecordByID(id)["percentage"]));

                using var edit = new frmBuildingAssessmentLevelEdit(list, id);
                edit.Show();
                var editUc = FormDriver.Uc<ucBuildingAssessmentLevel>(edit);
                Assert.Equal("Residential", editUc.cmbActualUse.Text);
                Assert.Equal(100000m, editUc.nudMaxMarketValue.Value);
                Assert.Equal(15m, editUc.nudPercentage.Value);
                editUc.nudMaxMarketValue.Value = 150000m;
                editUc.nudPercentage.Value = 20;
                Assert.Equal("Assessment level has been updated.", FormDriver.Save(edit));
                var record = repo.GetRecordByID(id);
                Assert.Equal(150000m, Convert.ToDecimal(record["max_market_value"]));
                // 20 entered in the form is stored as 0.2.
                Assert.Equal(0.2m, Convert.ToDecimal(record["percentage"]));
            }
            finally
            {
                Helper.grYear = savedYear;
                repo.Delete(new List<BuildingAssessmentLevelModel> { new() { Id = id } });
            }
        }

        [Fact]
        public void SupplementaryStructureWithCategory_AddedAndEdited_DuplicateCategoryRefused()
        {
            var categories = Factory.BuildingSupplementaryStructuresCategoriesRepository();
            var structures = Factory.BuildingSupplementaryStructuresRepository();
            // A unique category name keeps leftovers from earlier runs out of the duplicate check.
            string category = FormDriver.Unique("Test Category ");
            using var list = new frmBuildingSupplementaryStructures();
            list.Show();
            using var addCategory = new frmCategoriesAdd(list);
            addCategory.Show();
            var categoryUc = FormDriver.Uc<UcCategories>(addCategory);
            categoryUc.txtCategory.Text = "Flooring";
            // "Flooring" is already a category, so this save must be refused.
            Assert.Contains("Category already exist", FormDriver.Save(addCategory));
            categoryUc.txtCategory.Text = category;
            Assert.Equal("Category has been saved.", FormDriver.Save(addCategory));
            // The lookup matches the category name exactly; the id is kept as sbyte for the combo
            // selection and the delete below.
            sbyte categoryId = (sbyte)Records.FindId(categories.GetRecords(), r => r["category"].ToString() == category);
            int structureId = 0;
            // The year is saved before the try, but switched only inside it, so the finally always
            // restores the value that was in place.
            short savedYear = Helper.grYear;
            try
            {
                Helper.grYear = TestYear;
                using var editCategory = new frmCategoriesEdit(list, categoryId);
                editCategory.Show();
                var editCategoryUc = FormDriver.Uc<UcCategories>(editCategory);
                Assert.Equal(category, editCategoryUc.txtCategory.Text);
                editCategoryUc.txtCategory.Text = category + " 2";
                // The category edit form is expected to report "saved", not "updated".
                Assert.Equal("Category has been saved.", FormDriver.Save(editCategory));
                Assert.Equal(category + " 2", categories.GetRecordByID(categoryId)["category"]);

                using var add = new frmSupplementaryStructuresAdd(list);
                add.Show();
                var uc = FormDriver.Uc<ucSupplementaryStructures>(add);
                // The new category is selected by the id found above.
                uc.cmbCategory.SelectedValue = categoryId;
                uc.txtStructureName.Text = "Test Gate";
                uc.nudMinMarketValue.Value = 500m;
                uc.nudMaxMarketValue.Value = 700m;
                Assert.Equal("Supplementary structure has been saved.", FormDriver.Save(add));
                var categoryModel = new BuildingSupplementaryStructuresCategoriesModel { Id = categoryId };
                // Structures are listed for the new category and the one named "Test Gate" is
                // taken.
                structureId = Records.FindId(structures.GetRecordsByCategoryId(categoryModel), r => r["structure_name"].ToString() == "Test Gate");

                using var edit = new frmSupplementaryStructuresEdit(list, structureId);
                edit.Show();
                var editUc = FormDriver.Uc<ucSupplementaryStructures>(edit);
                // The renamed category shows in the structure's edit form, which confirms the
                // rename was stored.
                Assert.Equal(category + " 2", editUc.cmbCategory.Text);
                Assert.Equal("Test Gate", editUc.txtStructureName.Text);
                Assert.Equal(700m, editUc.nudMaxMarketValue.Value);
                // A structure saved without the box checked is not a percentage.
                Assert.False(editUc.chkIsPercentage.Checked);
                editUc.txtStructureName.Text = "Test Gate 2";
                editUc.nudMinMarketValue.Value = 0m;
                // With the percentage box checked, the maximum is entered as a fraction, 0.1.
                editUc.nudMaxMarketValue.Value = 0.1m;
                editUc.chkIsPercentage.Checked = true;
                Assert.Equal("Supplementary structure has been updated.", FormDriver.Save(edit));
                var record = structures.GetRecordByID(structureId);
                Assert.Equal("Test Gate 2", record["structure_name"]);
                Assert.Equal(0.1m, Convert.ToDecimal(record["max_market_value"]));
                // The checked box is stored as 1.
                Assert.Equal(1m, Convert.ToDecimal(record["is_percentage"]));
            }
            finally
            {
                Helper.grYear = savedYear;
                // The structure is removed before its category, which it refers to.
                structures.Delete(new List<BuildingSupplementaryStructuresUnitValuesModel> { new() { Id = structureId } });
                categories.Delete(new List<BuildingSupplementaryStructuresCategoriesModel> { new() { Id = categoryId } });
            }
        }

        [Fact]
        public void StructuralMaterialWithCategory_AddedAndEdited_DuplicateCategoryRefused()
        {
            var categories = Factory.BuildingStructuralMaterialsCategories();
            var materials = Factory.BuildingStructuralMaterialsRepository();
            string category = FormDriver.Unique("Test Materials ");
            using var list = new frmStructuralMaterials();
            list.Show();
            using var addCategory = new frmStructuralMaterialsCategoriesAdd(list);
            addCategory.Show();
            var categoryUc = FormDriver.Uc<ucStructuralMaterialsCategories>(addCategory);
            // "Roof" is already a category, so this save must be refused.
            categoryUc.txtCategory.Text = "Roof";
            Assert.Contains("Category already exist", FormDriver.Save(addCategory));
            categoryUc.txtCategory.Text = category;
            // Sort order 9 is set on the add form and checked again in the edit form.
            categoryUc.nudSortOrder.Value = 9;
            Assert.Equal("Category has been saved.", FormDriver.Save(addCategory));
            // The id is taken from the row whose category name matches exactly.
            sbyte categoryId = (sbyte)Records.FindId(categories.GetRecords(), r => r["category"].ToString() == category);
            int materialId = 0;
            try
            {
                using var editCategory = new frmStructuralMaterialsCategoriesEdit(list, categoryId);
                editCategory.Show();
                var editCategoryUc = FormDriver.Uc<ucStructuralMaterialsCategories>(editCategory);
                Assert.Equal(category, editCategoryUc.txtCategory.Text);
                Assert.Equal(9m, editCategoryUc.nudSortOrder.Value);
                // A new category does not have floors unless the box is checked.
                Assert.False(editCategoryUc.chkHasFloors.Checked);
                editCategoryUc.nudSortOrder.Value = 8;
                editCategoryUc.chkHasFloors.Checked = true;
                Assert.Equal("Category has been updated.", FormDriver.Save(editCategory));
                var categoryRecord = categories.GetRecordByID(categoryId);
                // The test expects sort_order to come back as the text "8".
                Assert.Equal("8", categoryRecord["sort_order"]);
                // Convert.ToBoolean reads the stored flag whatever numeric or boolean form it
                // comes back in.
                Assert.True(Convert.ToBoolean(categoryRecord["has_floors"]));

                using var add = new frmStructuralMaterialsAdd(list);
                add.Show();
                var uc = FormDriver.Uc<ucStructuralMaterials>(add);
                uc.cmbCategory.SelectedValue = categoryId;
                uc.txtMaterialName.Text = "Test Bamboo";
                Assert.Equal("Structural material has been saved.", FormDriver.Save(add));
                var categoryModel = new BuildingStructuralMaterialsCategoriesModel { Id = categoryId };
                // Materials are listed through the category view and matched by name.
                materialId = Records.FindId(materials.GetViewRecordsPerCategoryId(categoryModel), r => r["material_name"].ToString() == "Test Bamboo");

                using var edit = new frmStructuralMaterialsEdit(list, materialId);
                edit.Show();
                var editUc = FormDriver.Uc<ucStructuralMaterials>(edit);
                // The category was not renamed here, so the combo shows the original unique name.
                Assert.Equal(category, editUc.cmbCategory.Text);
                Assert.Equal("Test Bamboo", editUc.txtMaterialName.Text);
                editUc.txtMaterialName.Text = "Test Cogon";
                // The material is moved to an existing category 3; the check below reads that id
                // back as the text "3".
                editUc.cmbCategory.SelectedValue = (sbyte)3;
                Assert.Equal("Structural material has been updated.", FormDriver.Save(edit));
                var record = materials.GetRecordByID(materialId);
                Assert.Equal("Test Cogon", record["material_name"]);
                Assert.Equal("3", record["building_structural_materials_categories_id"]);
            }
            finally
            {
                // The material is deleted before the test category it was created under.
                materials.Delete(new List<BuildingStructuralMaterialsModel> { new() { Id = materialId } });
                categories.Delete(new List<BuildingStructuralMaterialsCategoriesModel> { new() { Id = categoryId } });
            }
        }
    }
}
