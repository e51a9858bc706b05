/*
 * Lists every row of the Permissions table through the injected MySQL helper, and that is the only
 * working member here: IdExist, GetRecordsBySearch, GetRecordByID, Insert, Update and Delete all
 * throw NotImplementedException. Callers can only list permissions through this class.
 */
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
        /// <summary>
        /// Typed as the concrete class, so only a MySqlGenericCommands instance can be injected.
        /// </summary>
        private MySqlGenericCommands mySqlGenericCommands;
        private readonly string tableName = "Permissions";

        public PermissionsRepository(MySqlGenericCommands mySqlGenericCommands)
        {
            this.mySqlGenericCommands = mySqlGenericCommands;
        }

        public DataTable GetRecords()
        {
            // The query has no WHERE clause and no parameters, so every row of the table comes
            // back on each call.
            string sql = "SELECT * FROM " + tableName;

            return mySqlGenericCommands.Fill(sql, new DataTable());
        }

        public bool IdExist(int id)
        {
            throw new NotImplementedException();
        }

        public DataTable GetRecordsBySearch(string searchText)
        {
            throw new NotImplementedException();
        }

        public Dictionary<string, string> GetRecordByID(int Id)
        {
            throw new NotImplementedException();
        }

        public bool Insert(PermissionsModel entity)
        {
            throw new NotImplementedException();
        }

        public bool Update(PermissionsModel entity)
        {
            throw new NotImplementedException();
        }

        public bool Delete(List<PermissionsModel> entityList)
        {
            throw new NotImplementedException();
        }
    }
}
