using System.Data;
using RPMS.Data;
using RPMS.Domain.Models;
using Xunit;

namespace RPMS.Tests
{
    /// <summary>
    /// Structural materials, supplementary structure categories and roles permissions, through the
    /// calls the building form and the Manage forms make. Rows added here are removed afterwards.
    /// </summary>
    [Collection("Database")]
    public class DomainDataTests
    {
        public DomainDataTests()
        {
            Factory.ServerRepository().ApplyConnection("Local");
        }

        [Fact]
        public void StructuralMaterials_ListedPerCategory()
        {
            // UcBuilding builds one checklist per category from these three calls.
            foreach (DataRow category in Factory.BuildingStructuralMaterialsCategories().GetRecords().Rows)
            {
                var model = new BuildingStructuralMaterialsCategoriesModel { Id = Convert.ToSByte(category["id"]) };
                var repo = Factory.BuildingStructuralMaterialsRepository();

                DataTable materials = repo.GetViewRecordsPerCategoryId(model);

                Assert.Equal(materials.Rows.Count, repo.CountRecordsPerCategoryId(model));
                Assert.All(materials.Rows.Cast<DataRow>(), m => Assert.Equal(category["category"], m["category"]));
            }
        }

        [Fact]
        public void RolePermissions_SavedWithRoleAndReplaced()
        {
            string roleName = "Test Role " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var repo = Factory.RolesPermissionsRepository();
            var role = new RolesModel { RoleName = roleName, UsersModel = new UsersModel { Id = 1 } };

            Assert.True(repo.InsertBulk(role, new List<RolesPermissionsModel> { new() { PermissionsId = 3 }, new() { PermissionsId = 7 } }));
            sbyte roleId = Convert.ToSByte(Factory.RolesRepository().GetLastInsertedId(1));
            try
            {
                var saved = repo.GetViewRecordsByRoleId(roleId).Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["permissions_id"]));
                Assert.Equal(new[] { 3, 7 }, saved.OrderBy(p => p));

                role.Id = roleId;
                Assert.True(repo.UpdateBulk(role, new List<RolesPermissionsModel> { new() { PermissionsId = 11 } }));
                var replaced = repo.GetViewRecordsByRoleId(roleId).Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["permissions_id"]));
                Assert.Equal(new[] { 11 }, replaced);
            }
            finally
            {
                repo.DeleteBulk(new List<RolesModel> { new() { Id = roleId } });
            }

            Assert.False(Factory.RolesRepository().RoleNameExist(roleName));
            Assert.Equal(0, repo.GetViewRecordsByRoleId(roleId).Rows.Count);
        }

        [Fact]
        public void RolePermissions_FailedPermissionLeavesNoRole()
        {
            string roleName = "Test Role " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var role = new RolesModel { RoleName = roleName, UsersModel = new UsersModel { Id = 1 } };

            // Permission 120 does not exist, so the second insert fails after the role was saved.
            Assert.ThrowsAny<Exception>(() => Factory.RolesPermissionsRepository().InsertBulk(role,
                new List<RolesPermissionsModel> { new() { PermissionsId = 3 }, new() { PermissionsId = 120 } }));

            Assert.False(Factory.RolesRepository().RoleNameExist(roleName));
        }

        [Fact]
        public void SupplementaryCategory_EditKeepsOwnName()
        {
            var repo = Factory.BuildingSupplementaryStructuresCategoriesRepository();
            string name = "Test Category " + Guid.NewGuid().ToString("N").Substring(0, 8);
            Assert.True(repo.Insert(new BuildingSupplementaryStructuresCategoriesModel { Category = name }));
            sbyte id = Convert.ToSByte(repo.GetRecords().Rows.Cast<DataRow>().Single(r => (string)r["category"] == name)["id"]);
            try
            {
                // UcCategories checks the name with the id when editing, without it when adding.
                Assert.True(repo.CategoryExist(name));
                Assert.False(repo.CategoryExist(name, id));

                string other = repo.GetRecords().Rows.Cast<DataRow>().Select(r => (string)r["category"]).First(c => c != name);
                Assert.True(repo.CategoryExist(other, id));

                Assert.True(repo.Update(new BuildingSupplementaryStructuresCategoriesModel { Id = id, Category = name + " 2" }));
                Assert.Equal(name + " 2", repo.GetRecordByID(id)["category"]);
            }
            finally
            {
                repo.Delete(new List<BuildingSupplementaryStructuresCategoriesModel> { new() { Id = id } });
            }
        }
    }
}
