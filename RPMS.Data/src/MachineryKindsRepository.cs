/*
 * Stores and reads machinery kinds, which are rows of a table holding only a machine name plus
 * timestamps. Each method builds one SQL statement with named parameters and passes it to the
 * shared MySqlGenericCommands object. That object opens a fresh connection for every call, so no
 * connection state is kept between methods. Delete groups its per-row deletes in a
 * TransactionScope so the whole batch succeeds or fails together. The two NameExist overloads
 * check for duplicate names, one for inserts and one that ignores the record being edited.
 */
using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;
using System.Data;
using System.Transactions;

namespace RPMS.Data
{
    public class MachineryKindsRepository : IMachineryKinds, IRepository<MachineryKindsModel>
    {
        /// <summary>
        /// Every query in this class goes through this one helper, which supplies the connection
        /// string and parameter binding.
        /// </summary>
        private MySqlGenericCommands mySqlGenericCommands;
        private readonly string tableName = "machinery_kinds";

        public MachineryKindsRepository(MySqlGenericCommands mySqlGenericCommands)
        {
            this.mySqlGenericCommands = mySqlGenericCommands;
        }

        public int CountRecords()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Returns true once every row has been processed, whether or not any id matched. An empty
        /// list commits nothing and still returns true.
        /// </summary>
        public bool Delete(List<MachineryKindsModel> entityList)
        {
            try
            {
                // Each ExecuteNonQuery runs inside this ambient scope. If any delete throws,
                // Complete is never reached, and disposing the scope rolls back the work enlisted
                // so far.
                using (TransactionScope transactionScope = new TransactionScope())
                {
                    foreach (MachineryKindsModel machineryKindsModel in entityList)
                    {
                        object[][] parameters = new object[][]
                        {
                            new object[] { "@id", DbType.Int32, machineryKindsModel.Id }
                         };
                        string mysquery = $"DELETE FROM {tableName} WHERE id = @id";
                        _ = mySqlGenericCommands.ExecuteNonQuery(mysquery, parameters);
                    }

                    transactionScope.Complete();
                    return true;
                }

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns an empty dictionary when no row has the id. Otherwise it holds the single key
        /// "machine_name"; a NULL value becomes an empty string through DBNull.ToString.
        /// </summary>
        public Dictionary<string, string> GetRecordByID(int Id)
        {

            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            try
            {
                object[][] parameters = new object[][]
                    {
                        new object[] { "@id", DbType.Int32, Id }
                    };

                // Only machine_name is selected. Callers needing id or timestamps must use
                // GetRecords.
                string mysquery = $"SELECT machine_name FROM {tableName} WHERE id = @id";
                using (DataTable data = mySqlGenericCommands.ExecuteReader(mysquery, parameters))
                {
                    if (data.Rows.Count < 1)
                    {
                        return dictionary;
                    }

                    dictionary.Add("machine_name", data.Rows[0]["machine_name"].ToString());
                }
            }
            catch (Exception)
            {

                throw;
            }

            return dictionary;
        }

        public DataTable GetRecords()
        {
            try
            {
                string mysquery = $"SELECT id, machine_name, created_at, updated_at FROM {tableName}";
                DataTable dt = new DataTable();
                // Fill adds rows to the fresh table and hands that same table back.
                return mySqlGenericCommands.Fill(mysquery, dt);
            }
            catch (Exception)
            {

                throw;
            }
        }

        public DataTable GetRecordsBySearch(string searchText)
        {
            throw new NotImplementedException();
        }

        public bool IdExist(int id)
        {
            throw new NotImplementedException();
        }

        public bool Insert(MachineryKindsModel entity)
        {
            try
            {
                object[][] parameters = new object[][]
                {
                    new object[] { "@machine_name", DbType.String , entity.Name }
                };
                string mysquery = $"INSERT INTO {tableName} (machine_name) VALUES (@machine_name)";

                // True only when the server reports at least one affected row.
                return mySqlGenericCommands.ExecuteNonQuery(mysquery, parameters);
            }
            catch (Exception)
            {

                throw;
            }
        }

        public bool NameExist(string name)
        {
            try
            {
                object[][] parameters = new object[][]
                   {
                        new object[] { "@machine_name", DbType.String , name }
                   };
                string mysquery = $"SELECT id FROM {tableName} WHERE machine_name = @machine_name";
                // ExecuteScalar returns an empty string when no row matches. The name therefore
                // counts as existing only when some id comes back.
                var kindId = mySqlGenericCommands.ExecuteScalar(mysquery, parameters);
                var result = !string.IsNullOrEmpty(kindId);
                if (result)
                {
                    return result;
                }
            }
            catch (Exception)
            {
                throw;
            }
            return false;
        }

        /// <summary>
        /// Duplicate check for edits: the record's own id is excluded. Example: if row 5 is the
        /// only row named "Lathe", NameExist(5, "Lathe") is false, while NameExist(7, "Lathe") is
        /// true.
        /// </summary>
        public bool NameExist(int id, string name)
        {
            try
            {
                object[][] parameters = new object[][]
                   {
                             new object[] { "@id", DbType.String , id },
                        new object[] { "@machine_name", DbType.String , name }
                   };
                string mysquery = $"SELECT id FROM {tableName} WHERE id <> @id AND machine_name = @machine_name";
                var kindId = mySqlGenericCommands.ExecuteScalar(mysquery, parameters);
                var result = !string.IsNullOrEmpty(kindId);
                if (result)
                {
                    return result;
                }
            }
            catch (Exception)
            {
                throw;
            }
            return false;
        }

        public bool Update(MachineryKindsModel entity)
        {
            try
            {
                object[][] parameters = new object[][]
                {
                    new object[] { "@id", DbType.Int32, entity.Id },
                    new object[] { "@machine_name", DbType.String , entity.Name },
                };

                // True only when a row with entity.Id was affected, so a missing id yields false
                // rather than an exception.
                string mysquery = $"UPDATE {tableName} SET  machine_name = @machine_name WHERE id = @id";

                return mySqlGenericCommands.ExecuteNonQuery(mysquery, parameters);
            }
            catch (Exception)
            {

                throw;
            }
        }
    }
}
