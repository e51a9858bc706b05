/*
 * Checks that a role's permissions are saved, replaced and removed together with the role, using
 * the repositories the role forms call, against the "Local" connection. The first test inserts a
 * role with its permission rows, replaces them, then deletes the role in a finally block and
 * checks nothing is left. The second makes the second permission insert fail and checks the role
 * row is gone as well.
 */
using System.Data;
using RPMS.Data;
using RPMS.Domain.Models;
using Xunit;

namespace RPMS.Tests
{
    /// <summary>
    /// Roles permissions, through the calls the Manage role forms make. Rows added here are removed
    /// afterwards.
    /// </summary>
    [Collection("Database")]
    public class DomainDataTests
    {
        public DomainDataTests()
        {
            // Each test gets a new instance, so the connection is applied before every test.
            Factory.ServerRepository().ApplyConnection("Local");
        }

        [Fact]
        public void RolePermissions_SavedWithRoleAndReplaced()
        {
            // Eight hex characters of a new GUID keep the name apart from seeded roles and earlier
            // runs.
            string roleName = "Test Role " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var repo = Factory.RolesPermissionsRepository();
            var role = new RolesModel { RoleName = roleName, UsersModel = new UsersModel { Id = 1 } };

            Assert.True(repo.InsertBulk(role, new List<RolesPermissionsModel> { new() { PermissionsId = 3 }, new() { PermissionsId = 7 } }));
            // The id is read back as the last inserted role, and Convert.ToSByte throws if it
            // passes 127.
            sbyte roleId = Convert.ToSByte(Factory.RolesRepository().GetLastInsertedId(1));
            try
            {
                var saved = repo.GetViewRecordsByRoleId(roleId).Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["permissions_id"]));
                // Sorted before comparing, since the query's row order is not relied on.
                Assert.Equal(new[] { 3, 7 }, saved.OrderBy(p => p));

                role.Id = roleId;
                Assert.True(repo.UpdateBulk(role, new List<RolesPermissionsModel> { new() { PermissionsId = 11 } }));
                var replaced = repo.GetViewRecordsByRoleId(roleId).Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["permissions_id"]));
                // Permission 11 replaces both 3 and 7 rather than being added to them.
                Assert.Equal(new[] { 11 }, replaced);
            }
            finally
            {
                repo.DeleteBulk(new List<RolesModel> { new() { Id = roleId } });
            }

            Assert.False(Factory.RolesRepository().RoleNameExist(roleName));
            // The role's id now returns no permission rows.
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

            // The role insert that ran before the failing permission is not kept.
            Assert.False(Factory.RolesRepository().RoleNameExist(roleName));
        }
    }
}
