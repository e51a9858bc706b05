/*
 * Reads and writes rows of the owner_types table through an injected IDbGenericCommands, which
 * runs each SQL string with a parameter array whose entries are triples of parameter name, DbType
 * and value. The existence checks CodeExist and NameExist let a caller reject duplicates before
 * Insert or Update, and their two-argument forms leave out the row being edited. Single-record
 * lookups return a string dictionary that is empty when nothing matches, while list lookups return
 * a DataTable filled by the command helper. Delete groups its per-row deletes in one
 * TransactionScope, and the catch blocks rethrow with throw; so callers get the original exception
 * and stack trace.
 */
using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Transactions;

namespace RPMS.Data
{
    public class OwnerTypesRepository : IOwnerTypes, IRepository<OwnerTypesModel>
    {
        /// <summary>
        /// Injected command helper that runs every statement; this class has no connection handling
        /// of its own.
        /// </summary>
        private readonly IDbGenericCommands _dbGenericCommands;
        /// <summary>
        /// Joined into the text of each statement; only values are passed as parameters.
        /// </summary>
        private readonly string tableName = "owner_types";

        public OwnerTypesRepository(IDbGenericCommands dbGenericCommands)
        {
            _dbGenericCommands = dbGenericCommands;
        }

        /// <summary>
        /// Returns true when ExecuteScalar yields a non-empty string, meaning at least one row
        /// holds this code; a null or empty scalar result counts as no match.
        /// </summary>
        public bool CodeExist(string code)
        {
            try
            {
                object[][] paramList =
                {
                    new object[]{ "@code", DbType.String, code }
                };

                string sql = "SELECT code FROM " + tableName + " WHERE code = @code";

                if (!string.IsNullOrEmpty(_dbGenericCommands.ExecuteScalar(sql, paramList)))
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
        /// Same check, but it skips the row with the given id so that an Update keeping its own
        /// code is not reported as a duplicate. Example: if only row 3 holds code "A",
        /// CodeExist("A", 3) is false while CodeExist("A", 4) is true.
        /// </summary>
        public bool CodeExist(string code, int id)
        {
            try
            {
                object[][] paramList =
                {
                    new object[] { "@id", DbType.Int16, id },
                    new object[]{ "@code", DbType.String, code }
                };

                string sql = "SELECT code FROM " + tableName + " WHERE id <> @id AND code = @code";

                if (!string.IsNullOrEmpty(_dbGenericCommands.ExecuteScalar(sql, paramList)))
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
        /// Deletes each entity by Id inside one TransactionScope. Complete is reached only after
        /// the loop ends, so an exception partway leaves the scope uncompleted and disposing it
        /// rolls back the deletes that enlisted in it. An empty list deletes nothing and still
        /// returns true; the per-row ExecuteNonQuery results are not checked.
        /// </summary>
        public bool Delete(List<OwnerTypesModel> entityList)
        {
            try
            {
                using(TransactionScope transactionScope = new TransactionScope())
                {
                    foreach(OwnerTypesModel ownerTypes in entityList)
                    {
                        object[][] paramList = {
                            new object[]{ "@id", DbType.SByte, ownerTypes.Id }
                        };

                        string sql = "DELETE FROM " + tableName + " WHERE id = @id";

                        _dbGenericCommands.ExecuteNonQuery(sql, paramList);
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
        /// Reads "code" and "owner_type" by position from the second and third columns of SELECT *,
        /// so the result depends on the table's column order. No match returns an empty dictionary;
        /// if several rows match, only the first is used.
        /// </summary>
        public Dictionary<string, string> GetRecordByID(int Id)
        {
            Dictionary<string, string> data = new Dictionary<string, string>();

            try
            {
                 object[][] paramList =
                {
                    new object[] { "@id", DbType.Int32, Id }
                };

                 string sql = "SELECT * FROM " + tableName + " WHERE id = @id";

                using (DataTable dataTable = _dbGenericCommands.ExecuteReader(sql, paramList))
                {
                    if (dataTable.Rows.Count < 1)
                    {
                        return data;
                    }

                    data.Add("code", dataTable.Rows[0][1].ToString());
                    data.Add("owner_type", dataTable.Rows[0][2].ToString());
                }
            }
            catch (Exception)
            {

                throw;
            }

            return data;
        }

        /// <summary>
        /// Finds a row by exact owner_type and returns its id and code from the first match, or an
        /// empty dictionary when none match. It has no try block, which behaves the same as the
        /// rethrowing catch used elsewhere.
        /// </summary>
        public Dictionary<string, string> GetRecordByName(string name)
        {
            Dictionary<string, string> data = new Dictionary<string, string>();

            object[][] paramList =
                {
                    new object[] { "@owner_type", DbType.String, name }
                };

            string sql = "SELECT id, code FROM " + tableName + " WHERE owner_type = @owner_type";

            using (DataTable dataTable = _dbGenericCommands.ExecuteReader(sql, paramList))
            {
                if (dataTable.Rows.Count < 1)
                {
                    return data;
                }

                data.Add("id", dataTable.Rows[0][0].ToString());
                data.Add("code", dataTable.Rows[0][1].ToString());
            }

            return data;
        }

        /// <summary>
        /// Returns every row and column of the table as filled by the helper.
        /// </summary>
        public DataTable GetRecords()
        {
            try
            {
                string sql = "SELECT * FROM " + tableName;

                var dt = new DataTable();

                return _dbGenericCommands.Fill(sql, dt);
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Wraps the text in % wildcards for a substring match on owner_type, so "res" becomes
        /// "%res%" and matches "Residential". Null or empty text yields "%%", which matches every
        /// row with a non-null owner_type. Any % or _ in the text keeps its LIKE meaning.
        /// </summary>
        public DataTable GetRecordsBySearch(string searchText)
        {
            try
            {
                object[][] paramList =
                {
                    new object[] { "@searchText", DbType.String, "%" + searchText + "%" }
                };

                string sql = "SELECT * FROM " + tableName + " WHERE owner_type LIKE @searchText";

                var dt = new DataTable();

                return _dbGenericCommands.FillWithParameters(sql, dt, paramList);
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Inserts only code and owner_type; id is not supplied, so the table assigns it. Returns
        /// whatever ExecuteNonQuery reports.
        /// </summary>
        public bool Insert(OwnerTypesModel entity)
        {
            try
            {
                object[][] paramList =
                {
                    new object[]{ "@code", DbType.String, entity.Code },
                    new object[]{ "@owner_type", DbType.String, entity.OwnerType }
                };

                string sql = "INSERT INTO " + tableName + " (code, owner_type) VALUES (@code, @owner_type)";

                return _dbGenericCommands.ExecuteNonQuery(sql, paramList);
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// True when some row has exactly this owner_type.
        /// </summary>
        public bool NameExist(string name)
        {
            try
            {
                object[][] paramList =
                {
                    new object[] { "@name", DbType.String, name }
                };

                string sql = "SELECT owner_type FROM " + tableName + " WHERE owner_type=@name";

                if (!string.IsNullOrEmpty(_dbGenericCommands.ExecuteScalar(sql, paramList)))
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
        /// Like CodeExist(code, id), it leaves out the row with the given id, so saving a record
        /// under its current name is not flagged.
        /// </summary>
        public bool NameExist(string name, int id)
        {
            try
            {
                object[][] paramList =
                {
                    new object[] { "@id", DbType.String, id },
                    new object[] { "@name", DbType.String, name }
                };

                string sql = "SELECT owner_type FROM " + tableName + " WHERE id <> @id AND owner_type = @name";

                if (!string.IsNullOrEmpty(_dbGenericCommands.ExecuteScalar(sql, paramList)))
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
        /// Overwrites code and owner_type of the row matching entity.Id. If no row has that id,
        /// nothing changes and the result is whatever ExecuteNonQuery reports.
        /// </summary>
        public bool Update(OwnerTypesModel entity)
        {
            try
            {
                object[][] paramList =
                {
                    new object[]{ "@id", DbType.Byte, entity.Id },
                    new object[]{ "@code", DbType.String, entity.Code },
                    new object[]{ "@owner_type", DbType.String, entity.OwnerType }
                };

                string sql = "UPDATE " + tableName + " SET code = @code, owner_type=@owner_type WHERE id = @id";

                return _dbGenericCommands.ExecuteNonQuery(sql, paramList);
            }
            catch (Exception)
            {

                throw;
            }
        }

        public bool IdExist(int id)
        {
            throw new NotImplementedException();
        }
    }
}
