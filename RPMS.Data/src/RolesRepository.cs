/*
 * Provides create, read, update and delete access to the roles table through MySqlGenericCommands,
 * passing every value as a typed parameter. Lookups return DataTables or a dictionary from column
 * name to string. The two RoleNameExist overloads check for duplicate names before an insert or
 * update. GetLastInsertedId recovers a new role's id after Insert by taking the highest id created
 * by the same user.
 */
using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Transactions;

namespace RPMS.Data
{
    public class RolesRepository : IRoles
    {
        const string tableName = "roles";
        private MySqlGenericCommands mySqlGenericCommands;

        public RolesRepository(MySqlGenericCommands mySqlGenericCommands)
        {
            this.mySqlGenericCommands = mySqlGenericCommands;
        }

        public bool Delete(List<RolesModel> entityList)
        {
            // All deletes run inside one TransactionScope, and an exception from any statement
            // skips Complete, so the scope is disposed uncompleted. The result of each
            // ExecuteNonQuery is not checked, so the method returns true whenever no exception is
            // thrown.
            using (TransactionScope scope = new TransactionScope())
            {
                foreach (RolesModel role in entityList)
                {
                    // Prepare Query Parameters
                    object[][] queryParameters = new object[][]
                    {
                        new object[] { "@id", DbType.SByte,  role.Id },
                    };

                    string txtQuery = "DELETE FROM roles WHERE id = @id";
                    mySqlGenericCommands.ExecuteNonQuery(txtQuery, queryParameters);
                }

                scope.Complete();
                return true;
            }
        }

        public Dictionary<string, string> GetRecordByID(int Id)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();

            // Prepare Query Parameters
            object[][] queryParameters = new object[][]
            { 
                new object[] { "@id", DbType.Int32, Id } 
            };

            // Execute Query & Return Results
            string txtQuery = $"SELECT * FROM roles WHERE id = @id";
            DataTable dataTable = mySqlGenericCommands.ExecuteReader(txtQuery, queryParameters);

            // Only the first row is copied into the dictionary, keyed by column name with values
            // as strings. A missing id yields an empty dictionary rather than null.
            if (dataTable.Rows.Count > 0)
            {
                DataRow dataRow = dataTable.Rows[0];
                foreach (DataColumn column in dataTable.Columns)
                {
                    dict[column.ColumnName] = dataRow[column].ToString();

                }

                return dict;
            }

            return dict;

        }

        public DataTable GetRecords()
        {
            // The System Administrator role is filtered out of this list, and the remaining roles
            // are sorted by name.
            string txtQuery = "SELECT * FROM roles WHERE role_name <> 'System Administrator' ORDER BY role_name";

            DataTable dataTable = new DataTable();
            return mySqlGenericCommands.Fill(txtQuery, dataTable);
        }

        public bool Insert(RolesModel entity)
        {
            // Prepare Query Parameters
            object[][] queryParameters = new object[][]
            {
                new object[] { "@role_name", DbType.String, entity.RoleName },
                new object[] { "@created_by", DbType.Int32, entity.UsersModel.Id }
            };

            // Execute Query & Return Results
            string txtQuery = "INSERT INTO roles (role_name, created_by) VALUES (@role_name, @created_by)";
            return mySqlGenericCommands.ExecuteNonQuery(txtQuery, queryParameters);
        }

        public bool Update(RolesModel entity)
        {
            // Prepare Query Parameters
            object[][] queryParameters = new object[][]
            {
                new object[] { "@id", DbType.Int32, entity.Id },
                new object[] { "@role_name", DbType.String, entity.RoleName }
            };

            // Execute Query & Return Results
            string txtQuery = "UPDATE roles SET role_name = @role_name WHERE id = @id";
            return mySqlGenericCommands.ExecuteNonQuery(txtQuery, queryParameters);
        }

        public DataTable GetViewRecordsBySearch(string searchKey, int rowLimit)
        {
            // Prepare Query Parameters
            object[][] queryParameters = new object[][]
            {
                new object[] { "@search_key", DbType.String, $"%{searchKey}%" },
                new object[] { "@row_limit", DbType.Int32, rowLimit },
            };

            // Execute Query & Return Result
            string txtQuery = $"SELECT * FROM roles WHERE role_name LIKE @search_key LIMIT @row_limit";

            DataTable dataTable = new DataTable();
            return mySqlGenericCommands.FillWithParameters(txtQuery, dataTable, queryParameters);
        }

        public bool RoleNameExist(string roleName)
        {
            object[][] queryParameters = new object[][]
            {
                new object[] { "@role_name", DbType.String, roleName },
            };

            string txtQuery = "SELECT id FROM roles WHERE role_name = @role_name";
            // A name counts as existing only when the scalar result is non-blank, so a null, empty
            // or whitespace result means no match.
            return string.IsNullOrWhiteSpace(mySqlGenericCommands.ExecuteScalar(txtQuery, queryParameters)) ? false : true;

        }

        public bool RoleNameExist(int id, string roleName)
        {
            object[][] queryParameters = new object[][]
            {
                new object[] { "@id", DbType.Int32, id },
                new object[] { "@role_name", DbType.String, roleName },
            };

            // Excludes the role being edited, so an update that keeps its own name is not reported
            // as a duplicate. For example, id 5 saved under its current name returns false.
            string txtQuery = "SELECT id FROM roles WHERE id <> @id AND role_name = @role_name";
            return string.IsNullOrWhiteSpace(mySqlGenericCommands.ExecuteScalar(txtQuery, queryParameters)) ? false : true;
        }

        public int GetLastInsertedId(int userId)
        {
            // Prepare Query Parameters
            object[][] queryParameters = new object[][]
            {
                new object[] { "@created_by", DbType.Int32, userId }
            };

            // Takes the highest id among roles with this created_by value. Called right after
            // Insert with the same user id, that is the row just added when ids grow with each
            // insert. The scalar text is converted with Convert.ToInt32.
            string txtQuery = "SELECT MAX(id) FROM roles WHERE created_by = @created_by";
            return Convert.ToInt32(mySqlGenericCommands.ExecuteScalar(txtQuery, queryParameters));
        }

        public bool IdExist(int id)
        {
            throw new NotImplementedException();
        }

        public DataTable GetRecordsBySearch(string searchText)
        {
            throw new NotImplementedException();
        }
    }
}
