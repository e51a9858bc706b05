/*
 * Manages user accounts in the users table and reads them back through the view_users view with
 * MySqlGenericCommands. Passwords are never compared in C#. Insert and Update pass the plain text
 * to MySQL, which stores SHA2(password, 224). AccIsValidated and GetUserRecordByAcc hash the
 * supplied text the same way and compare it inside the WHERE clause. Listing hides deleted rows
 * and the 'System Administrator' role.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Transactions;
using MySql.Data.MySqlClient;
using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;

namespace RPMS.Data
{
    public class UsersRepository : IUsers
    {
        #region Constructor
        private const string tableName = "users";
        private const string viewTableName = "view_users";
        private MySqlGenericCommands mySqlGenericCommands;
        public UsersRepository(MySqlGenericCommands mySqlGenericCommands)
        {
            this.mySqlGenericCommands = mySqlGenericCommands;
        }

        #endregion

        #region Methods
        public int CountRecords()
        {
            throw new NotImplementedException();
        }
        /// <summary>
        /// Runs the deletes for every listed user inside one TransactionScope and returns true once
        /// all have run. Aborting the scope, for example when one delete throws, undoes the ambient
        /// transaction. An empty list returns true without issuing any query.
        /// </summary>
        public bool Delete(List<UsersModel> entityList)
        {
            using var scope = new TransactionScope();

            foreach (var entity in entityList)
            {
                object[][] parameters = {
                        new object[] { "@id", DbType.SByte, entity.Id }
                };

                string query = $"DELETE FROM users WHERE id = @id";
                mySqlGenericCommands.ExecuteNonQuery(query, parameters);
            }

            scope.Complete();

            return true;

        }

        /// <summary>
        /// Reads named columns from view_users, so the dictionary keys match the column names.
        /// DBNull values such as a missing suffix become empty strings. Returns an empty dictionary
        /// when no user has this id.
        /// </summary>
        public Dictionary<string, string> GetRecordByID(int Id)
        {
            var returnDictionary = new Dictionary<string, string>();

            object[][] parameters = {
                    new object[] { "@id", DbType.Int32, Id }
            };
            string query = $"SELECT roles_id, role_name, prefix, first_name, mid_initial, last_name, suffix, job_title, username, created_at, updated_at FROM view_users WHERE id = @id";

            using var dt = mySqlGenericCommands.ExecuteReader(query, parameters);

            if (dt.Rows.Count < 1)
            {
                return returnDictionary;
            }

            returnDictionary.Add("roles_id", dt.Rows[0]["roles_id"].ToString());
            returnDictionary.Add("role_name", dt.Rows[0]["role_name"].ToString());
            returnDictionary.Add("prefix", dt.Rows[0]["prefix"].ToString());
            returnDictionary.Add("first_name", dt.Rows[0]["first_name"].ToString());
            returnDictionary.Add("mid_initial", dt.Rows[0]["mid_initial"].ToString());
            returnDictionary.Add("last_name", dt.Rows[0]["last_name"].ToString());
            returnDictionary.Add("suffix", dt.Rows[0]["suffix"].ToString());
            returnDictionary.Add("job_title", dt.Rows[0]["job_title"].ToString());
            returnDictionary.Add("username", dt.Rows[0]["username"].ToString());
            returnDictionary.Add("created_at", dt.Rows[0]["created_at"].ToString());
            returnDictionary.Add("updated_at", dt.Rows[0]["updated_at"].ToString());

            return returnDictionary;
        }

        public DataTable GetRecords()
        {
            // The filter leaves out soft-deleted users (is_deleted = 0) and any account whose
            // role_name is 'System Administrator'.
            string query = $"SELECT id, roles_id, first_name, mid_initial, last_name, job_title, username, role_name, created_at, updated_at FROM view_users WHERE is_deleted = 0 AND role_name <> 'System Administrator' ";

            DataTable dt = new DataTable();

            return mySqlGenericCommands.Fill(query, dt);
        }

        public DataTable GetRecordsBySearch(string searchText)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Matches the text anywhere in username, first name, last name or job title. LIMIT caps
        /// the rows returned; for example, a limit of 50 returns at most 50 matches.
        /// </summary>
        public DataTable GetViewRecordsBySearch(int limit, string searchText)
        {
            object[][] parameters = {
                    new object[] { "@limit", DbType.Int32, limit },
                    new object[] { "@search_txt" , DbType.String, $"%{searchText}%" }
                };
            string query = $"SELECT * FROM view_users " +
                $"WHERE " +
                $"username LIKE @search_txt OR " +
                $"first_name LIKE @search_txt OR " +
                $"last_name LIKE @search_txt OR " +
                $"job_title LIKE @search_txt " +
                $"LIMIT @limit";

            DataTable dt = new DataTable();

            return mySqlGenericCommands.FillWithParameters(query, dt, parameters);
        }

        public bool IdExist(int id)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The plain password travels as a parameter and is hashed by SHA2(…, 224) in MySQL. The
        /// stored value is therefore the hex digest that the login queries compare against.
        /// </summary>
        public bool Insert(UsersModel entity)
        {
            object[][] parameters = {
                        new object[] { "@roles_id", DbType.SByte, entity.Roles.Id },
                        new object[] { "@first_name", DbType.String, entity.FirstName },
                        new object[] { "@mid_initial", DbType.String, entity.MiddleInitial },
                        new object[] { "@last_name", DbType.String, entity.LastName},
                        new object[] { "@job_title", DbType.String, entity.JobTitle},
                        new object[] { "@username", DbType.String, entity.Username },
                        new object[] { "@password", DbType.String, entity.Password }
                    };

            string query = $"INSERT INTO users (roles_id, first_name, mid_initial, last_name, job_title, username, password) " +
                $"VALUES (@roles_id, @first_name, @mid_initial, @last_name, @job_title, @username, SHA2(@password, 224))";

            return mySqlGenericCommands.ExecuteNonQuery(query, parameters);
        }
        /// <summary>
        /// The password is always re-hashed from entity.Password, so the caller must pass the plain
        /// text. Passing the stored hash would hash it a second time. The username is not changed
        /// by this statement.
        /// </summary>
        public bool Update(UsersModel entity)
        {
            object[][] parameters = {
                        new object[] { "@id", DbType.SByte, entity.Id },
                        new object[] { "@roles_id", DbType.SByte, entity.Roles.Id },
                        new object[] { "@first_name", DbType.String, entity.FirstName },
                        new object[] { "@mid_initial", DbType.String, entity.MiddleInitial },
                        new object[] { "@last_name", DbType.String, entity.LastName},
                        new object[] { "@job_title", DbType.String, entity.JobTitle},
                        new object[] { "@password", DbType.String, entity.Password }
                    };

            string query = $"UPDATE users SET " +
                $"roles_id = @roles_id, first_name = @first_name, " +
                $"mid_initial = @mid_initial, last_name = @last_name, " +
                $"job_title = @job_title, password = SHA2(@password, 224) WHERE id = @id";

            return mySqlGenericCommands.ExecuteNonQuery(query, parameters);

        }

        /// <summary>
        /// True when an active user has this username and a password whose SHA2-224 hash equals the
        /// stored one, which is a non-empty scalar id. Otherwise it returns false.
        /// </summary>
        public bool AccIsValidated(string username, string password)
        {
            object[][] parameters = {
                    new object[] { "@username", DbType.String, username },
                    new object[] { "@password", DbType.String, password },
            };

            string query = $"SELECT id FROM {tableName} WHERE is_deleted = 0 AND username = @username AND password = sha2(@password, 224)";

            return !string.IsNullOrEmpty(mySqlGenericCommands.ExecuteScalar(query, parameters));

        }

        /// <summary>
        /// Uses the same match as AccIsValidated, then copies every column of the first matching
        /// view row into the dictionary, keyed by column name. Returns an empty dictionary when the
        /// credentials do not match.
        /// </summary>
        public Dictionary<string, string> GetUserRecordByAcc(string username, string password)
        {
            var returnDictionary = new Dictionary<string, string>();

            object[][] parameters = {
                    new object[] { "@username", DbType.String, username },
                    new object[] { "@password", DbType.String, password },
            };

            string query = $"SELECT * FROM view_users WHERE is_deleted = 0 AND username = @username AND password = sha2(@password, 224)";

            var dt = mySqlGenericCommands.ExecuteReader(query, parameters);
            
            if (dt.Rows.Count > 0) 
            {
                DataRow dr = dt.Rows[0];

                foreach (DataColumn Column in dt.Columns)
                {
                    // The indexer assignment, unlike Add, cannot throw on a repeated key; each
                    // column simply sets its own entry.
                    returnDictionary[Column.ColumnName] = dr[Column].ToString();
                } 

                return returnDictionary;
            }

            return returnDictionary;

        }
        #endregion
    }
}
