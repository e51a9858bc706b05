/*
 * Drives the Manage forms against the local database, with one xUnit test for each kind of record.
 * Each test opens the list form, then its add form on top of it. It fills the user control the add
 * form hosts and clicks Save through FormDriver, which returns the text of the message box it
 * closed. The saved row is found again through its repository by a unique name, reopened in the
 * edit form, changed and read back. Tests that set UserHelper.loggedUser clear it again, and
 * finally blocks remove the rows a test created, even after a failed assertion.
 */
using System.Reflection;
using System.Windows.Forms;
using RPMS.Data;
using RPMS.Domain.Models;
using RPMS.Helpers;
using RPMS.Views.Manage.ActualUseCodes;
using RPMS.Views.Manage.Barangay;
using RPMS.Views.Manage.ClassificationCodes;
using RPMS.Views.Manage.Classification_Codes;
using RPMS.Views.Manage.Owners;
using RPMS.Views.Manage.OwnerTypes;
using RPMS.Views.Manage.Roles;
using RPMS.Views.Manage.Signatories;
using RPMS.Views.Manage.TransactionCodes;
using RPMS.Views.Manage.Users;
using RPMS.Views.SignIn;
using Xunit;

namespace RPMS.Tests
{
    /// <summary>
    /// The Manage page: owners, users, roles, owner types, barangays, codes and signatories, through
    /// the add and edit forms (Save clicked, its message box closed and read) or the calls the
    /// forms make. Forms need a display (xvfb-run). Rows added here are removed afterwards, except
    /// signatories, which the program only marks deleted.
    /// </summary>
    [Collection("Database")]
    public class ManageTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so the local connection is applied before
        /// every test rather than once. The class is in the Database collection, whose tests xUnit
        /// runs one after another rather than in parallel.
        /// </summary>
        public ManageTests()
        {
            Factory.ServerRepository().ApplyConnection("Local");
        }

        [Fact]
        public void Owner_AddedFoundEditedDeleted()
        {
            // FormDriver.Unique is given a prefix, and its result is used as a name no other row
            // is expected to carry, so the searches below can take Rows[0] as this owner.
            string name = FormDriver.Unique("H6 Owner ");
            // Set before the forms open and cleared in finally, so later tests start with no
            // signed-in user.
            UserHelper.loggedUser = new User { Id = 1 };
            using var list = new frmOwners();
            list.Show();
            // The add form is built on the list that is already shown, the way the list opens it.
            using var add = new frmOwnersAdd(list);
            add.Show();
            var uc = FormDriver.Uc<ucOwners>(add);
            // FindStringExact returns -1 when no item matches, and setting -1 clears the
            // selection, so this relies on the local data having an Individual owner type.
            uc.cmbOwnerType.SelectedIndex = uc.cmbOwnerType.FindStringExact("Individual");
            uc.txtOwnerName.Text = name;
            uc.txtTIN.Text = "123";

            Assert.Equal("Owner has been saved.", FormDriver.Save(add));
            // Rows[0] is taken because the unique name matches only this owner. The id is read
            // outside try so that finally can delete by it.
            int id = Convert.ToInt32(Factory.OwnersRepository().GetRecordsBySearch(name).Rows[0]["id"]);
            try
            {
                // The list finds the owner by search only under its own owner type.
                var types = FormDriver.Uc<ListBox>(list);
                var grid = FormDriver.Uc<DataGridView>(list);
                // The search text goes in first, and the assertions below rely on each type
                // selection reloading the grid with that text applied.
                list.txtSeach.Text = name;
                types.SelectedIndex = types.FindStringExact("Individual");
                Assert.Single(grid.Rows);
                types.SelectedIndex = types.FindStringExact("Corporation");
                Assert.Empty(grid.Rows);

                // The edit form loads the owner by id, so the name check below shows the load read
                // the row just saved.
                using var edit = new frmOwnersEdit(list, id);
                edit.Show();
                var editUc = FormDriver.Uc<ucOwners>(edit);
                Assert.Equal(name, editUc.txtOwnerName.Text);
                editUc.cmbOwnerType.SelectedIndex = editUc.cmbOwnerType.FindStringExact("Corporation");
                editUc.txtOwnerName.Text = name + " Jr";

                Assert.Equal("Owner has been updated.", FormDriver.Save(edit));
                var edited = Factory.OwnersRepository().GetRecordByID(id);
                // Values come back as strings, and Corporation is expected to be stored as owner
                // type id 2 in the local data.
                Assert.Equal("2", edited["owner_types_id"]);
                Assert.Equal(name + " Jr", edited["owner_name"]);

                // The list, refreshed under Corporation, deletes it; the confirm box answered Yes.
                grid.Rows[0].Selected = true;
                // Click invokes the private handler by name, answers the confirm box with Yes and
                // returns its text. grid.Rows[0] is this owner because the Corporation list now
                // holds only it.
                Assert.Equal("Delete 1 selected record?", FormDriver.Click(list, "BtnDelete_Click", DialogResult.Yes));
                Assert.Empty(Factory.OwnersRepository().GetRecordsBySearch(name).Rows);
            }
            finally
            {
                UserHelper.loggedUser = null;
                // Deleting again covers a run where an assertion failed before the list's delete.
                // This block is reached only after the save, so id is always set here.
                Factory.OwnersRepository().Delete(new List<OwnersModel> { new() { Id = id } });
            }
        }

        [Fact]
        public void User_AddedSignsInWithNewPassword()
        {
            // A short unique username and role name keep each lookup below to one row.
            string username = FormDriver.Unique("h6u");
            string roleName = FormDriver.Unique("H6 Role ");
            // The role is inserted directly, created by user 1, before the user forms are built,
            // so their role combo can find it by name.
            Factory.RolesRepository().Insert(new RolesModel { RoleName = roleName, UsersModel = new UsersModel { Id = 1 } });
            // sbyte holds -128 to 127, and Convert.ToSByte throws OverflowException for a larger
            // id.
            sbyte roleId = Convert.ToSByte(Factory.RolesRepository().GetLastInsertedId(1));
            using var list = new frmUsers();
            list.Show();
            using var add = new frmUsersAdd(list);
            add.Show();
            var uc = FormDriver.Uc<ucUsers>(add);
            uc.cmbRole.SelectedIndex = uc.cmbRole.FindStringExact(roleName);
            uc.txtFirstName.Text = "Test";
            uc.txtLastName.Text = "User";
            uc.txtUsername.Text = username;
            uc.txtPassword.Text = "first-pw";

            Assert.Equal("User has been saved.", FormDriver.Save(add));
            // The user's id is found through the view search by its unique username.
            sbyte id = Convert.ToSByte(Factory.UsersRepository().GetViewRecordsBySearch(1, username).Rows[0]["id"]);
            try
            {
                // AccIsValidated confirms the add form stored a password that signs in with the
                // text typed.
                Assert.True(Factory.UsersRepository().AccIsValidated(username, "first-pw"));

                // Editing stores the password typed there; the old one no longer signs in.
                using var edit = new frmUsersEdit(list, id);
                edit.Show();
                var editUc = FormDriver.Uc<ucUsers>(edit);
                // Username and role are read back to show the edit form loaded this user and
                // selected its role.
                Assert.Equal(username, editUc.txtUsername.Text);
                Assert.Equal(roleName, editUc.cmbRole.Text);
                editUc.txtPassword.Text = "second-pw";

                Assert.Equal("User has been updated.", FormDriver.Save(edit));
                Assert.True(Factory.UsersRepository().AccIsValidated(username, "second-pw"));
                // The old password failing shows the stored value was replaced and not kept
                // alongside the new one.
                Assert.False(Factory.UsersRepository().AccIsValidated(username, "first-pw"));
            }
            finally
            {
                // The user is removed before the role it was given, the reverse of the order they
                // were made.
                Factory.UsersRepository().Delete(new List<UsersModel> { new() { Id = id } });
                Factory.RolesRepository().Delete(new List<RolesModel> { new() { Id = roleId } });
            }
        }

        [Fact]
        public void RolePrivileges_ReadBackByHasPrivilege()
        {
            // A role granted Manage Owners in frmRolesAdd, read the way sign-in fills the user's
            // privileges.
            string roleName = FormDriver.Unique("H6 Role ");
            string username = FormDriver.Unique("h6r");
            // Set for the role forms and cleared again in finally.
            UserHelper.loggedUser = new User { Id = 1 };
            using var list = new frmRoles();
            list.Show();
            using var add = new frmRolesAdd(list);
            add.Show();
            var uc = FormDriver.Uc<ucRoles>(add);
            uc.txtRoleName.Text = roleName;
            // Moved to the granted grid, as the ">" button does.
            uc.dgPermissions.ClearSelection();
            // First throws InvalidOperationException if no row's Privilege cell reads Manage
            // Owners. ClearSelection above makes this the only selected row the assign handler
            // moves.
            uc.dgPermissions.Rows.Cast<DataGridViewRow>().First(r => r.Cells["Privilege"].Value.ToString() == "Manage Owners").Selected = true;
            FormDriver.Click(uc, "btnAssign_Click");

            Assert.Equal("Role has been saved.", FormDriver.Save(add));
            // The role is found by name through the view search, and only its id is kept, which is
            // enough for the user insert and for DeleteBulk in finally.
            var role = new RolesModel { Id = Convert.ToSByte(Factory.RolesRepository().GetViewRecordsBySearch(roleName, 1).Rows[0]["id"]) };
            // The user is inserted directly with this role, so loading the account reads this
            // role's privileges.
            Factory.UsersRepository().Insert(new UsersModel { Roles = role, FirstName = "Role", LastName = "User", Username = username, Password = "pw" });
            sbyte userId = Convert.ToSByte(Factory.UsersRepository().GetViewRecordsBySearch(1, username).Rows[0]["id"]);
            try
            {
                using var signIn = new frmSignIn();
                // LoadLoggedUser is private, so it is reached through reflection and given the
                // record GetUserRecordByAcc returns for the username and password.
                typeof(frmSignIn).GetMethod("LoadLoggedUser", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(signIn, new object[] { Factory.UsersRepository().GetUserRecordByAcc(username, "pw") });

                // Manage Owners was granted and Manage Users was not, so one check passing and the
                // other failing shows the privileges come from the role.
                Assert.True(PrivilegesHelper.HasPrivilege(Privileges.MngOwners));
                Assert.False(PrivilegesHelper.HasPrivilege(Privileges.MngUsers));
            }
            finally
            {
                UserHelper.loggedUser = null;
                Factory.UsersRepository().Delete(new List<UsersModel> { new() { Id = userId } });
                // DeleteBulk removes the role's permission rows by the role id.
                Factory.RolesPermissionsRepository().DeleteBulk(new List<RolesModel> { role });
            }
        }

        [Fact]
        public void OwnerType_AddedAndEdited()
        {
            string name = FormDriver.Unique("H6 Type ");
            using var list = new frmOwnerTypes();
            list.Show();
            using var add = new frmOwnerTypesAdd(list);
            var uc = FormDriver.Uc<ucOwnerTypes>(add);
            // Five characters of a unique string make a code not expected in the table. The owner
            // type name is unique as well, so GetRecordByName finds this row.
            uc.txtCode.Text = FormDriver.Unique("").Substring(0, 5);
            uc.txtOwnerType.Text = name;

            Assert.Equal("Owner type has been saved.", FormDriver.Save(add));
            // GetRecordByName returns the row as a dictionary of columns, and id is read as a
            // byte.
            byte id = Convert.ToByte(Factory.OwnerTypesRepository().GetRecordByName(name)["id"]);
            try
            {
                using var edit = new frmOwnerTypesEdit(list, id);
                edit.Show();
                var editUc = FormDriver.Uc<ucOwnerTypes>(edit);
                Assert.Equal(name, editUc.txtOwnerType.Text);
                editUc.txtOwnerType.Text = name + " 2";

                Assert.Equal("Owner type has been updated.", FormDriver.Save(edit));
                Assert.Equal(name + " 2", Factory.OwnerTypesRepository().GetRecordByID(id)["owner_type"]);
            }
            finally
            {
                Factory.OwnerTypesRepository().Delete(new List<OwnerTypesModel> { new() { Id = id } });
            }
        }

        [Fact]
        public void OwnerType_DuplicateCodeRefused()
        {
            using var list = new frmOwnerTypes();
            list.Show();
            using var add = new frmOwnerTypesAdd(list);
            var uc = FormDriver.Uc<ucOwnerTypes>(add);
            // IND is expected to be a code already in the local data, so the save must be refused
            // on the code check.
            uc.txtCode.Text = "IND";
            uc.txtOwnerType.Text = FormDriver.Unique("H6 Type ");

            string message = FormDriver.Save(add);

            Assert.Contains("Code already exist in your records.", message);
            // GetRecordByName for a name never saved gives an empty dictionary, which shows
            // nothing was inserted.
            Assert.Empty(Factory.OwnerTypesRepository().GetRecordByName(uc.txtOwnerType.Text));
        }

        [Fact]
        public void Barangay_AddedAndEdited()
        {
            string name = FormDriver.Unique("H6 Brgy ");
            using var list = new frmBarangay();
            list.Show();
            using var add = new frmBarangayAdd(list);
            var uc = FormDriver.Uc<ucBarangay>(add);
            uc.txtCode.Text = FormDriver.Unique("").Substring(0, 5);
            uc.txtName.Text = name;
            // Checked here so the edit form can show it loaded the flag before clearing it.
            uc.CbPoblacion.Checked = true;

            Assert.Equal("Barangay has been saved.", FormDriver.Save(add));
            short id = Convert.ToInt16(Factory.BarangayRepository().GetRecordsBySearch(name).Rows[0]["id"]);
            try
            {
                using var edit = new frmBarangayEdit(list, id);
                edit.Show();
                var editUc = FormDriver.Uc<ucBarangay>(edit);
                Assert.True(editUc.CbPoblacion.Checked);
                editUc.CbPoblacion.Checked = false;

                Assert.Equal("Barangay has been updated.", FormDriver.Save(edit));
                // The flag is read back as the text 0 after being cleared.
                Assert.Equal("0", Factory.BarangayRepository().GetRecordByID(id)["is_poblacion"]);
            }
            finally
            {
                Factory.BarangayRepository().Delete(new List<BarangayModel> { new() { Id = id } });
            }
        }

        [Fact]
        public void ActualUseCode_AddedAndEdited()
        {
            string name = FormDriver.Unique("H6 Use ");
            using var list = new ActualUseCodes();
            list.Show();
            using var add = new ActualUseCodesAdd(list);
            var uc = FormDriver.Uc<ucActualUseCodes>(add);
            uc.txtCode.Text = FormDriver.Unique("").Substring(0, 5);
            uc.txtActualUse.Text = name;

            Assert.Equal("Actual use code has been saved.", FormDriver.Save(add));
            int id = Convert.ToInt32(Factory.ActualUseRepository().GetRecordsBySearch(name).Rows[0]["id"]);
            try
            {
                using var edit = new ActualUseCodesEdit(list, id);
                edit.Show();
                var editUc = FormDriver.Uc<ucActualUseCodes>(edit);
                Assert.Equal(name, editUc.txtActualUse.Text);
                editUc.txtActualUse.Text = name + " 2";

                Assert.Equal("Actual use code has been saved.", FormDriver.Save(edit));
                Assert.Equal(name + " 2", Factory.ActualUseRepository().GetRecordByID(id)["actual_use"]);
            }
            finally
            {
                // The Delete model takes an sbyte id, so the int read above is cast down.
                Factory.ActualUseRepository().Delete(new List<ActualUseModel> { new() { Id = (sbyte)id } });
            }
        }

        [Fact]
        public void ClassificationCode_AddedAndEdited()
        {
            string name = FormDriver.Unique("H6 Class ");
            using var list = new frmClassificationCode();
            list.Show();
            using var add = new frmClassificationCodeAdd(list);
            var uc = FormDriver.Uc<ucClassificationCode>(add);
            // Z followed by five more characters of a unique string gives a six-character code.
            uc.txtCode.Text = FormDriver.Unique("Z").Substring(0, 6);
            uc.txtClassification.Text = name;

            Assert.Equal("Classification Code has been saved.", FormDriver.Save(add));
            int id = Convert.ToInt32(Factory.ClassificationCodeRepository().GetRecordsBySearch(name).Rows[0]["id"]);
            try
            {
                using var edit = new frmClassificationCodeEdit(list, id);
                edit.Show();
                var editUc = FormDriver.Uc<ucClassificationCode>(edit);
                Assert.Equal(name, editUc.txtClassification.Text);
                editUc.CbSpecial.Checked = true;

                Assert.Equal("Classification Code has been updated.", FormDriver.Save(edit));
                // is_special reads 1 after the box was checked in the edit form.
                Assert.Equal("1", Factory.ClassificationCodeRepository().GetRecordByID(id)["is_special"]);
            }
            finally
            {
                Factory.ClassificationCodeRepository().Delete(new List<ClassificationCodeModel> { new() { Id = (sbyte)id } });
            }
        }

        [Fact]
        public void TransactionCode_AddedAndEdited()
        {
            string name = FormDriver.Unique("H6 Trans ");
            using var list = new frmTransactionCodes();
            list.Show();
            using var add = new frmTransactionCodesAdd(list);
            var uc = FormDriver.Uc<ucTransactionCodes>(add);
            uc.txtCode.Text = FormDriver.Unique("Z").Substring(0, 6);
            uc.txtTransaction.Text = name;

            Assert.Equal("Transaction code has been saved.", FormDriver.Save(add));
            sbyte id = Convert.ToSByte(Factory.TransCodeRepository().GetRecordsBySearch(name).Rows[0]["id"]);
            try
            {
                using var edit = new frmTransactionCodesEdit(list, id);
                edit.Show();
                var editUc = FormDriver.Uc<ucTransactionCodes>(edit);
                Assert.Equal(name, editUc.txtTransaction.Text);
                editUc.txtTransaction.Text = name + " 2";

                Assert.Equal("Transaction type has been updated.", FormDriver.Save(edit));
                Assert.Equal(name + " 2", Factory.TransCodeRepository().GetRecordByID(id)["transaction"]);
            }
            finally
            {
                Factory.TransCodeRepository().Delete(new List<TransactionCodeModel> { new() { Id = id } });
            }
        }

        [Fact]
        public void Signatory_AddedAndEdited()
        {
            string lastName = FormDriver.Unique("H6 Signer ");
            using var list = new frmSignatories();
            list.Show();
            using var add = new frmSignatoriesAdd(list);
            add.Show();
            var uc = FormDriver.Uc<UcSignatories>(add);
            uc.txtFirstName.Text = "Ana";
            uc.txtLastName.Text = lastName;
            uc.txtJobTitle.Text = "Tax Mapper";
            // One report moved to the assigned grid, as the ">" button does.
            uc.dgSignatoryReport.ClearSelection();
            // Rows[0] is whichever report the grid lists first, since only the count of assigned
            // reports is checked.
            uc.dgSignatoryReport.Rows[0].Selected = true;
            FormDriver.Click(uc, "btnAssign_Click");

            Assert.Equal("Signatory has been saved.", FormDriver.Save(add));
            // The view search by the unique last name finds the new signatory.
            sbyte id = Convert.ToSByte(Factory.SignatoriesRepository().GetViewRecords(50, lastName).Rows[0]["id"]);
            try
            {
                // Exactly one report row shows the assigned report was saved with the signatory.
                Assert.Single(Factory.SignatoriesRepository().GetReportsToSignBySignatory(id).Rows);

                using var edit = new frmSignatoriesEdit(list, id);
                edit.Show();
                var editUc = FormDriver.Uc<UcSignatories>(edit);
                Assert.Equal(lastName, editUc.txtLastName.Text);
                // The edit form's assigned grid loads that one report, and saving again keeps the
                // count at one.
                Assert.Single(editUc.dgReportToSign.Rows);
                editUc.txtJobTitle.Text = "Tax Mapper II";

                Assert.Equal("Signatory has been updated.", FormDriver.Save(edit));
                Assert.Equal("Tax Mapper II", Factory.SignatoriesRepository().GetRecordByID(id)["job_title"]);
                Assert.Single(Factory.SignatoriesRepository().GetReportsToSignBySignatory(id).Rows);
            }
            finally
            {
                Factory.SignatoriesRepository().Delete(new List<SignatoriesModel> { new() { Id = id } });
            }
        }

        [Fact]
        public void Signatory_WithoutReportsEdited()
        {
            // view_signatories still gives such a signatory one row, with no report in it.
            string lastName = FormDriver.Unique("H6 Signer ");
            // Inserted through the repository with an empty report list, so no report is assigned.
            Factory.SignatoriesRepository().Insert(new SignatoriesModel { FirstName = "Ben", LastName = lastName, SignatoryReportsModelList = new List<SignatoryReportsModel>() });
            sbyte id = Convert.ToSByte(Factory.SignatoriesRepository().GetViewRecords(50, lastName).Rows[0]["id"]);
            try
            {
                using var list = new frmSignatories();
                list.Show();
                using var edit = new frmSignatoriesEdit(list, id);
                edit.Show();
                var uc = FormDriver.Uc<UcSignatories>(edit);
                // The empty grid shows the edit form does not turn the report-less view row into a
                // report.
                Assert.Empty(uc.dgReportToSign.Rows);
                uc.txtJobTitle.Text = "Clerk";

                // Saving a signatory with no assigned report must still succeed.
                Assert.Equal("Signatory has been updated.", FormDriver.Save(edit));
            }
            finally
            {
                Factory.SignatoriesRepository().Delete(new List<SignatoriesModel> { new() { Id = id } });
            }
        }

        [Fact]
        public void Owner_EmptyNameRefused()
        {
            using var list = new frmOwners();
            list.Show();
            using var add = new frmOwnersAdd(list);
            add.Show();
            var uc = FormDriver.Uc<ucOwners>(add);
            // Only the TIN is filled, as a marker the search below can look for, and the name is
            // left empty.
            uc.txtTIN.Text = "H6-EMPTY-NAME";

            string message = FormDriver.Save(add);

            Assert.Contains("Please enter the Name.", message);
            // No row matching the marker shows the refused save wrote nothing.
            Assert.Empty(Factory.OwnersRepository().GetRecordsBySearch("H6-EMPTY-NAME").Rows);
        }
    }
}
