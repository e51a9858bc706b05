/*
 * Runs the sign-in form's own click handler with typed credentials and checks the message it
 * raised, the signed-in user, privileges, selected server and year. It also fills the dashboard
 * cards from a land property inserted for TestYear. The property test switches Helper.grYear only
 * after inserting, and its finally restores the year and deletes the property, then the owner.
 */
using System.Windows.Forms;
using RPMS.Data;
using RPMS.Domain.Models;
using RPMS.Helpers;
using RPMS.Views.Dashboard;
using RPMS.Views.SignIn;
using Xunit;

namespace RPMS.Tests
{
    /// <summary>
    /// The program's start: sign-in through frmSignIn's own handler, and the dashboard cards.
    /// Forms need a display (xvfb-run). A message box raised by the form is closed by the test and
    /// its text returned, so a refusal does not block the run.
    /// </summary>
    [Collection("Database")]
    public class StartTests
    {
        /// <summary>
        /// A year separate from SmvBuildingTests' 1998, so the card totals count only the property
        /// inserted here.
        /// </summary>
        private const short TestYear = 1997;

        public StartTests()
        {
            Factory.ServerRepository().ApplyConnection("Local");
        }

        /// <summary>
        /// Signs in as a person types; returns the text of the message box it raised.
        /// </summary>
        private static string SignIn(frmSignIn form, string username, string password)
        {
            FormDriver.Field<TextBox>(form, "txtUsername").Text = username;
            FormDriver.Field<TextBox>(form, "txtPassword").Text = password;
            // The handler is invoked by its method name, as a button click would run it; a null
            // result means no message box appeared.
            return FormDriver.Click(form, "btnSignIn_Click");
        }

        [Fact]
        public void SignIn_WrongPasswordRefused()
        {
            // The user is cleared first, so the null check below shows that this failed sign-in
            // set no user.
            UserHelper.loggedUser = null;
            using var form = new frmSignIn();
            form.Show();

            string message = SignIn(form, "admin", "wrong");

            Assert.Equal("Invalid username or password.", message);
            Assert.Null(UserHelper.loggedUser);
            // The refused form stays on screen.
            Assert.True(form.Visible);
        }

        [Fact]
        public void SignIn_EmptyPasswordRefused()
        {
            using var form = new frmSignIn();
            form.Show();

            string message = SignIn(form, "admin", "");

            // An empty password gets the combined prompt, not the invalid-credentials message.
            Assert.Equal("Please choose a server and enter your username and password.", message);
            Assert.True(form.Visible);
        }

        [Fact]
        public void SignIn_SeededUserOpensDashboard()
        {
            using var form = new frmSignIn();
            form.Show();

            string message = SignIn(form, "admin", "admin");
            // The dashboard is found among the open forms and closed before any assertion, so a
            // failed check does not leave it open.
            var dashboard = Application.OpenForms.OfType<DashboardForm>().SingleOrDefault();
            dashboard?.Close();

            Assert.Null(message);
            Assert.NotNull(dashboard);
            Assert.Equal("System Administrator", UserHelper.loggedUser.RoleName);
            Assert.True(PrivilegesHelper.HasPrivilege(Privileges.MngUsers));
            Assert.Equal("Sample Municipality", ServerHelper.selectedServer.MunicipalityName);
            Assert.Equal("Sample Province", ServerHelper.selectedServer.ProvinceName);
            // Signing in sets the working year to 2024.
            Assert.Equal(2024, Helper.grYear);
            // Closing the dashboard shows sign-in again.
            Assert.True(form.Visible);
        }

        [Fact]
        public void DashboardCards_ShowSavedLandProperty()
        {
            string ownerName = FormDriver.Unique("Card Owner ");
            int ownerId = Records.InsertOwner(ownerName);
            short savedYear = Helper.grYear;
            int rptId = 0;
            try
            {
                // Saved as frmLand saves it: 500 m² worth 5,000.00, assessed at 2,000.00.
                rptId = Records.InsertLand(Records.RealProperty(ownerId, ownerName, "L", "97001", 1, TestYear), 500m, new LandPropertiesModel { RestrictionId = 1 });

                // The year is switched after the insert, so the cards read TestYear's figures.
                Helper.grYear = TestYear;
                using var cards = new ucRptCards();
                // OnLoad is called directly to fill the labels without hosting the control in a
                // form.
                cards.OnLoad();

                Assert.Equal("1", cards.lblLandRPUs.Text);
                // Expected values are formatted with "N2" under the current culture, the same way
                // the labels are compared.
                Assert.Equal(500m.ToString("N2"), cards.lblLandArea.Text);
                Assert.Equal(5000m.ToString("N2"), cards.lblLandMV.Text);
                Assert.Equal(2000m.ToString("N2"), cards.lblLandAV.Text);
                // No building was saved for TestYear, so the totals equal the land figures.
                Assert.Equal("0", cards.lblBuildingRPUs.Text);
                Assert.Equal("1", cards.lblTotalRPUs.Text);
                Assert.Equal(5000m.ToString("N2"), cards.lblTotalMV.Text);
                Assert.Equal(2000m.ToString("N2"), cards.lblTotalAV.Text);
            }
            finally
            {
                Helper.grYear = savedYear;
                // An id of 0 means the insert did not finish, so there is no property to delete.
                if (rptId != 0)
                {
                    Factory.RealPropertiesRepository().Delete(rptId);
                }
                // The owner is deleted after the property that refers to it.
                Records.DeleteOwner(ownerId);
            }
        }
    }
}
