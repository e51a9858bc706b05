using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;
using System.Data;

namespace RPMS.Data
{
    /// <summary>
    /// Read-only access to the permission list, bound to the MySQL command helper rather than the
    /// IDbGenericCommands interface.
    /// </summary>
    public class PermissionsRepository : IPermissions, IRepository<PermissionsModel>
    {
        private MySqlGenericCommands mySqlGenericCommands;
        private readonly string tableName = "Permissions";

        public PermissionsRepository(MySqlGenericCommands mySqlGenericCommands)
        {
            this.mySqlGenericCommands = mySqlGenericCommands;
        }

        public DataTable GetRecords()
        {
            string sql = "SELECT * FROM " + tableName;

            return mySqlGenericCommands.Fill(sql, new DataTable());
        }
    }
}
