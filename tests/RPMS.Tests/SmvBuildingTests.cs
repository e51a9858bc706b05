using System.Data;
using RPMS.Data;
using RPMS.Domain.Models;
using Xunit;

namespace RPMS.Tests
{
    /// <summary>
    /// Building schedules of market values, each added and edited through the calls the
    /// Manage > Building SMV forms make, with the duplicate checks the forms run before saving.
    /// Year-bound rows use a year of their own and every row is removed afterwards.
    /// </summary>
    [Collection("Database")]
    public class SmvBuildingTests
    {
        private const short TestYear = 1998;

        public SmvBuildingTests()
        {
            Factory.ServerRepository().ApplyConnection("Local");
        }

        private static int FindId(DataTable table, Func<DataRow, bool> match)
        {
            return Convert.ToInt32(table.Rows.Cast<DataRow>().Single(match)["id"]);
        }

        [Fact]
        public void KindOfBuilding_AddedAndEdited_DuplicateNameRefused()
        {
            var repo = Factory.BuildingKindRepository();
            const string name = "Test Kind h8";
            Assert.False(repo.NameExist(name));

            Assert.True(repo.Insert(new BuildingKindModel { BuildingName = name }));
            int id = FindId(repo.GetRecordsBySearch(name), r => r["bldg_name"].ToString() == name);
            try
            {
                // Add refuses the name again; Edit leaves the record's own name alone but refuses another's.
                Assert.True(repo.NameExist(name));
                Assert.False(repo.NameExist(name, id));
                Assert.True(repo.NameExist("Warehouse", id));

                Assert.True(repo.Update(new BuildingKindModel { Id = (sbyte)id, BuildingName = name + " 2" }));
                Assert.Equal(name + " 2", repo.GetRecordByID(id)["bldg_name"]);
            }
            finally
            {
                repo.Delete(new List<BuildingKindModel> { new() { Id = (sbyte)id } });
            }
        }

        [Fact]
        public void BuildingUnitValue_AddedAndEdited_DuplicateRefused()
        {
            var repo = Factory.BuildingUnitValuesRepository();
            var model = new BuildingUnitValuesModel
            {
                BuildingKind = new BuildingKindModel { Id = 1 },
                BuildingStructuralType = new BuildingStructuralTypeModel { Id = 1 },
                BuildingClass = new BuildingClassModel { Id = 1 },
                MinimumUnitValue = 1000m,
                MaximumUnitValue = 2000m,
                GRYear = TestYear
            };
            Assert.Equal(0, Convert.ToInt32(repo.GetRecordByKindAndTypeAndClass(model)["id"]));

            Assert.True(repo.Insert(model));
            int id = FindId(repo.GetRecordsPerBuildingType(1, TestYear), r => Convert.ToInt32(r["building_class_id"]) == 1);
            try
            {
                // The same type of building, structural type and class is found again, so the form refuses it.
                Assert.Equal(id, Convert.ToInt32(repo.GetRecordByKindAndTypeAndClass(model)["id"]));

                model.Id = id;
                model.BuildingClass = new BuildingClassModel { Id = 2 };
                model.MaximumUnitValue = 2500.5m;
                Assert.True(repo.Update(model));

                var record = repo.GetRecordByID(id);
                Assert.Equal("2", record["building_class_id"]);
                Assert.Equal(2500.5m, Convert.ToDecimal(record["max_unit_value"]));
            }
            finally
            {
                repo.Delete(new List<BuildingUnitValuesModel> { new() { Id = id } });
            }
        }

        [Fact]
        public void BuildingDepreciation_AddedAndEdited_DuplicateRefused()
        {
            var repo = Factory.BuildingDepreciationRepository();
            // The form stores the percentage it shows divided by 100.
            var model = new BuildingDepreciationModel
            {
                BuildingStructuralTypeModel = new BuildingStructuralTypeModel { Id = 2 },
                Age = 50,
                Percentage = 30m / 100,
                GRYear = TestYear
            };
            Assert.Equal(0, Convert.ToInt32(repo.GetDepreciationRecord(2, 50, TestYear)["id"]));

            Assert.True(repo.Insert(model));
            int id = Convert.ToInt32(repo.GetDepreciationRecord(2, 50, TestYear)["id"]);
            try
            {
                Assert.NotEqual(0, id);
                Assert.Contains(repo.GetRecordsByStructuralType(model).Rows.Cast<DataRow>(), r => Convert.ToInt32(r["id"]) == id);

                model.Id = id;
                model.Percentage = 25m / 100;
                Assert.True(repo.Update(model));
                Assert.Equal(0.25m, Convert.ToDecimal(repo.GetRecordByID(id)["percentage"]));
            }
            finally
            {
                repo.Delete(new List<BuildingDepreciationModel> { new() { Id = id } });
            }
        }

        [Fact]
        public void BuildingAssessmentLevel_AddedAndEdited()
        {
            var repo = Factory.BuildingAssessmentLevelRepository();
            var model = new BuildingAssessmentLevelModel
            {
                ActualUseModel = new ActualUseModel { Id = 1 },
                MinMarketValue = 0m,
                MaxMarketValue = 100000m,
                Percentage = 15m / 100,
                GRYear = TestYear
            };

            Assert.True(repo.Insert(model));
            DataTable brackets = repo.GetRecordsPerActualUse(model);
            int id = FindId(brackets, r => Convert.ToDecimal(r["max_market_value"]) == 100000m);
            try
            {
                // The list shows the stored fraction as a whole percentage.
                Assert.Equal(15m, Convert.ToDecimal(brackets.Rows[0]["percentage"]));
                Assert.Contains(repo.GetViewRecords(TestYear).Rows.Cast<DataRow>(), r => Convert.ToInt32(r["actual_use_codes_id"]) == 1);

                model.Id = id;
                model.MaxMarketValue = 150000m;
                model.Percentage = 20m / 100;
                Assert.True(repo.Update(model));

                var record = repo.GetRecordByID(id);
                Assert.Equal(150000m, Convert.ToDecimal(record["max_market_value"]));
                Assert.Equal(0.2m, Convert.ToDecimal(record["percentage"]));
            }
            finally
            {
                repo.Delete(new List<BuildingAssessmentLevelModel> { new() { Id = id } });
            }
        }

        [Fact]
        public void SupplementaryStructureWithCategory_AddedAndEdited_DuplicateCategoryRefused()
        {
            var categories = Factory.BuildingSupplementaryStructuresCategoriesRepository();
            var structures = Factory.BuildingSupplementaryStructuresRepository();
            const string category = "Test Category h8";
            Assert.False(categories.CategoryExist(category));

            Assert.True(categories.Insert(new BuildingSupplementaryStructuresCategoriesModel { Category = category }));
            sbyte categoryId = (sbyte)FindId(categories.GetRecords(), r => r["category"].ToString() == category);
            int structureId = 0;
            try
            {
                Assert.True(categories.CategoryExist(category));
                Assert.False(categories.CategoryExist(category, categoryId));
                Assert.True(categories.CategoryExist("Flooring", categoryId));
                Assert.True(categories.Update(new BuildingSupplementaryStructuresCategoriesModel { Id = categoryId, Category = category + " 2" }));
                Assert.Equal(category + " 2", categories.GetRecordByID(categoryId)["category"]);

                var categoryModel = new BuildingSupplementaryStructuresCategoriesModel { Id = categoryId };
                var model = new BuildingSupplementaryStructuresUnitValuesModel
                {
                    BuildingSupplementaryStructuresCategoriesModel = categoryModel,
                    StructureName = "Test Gate",
                    MinMarketValue = 500m,
                    MaxMarketValue = 700m,
                    IsPercentage = 0,
                    GRYear = TestYear
                };
                Assert.True(structures.Insert(model));
                structureId = FindId(structures.GetRecordsByCategoryId(categoryModel), r => r["structure_name"].ToString() == "Test Gate");

                model.Id = structureId;
                model.StructureName = "Test Gate 2";
                model.MaxMarketValue = 0.1m;
                model.IsPercentage = 1;
                Assert.True(structures.Update(model));

                var record = structures.GetRecordByID(structureId);
                Assert.Equal("Test Gate 2", record["structure_name"]);
                Assert.Equal(0.1m, Convert.ToDecimal(record["max_market_value"]));
                Assert.Equal(1m, Convert.ToDecimal(record["is_percentage"]));
            }
            finally
            {
                if (structureId != 0)
                {
                    structures.Delete(new List<BuildingSupplementaryStructuresUnitValuesModel> { new() { Id = structureId } });
                }
                categories.Delete(new List<BuildingSupplementaryStructuresCategoriesModel> { new() { Id = categoryId } });
            }
        }

        [Fact]
        public void SupplementaryCategoryAddForm_RefusesExistingCategory()
        {
            using var parent = new RPMS.Views.Manage.SMV.Building.SupplementaryStructuresSMV.frmBuildingSupplementaryStructures();
            using var form = new RPMS.Views.Manage.SMV.Building.SupplementaryStructuresSMV.Categories.frmCategoriesAdd(parent);
            form.Show();

            // The category control's own check runs before anything is saved; no message box is raised here.
            form.ucCategories1.txtCategory.Text = "Flooring";
            Assert.False(form.ucCategories1.ValidateChildren());
            Assert.Contains("Category already exist", form.ucCategories1.GetFormErrors());

            form.ucCategories1.txtCategory.Text = "Not Yet A Category h8";
            Assert.True(form.ucCategories1.ValidateChildren());
            form.Close();
        }

        [Fact]
        public void StructuralMaterialWithCategory_AddedAndEdited_DuplicateCategoryRefused()
        {
            var categories = Factory.BuildingStructuralMaterialsCategories();
            var materials = Factory.BuildingStructuralMaterialsRepository();
            const string category = "Test Materials h8";
            Assert.False(categories.CategoryExist(category));

            Assert.True(categories.Insert(new BuildingStructuralMaterialsCategoriesModel { Category = category, SortOrder = 9, HasFloors = false }));
            sbyte categoryId = (sbyte)FindId(categories.GetRecords(), r => r["category"].ToString() == category);
            int materialId = 0;
            try
            {
                Assert.True(categories.CategoryExist(category));
                Assert.False(categories.CategoryExist(category, categoryId));
                Assert.True(categories.CategoryExist("Roof", categoryId));
                Assert.True(categories.Update(new BuildingStructuralMaterialsCategoriesModel { Id = categoryId, Category = category, SortOrder = 8, HasFloors = true }));
                var categoryRecord = categories.GetRecordByID(categoryId);
                Assert.Equal("8", categoryRecord["sort_order"]);
                Assert.True(Convert.ToBoolean(categoryRecord["has_floors"]));

                var categoryModel = new BuildingStructuralMaterialsCategoriesModel { Id = categoryId };
                var model = new BuildingStructuralMaterialsModel { MaterialName = "Test Bamboo", BuildingStructuralMaterialsCategoriesModel = categoryModel };
                Assert.True(materials.Insert(model));
                materialId = FindId(materials.GetViewRecordsPerCategoryId(categoryModel), r => r["material_name"].ToString() == "Test Bamboo");

                model.Id = materialId;
                model.MaterialName = "Test Cogon";
                model.BuildingStructuralMaterialsCategoriesModel = new BuildingStructuralMaterialsCategoriesModel { Id = 3 };
                Assert.True(materials.Update(model));

                var record = materials.GetRecordByID(materialId);
                Assert.Equal("Test Cogon", record["material_name"]);
                Assert.Equal("3", record["building_structural_materials_categories_id"]);
            }
            finally
            {
                if (materialId != 0)
                {
                    materials.Delete(new List<BuildingStructuralMaterialsModel> { new() { Id = materialId } });
                }
                categories.Delete(new List<BuildingStructuralMaterialsCategoriesModel> { new() { Id = categoryId } });
            }
        }
    }
}
