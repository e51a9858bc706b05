/*
 * Declares database operations on raw query strings: a connection test, table fills, and commands
 * whose params object[][] take each argument as an object array.
 */
using System.Data;

namespace RPMS.Domain.Interfaces
{
    /**
     * I : Database Generic Commands
     * Interface of generic commands
     */
    public interface IDbGenericCommands
    {
        #region Queries 
        bool TestConnection(string testConnectionName);
        DataTable Fill(string query, DataTable dataTable);
        DataTable FillWithParameters(string query, DataTable dataTable, params object[][] parameters);
        #endregion

        #region Commands

        bool ExecuteNonQuery(string query, params object[][] parameters);
        DataTable ExecuteReader(string query, params object[][] parameters);
        /// <summary>
        /// Returns the scalar result as a string.
        /// </summary>
        string ExecuteScalar(string query, params object[][] parameters);
        #endregion
    }
}
