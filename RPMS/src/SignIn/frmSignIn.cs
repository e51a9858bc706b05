using RPMS.Data;
using RPMS.Helpers;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace RPMS.Views.SignIn
{
    /// <summary>
    /// Start form. Signing in applies the chosen connection, sets the logged user, the selected
    /// server and the general revision year, then opens the dashboard and hides this form until
    /// the dashboard closes or logs out.
    /// </summary>
    public partial class frmSignIn : Form
    {
        public frmSignIn()
        {
            Helper.LoadFormIcon(this);
            InitializeComponent();
        }

        private void frmSignIn_Load(object sender, EventArgs e)
        {
            try
            {
                LoadServers();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        /// <summary>
        /// Lists the MySQL connection strings of App.config by name. Entries of other providers,
        /// such as the machine-wide ones, are left out.
        /// </summary>
        private void LoadServers()
        {
            cmbServer.Items.Clear();
            foreach (ConnectionStringSettings connection in ConfigurationManager.ConnectionStrings)
            {
                if (connection.ProviderName == "MySql.Data.MySqlClient")
                {
                    cmbServer.Items.Add(connection.Name);
                }
            }

            if (cmbServer.Items.Count > 0)
            {
                cmbServer.SelectedIndex = 0;
            }
        }

        private void btnSignIn_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbServer.SelectedIndex < 0 || string.IsNullOrWhiteSpace(txtUsername.Text) || string.IsNullOrEmpty(txtPassword.Text))
                {
                    Helper.MessageBoxError("Please choose a server and enter your username and password.");
                    return;
                }

                string serverName = cmbServer.Text;
                if (!Factory.ServerRepository().ApplyConnection(serverName))
                {
                    Helper.MessageBoxError($"Unable to connect to the server '{serverName}'.");
                    return;
                }

                if (!Factory.UsersRepository().AccIsValidated(txtUsername.Text, txtPassword.Text))
                {
                    Helper.MessageBoxError("Invalid username or password.");
                    txtPassword.Clear();
                    txtPassword.Focus();
                    return;
                }

                LoadLoggedUser(Factory.UsersRepository().GetUserRecordByAcc(txtUsername.Text, txtPassword.Text));
                LoadSelectedServer();
                Helper.grYear = short.Parse(ConfigurationManager.AppSettings["grYear"]);

                txtPassword.Clear();
                new DashboardForm(this).Show();
                this.Hide();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        /// <summary>
        /// The user's privileges are the permissions of the user's role.
        /// </summary>
        private void LoadLoggedUser(Dictionary<string, string> user)
        {
            DataTable permissions = Factory.RolesPermissionsRepository().GetViewRecordsByRoleId(Convert.ToInt32(user["roles_id"]));

            UserHelper.loggedUser = new User
            {
                Id = Convert.ToSByte(user["id"]),
                FullName = user["full_name"],
                RoleName = user["role_name"],
                PermissionNames = permissions.AsEnumerable().Select(row => row["name"].ToString()).ToList(),
                UserPriviledges = permissions.AsEnumerable().Select(row => row["description"].ToString()).ToList()
            };
        }

        /// <summary>
        /// The server's municipality is the first row of the municipalities table, with its province.
        /// </summary>
        private void LoadSelectedServer()
        {
            DataRow municipality = Factory.MunicipalityRepository().GetRecords().Rows[0];
            DataRow province = Factory.ProvinceRepository().GetRecords().Select($"id = {municipality["province_id"]}")[0];
            Server server = new Server
            {
                MunicipalityName = municipality["name"].ToString(),
                MunicipalityCode = municipality["code"].ToString(),
                ProvinceName = province["name"].ToString(),
                ProvinceCode = province["code"].ToString(),
                Emblem = Properties.Resources.emblem
            };

            ServerHelper.selectedServer = server;
        }
    }
}
