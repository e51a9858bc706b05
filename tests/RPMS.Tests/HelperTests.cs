using System.Data;
using System.Windows.Forms;
using RPMS.Data;
using RPMS.Domain.Models;
using RPMS.Helpers;
using Xunit;

namespace RPMS.Tests
{
    /// <summary>
    /// The view helpers whose results decide values or flow: rounding, the empty-field validators
    /// and the privilege check behind the Manage and Reports buttons.
    /// </summary>
    [Collection("Database")]
    public class HelperTests
    {
        public HelperTests()
        {
            Factory.ServerRepository().ApplyConnection("Local");
        }

        [Fact]
        public void RoundToTens_RoundsHalvesAwayFromZero()
        {
            // Banker's rounding would give 1,220 for 1,225.
            Assert.Equal(1230m, Helper.RoundToTens(1225m));
            Assert.Equal(1230m, Helper.RoundToTens(1234.99m));
            Assert.Equal(0m, Helper.RoundToTens(4.99m));
        }

        [Fact]
        public void ShowErrorTextBoxEmpty_BlankTextCancels()
        {
            using var errorProvider = new ErrorProvider();
            using var textBox = new TextBox { Text = "   " };

            Assert.True(Helper.ShowErrorTextBoxEmpty(errorProvider, textBox, "name"));
            Assert.NotEqual(string.Empty, errorProvider.GetError(textBox));

            Helper.ClearErrorTextBox(errorProvider, textBox);
            textBox.Text = "Narra";
            Assert.False(Helper.ShowErrorTextBoxEmpty(errorProvider, textBox, "name"));
            Assert.Equal(string.Empty, errorProvider.GetError(textBox));
        }

        [Fact]
        public void ShowErrorComboBoxEmpty_NoTextCancels()
        {
            using var errorProvider = new ErrorProvider();
            using var comboBox = new ComboBox();

            Assert.True(Helper.ShowErrorComboBoxEmpty(errorProvider, comboBox, "classification"));
            Assert.NotEqual(string.Empty, errorProvider.GetError(comboBox));
        }

        [Fact]
        public void ShowErrorNumericUpDownEmpty_ZeroCancels()
        {
            using var errorProvider = new ErrorProvider();
            using var numericUpDown = new NumericUpDown { Maximum = 1000 };

            Assert.True(Helper.ShowErrorNumericUpDownEmpty(errorProvider, numericUpDown, "area"));

            numericUpDown.Value = 0.5m;
            Helper.ClearErrorNumericUpDown(errorProvider, numericUpDown);
            Assert.False(Helper.ShowErrorNumericUpDownEmpty(errorProvider, numericUpDown, "area"));
            Assert.Equal(string.Empty, errorProvider.GetError(numericUpDown));
        }

        /// <summary>
        /// Fills the logged user from the role's permissions as the sign-in does.
        /// </summary>
        private static void SignInWithRole(int roleId)
        {
            DataTable permissions = Factory.RolesPermissionsRepository().GetViewRecordsByRoleId(roleId);
            UserHelper.loggedUser = new User
            {
                PermissionNames = permissions.Rows.Cast<DataRow>().Select(r => r["name"].ToString()).ToList(),
                UserPriviledges = permissions.Rows.Cast<DataRow>().Select(r => r["description"].ToString()).ToList()
            };
        }

        [Fact]
        public void HasPrivilege_FollowsRolePermissions()
        {
            // The seeded administrator's role holds every permission.
            var admin = Factory.UsersRepository().GetUserRecordByAcc("admin", "admin");
            SignInWithRole(Convert.ToInt32(admin["roles_id"]));
            Assert.All(Enum.GetValues(typeof(Privileges)).Cast<Privileges>(), p => Assert.True(PrivilegesHelper.HasPrivilege(p)));

            // A role granted only Manage Owners (permission 7).
            var repo = Factory.RolesPermissionsRepository();
            var role = new RolesModel { RoleName = "Test Role " + Guid.NewGuid().ToString("N").Substring(0, 8), UsersModel = new UsersModel { Id = 1 } };
            repo.InsertBulk(role, new List<RolesPermissionsModel> { new() { PermissionsId = 7 } });
            role.Id = Convert.ToSByte(Factory.RolesRepository().GetLastInsertedId(1));
            try
            {
                SignInWithRole(role.Id);
                Assert.True(PrivilegesHelper.HasPrivilege(Privileges.MngOwners));
                Assert.False(PrivilegesHelper.HasPrivilege(Privileges.MngUsers));
                Assert.False(PrivilegesHelper.HasPrivilege(Privileges.RprtMrrpa));
            }
            finally
            {
                repo.DeleteBulk(new List<RolesModel> { role });
                UserHelper.loggedUser = null;
            }
        }
    }
}
