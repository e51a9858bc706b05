/*
 * Stores and reads tree-type names in the types_of_tree table through the injected
 * IDbGenericCommands, which runs every query. Each method builds a parameter array of {name,
 * DbType, value} triples and a SQL string, then passes both to ExecuteNonQuery, ExecuteReader,
 * ExecuteScalar or Fill. Writes report success as the bool from that call; lookups return a
 * DataTable, a dictionary or a bool. Delete is the only method that wraps several statements in a
 * TransactionScope.
 */
using System.Data;
using RPMS.Domain.Models;
using RPMS.Domain.Interfaces;
using System.Transactions;

namespace RPMS.Data
{
    public class TypesOfTreeRepository : ITypeOfTree
    {
        #region Fields
        private readonly IDbGenericCommands _dbGenericCommands;

        /// <summary>
        /// Every query in this class uses this name, so pointing the repository at another table
        /// only needs this one change.
        /// </summary>
        private readonly string tableName = "types_of_tree";
        #endregion

        #region Constructor
        public TypesOfTreeRepository(IDbGenericCommands dbGenericCommands) 
        {
            _dbGenericCommands = dbGenericCommands;
        }

        #endregion

        public MySqlGenericCommands MySqlGenericCommands { get; }

        #region Methods 
        public int CountRecords()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Returns true without running any query when the list is empty. Otherwise it returns true
        /// whatever ExecuteNonQuery reports for each row, so a failed delete shows up only as an
        /// exception.
        /// </summary>
        public bool Delete(List<TypesOfTreeModel> entityList)
        {
            try
            {
                // Disposing the scope without reaching Complete, for example when one delete
                // throws, aborts the ambient transaction that the deletes were issued under.
                using var scope = new TransactionScope();

                foreach (var entity in entityList) 
                {
                    
                    object[][] parameters = {
                        new object[] { "@id", DbType.Int16, entity.Id }
                    };

                    string query = $"DELETE FROM {tableName} WHERE id = @id";

                    _dbGenericCommands.ExecuteNonQuery(query, parameters);
                }

                // Complete must come after the loop: calling it earlier would commit before the
                // remaining ids are deleted.
                scope.Complete();

                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns an empty dictionary when no row has this id, and otherwise one entry keyed
        /// "name", so callers test Count or ContainsKey before reading the value.
        /// </summary>
        public Dictionary<string, string> GetRecordByID(int Id)
        {
            var returnDictionary = new Dictionary<string, string>();

            try
            {
                object[][] parameters = {
                    new object[] { "@id", DbType.Int32, Id }
                };

                string query = $"SELECT name FROM {tableName} WHERE id = @id";

                using var dt = _dbGenericCommands.ExecuteReader(query, parameters);

                if (dt.Rows.Count < 1)
                {
                    return returnDictionary;
                }

                // Column 0 is name, the only column selected. A DBNull value becomes an empty
                // string through ToString.
                returnDictionary.Add("name", dt.Rows[0][0].ToString());

            }
            catch (Exception)
            {

                throw;
            }

            return returnDictionary;
        }

        public DataTable GetRecords()
        {
            try
            {

                string query = $"SELECT * FROM {tableName}";

                var dt = new DataTable();

                return _dbGenericCommands.Fill(query, dt);
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// The text is wrapped in % on both sides. Searching "oak" matches "Red Oak" and "Oakwood",
        /// and an empty string matches every non-null name. Any % or _ the user types also acts as
        /// a LIKE wildcard.
        /// </summary>
        public DataTable GetRecordsBySearch(string searchText)
        {
            try
            {
                object[][] parameters = {
                    new object[] { "@searchText", DbType.String, $"%{searchText}%" }
                };

                string query = $"SELECT * FROM {tableName} WHERE name LIKE @searchText";

                return _dbGenericCommands.ExecuteReader(query, parameters);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// True when the scalar for the selected id comes back non-empty. A null or empty result
        /// gives false.
        /// </summary>
        public bool IdExist(int id)
        {
            try
            {
                object[][] parameters = {
                    new object[] { "@id" , DbType.Int32, id }
                };


                string query = $"SELECT id FROM {tableName} WHERE id = @id";

                var result = _dbGenericCommands.ExecuteScalar(query, parameters);

                if (!string.IsNullOrEmpty(result))
                {
                    return true;
                }
            }
            catch (Exception)
            {
                throw;
            }

            return false;

        }

        public bool Insert(TypesOfTreeModel entity)
        {
            try
            {
                object[][] parameters = {
                    new object[] { "@name", DbType.String, entity.Name }
                };

                string query = $"INSERT INTO {tableName} (name) VALUES (@name)";

                return _dbGenericCommands.ExecuteNonQuery(query, parameters);

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Exact match on name, so callers can reject a duplicate before Insert.
        /// </summary>
        public bool NameExist(string name)
        {
            try
            {
                object[][] parameters = {
                    new object[] { "@name", DbType.String, name }
                };

                string query = $"SELECT name FROM {tableName} WHERE name = @name";

                string result = _dbGenericCommands.ExecuteScalar(query, parameters);

                if (!string.IsNullOrEmpty(result)) 
                {
                    return true;
                }

            }
            catch (Exception)
            {
                throw;
            }

            return false;
        }

        /// <summary>
        /// Checks for the same name on any row except the given id, so an Update that keeps its own
        /// name is not reported as a duplicate.
        /// </summary>
        public bool NameExist(string name, int id)
        {
            try
            {

                object[][] parameters = {
                    new object[] { "@id", DbType.String, id },
                    new object[] { "@name", DbType.String, name }
                };

                string query = $"SELECT name FROM {tableName} WHERE id <> @id AND name = @name";

                var result = _dbGenericCommands.ExecuteScalar(query, parameters);

                if (!string.IsNullOrEmpty(result))
                {
                    return true;
                }

            }
            catch (Exception)
            {
                throw;
            }

            return false;

        }

        public bool Update(TypesOfTreeModel entity)
        {
            try
            {
                object[][] parameters = {
                    new object[] { "@id" , DbType.Byte, entity.Id },
                    new object[] { "@name" , DbType.String, entity.Name }
                };

                string query = $"UPDATE {tableName} SET name = @name WHERE id = @id";

                return _dbGenericCommands.ExecuteNonQuery(query, parameters);
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion
    }
}
