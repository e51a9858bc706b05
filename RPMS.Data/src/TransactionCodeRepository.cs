/*
 * Reads and maintains transaction_codes, whose rows pair a code with a transaction name. The
 * existence checks come in pairs. The one-argument form asks whether any row already holds the
 * value. The form that also takes an id skips that row, so a record being edited is not counted as
 * a duplicate of itself. Lookups return a DataTable for listing or a string dictionary for one
 * row, and Delete runs all of its statements inside one TransactionScope. All SQL goes through the
 * injected IDbGenericCommands with named parameters; only the table name is concatenated in.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Transactions;
using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;

namespace RPMS.Data
{
    internal partial class TransactionCodeRepository : ITransactionCode
    {
        private readonly IDbGenericCommands _dbGenericCommands;
        /// <summary>
        /// Every query in this class concatenates this name, so changing it redirects all of them
        /// together.
        /// </summary>
        private readonly string tableName = "transaction_codes";

        public TransactionCodeRepository(IDbGenericCommands dbGenericCommands)
        {
            _dbGenericCommands = dbGenericCommands;
        }

        public bool CodeExist(string code)
        {
            try
            {
                object[][] param = new object[][] {
                    new object[] {"@code", DbType.String, code}
                };

                string query = "SELECT code FROM " + tableName + " WHERE code = @code";

                // ExecuteScalar returns a string here. Only a null or empty result, meaning no row
                // matched, leads to the false at the end.
                var result = _dbGenericCommands.ExecuteScalar(query, param);
                if (!string.IsNullOrEmpty(result))
                {
                    return true;
                }
            }
            catch (Exception)
            {
                // A bare throw rethrows the original exception with its stack trace, so nothing is
                // swallowed or translated.
                throw;
            }

            return false;
        }

        public bool CodeExist(string code, int id)
        {
            try
            {
                object[][] param = new object[][] {
                    new object[] {"@id", DbType.Int16, id},
                    new object[] {"@code", DbType.String, code}
                };

                // Example: if id 3 holds code "A", CodeExist("A", 3) is false because row 3 is
                // excluded, while CodeExist("A", 5) is true.
                string query = "SELECT code FROM " + tableName + " WHERE id <> @id AND code = @code";

                var result = _dbGenericCommands.ExecuteScalar(query, param);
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

        public bool Delete(List<TransactionCodeModel> entityList)
        {
            try
            {
                // All deletes share one scope. If any ExecuteNonQuery throws, Complete is never
                // reached, and disposing the scope rolls back the work done on connections
                // enlisted in it.
                using (TransactionScope transactionScope = new())
                {
                    foreach (TransactionCodeModel entity in entityList)
                    {
                        object[][] param = new object[][] {
                            new object[] {"@id", DbType.Byte, entity.Id}
                        };

                        string query = "DELETE FROM " + tableName + " WHERE id = @id";

                        // The per-row result of ExecuteNonQuery is not checked, so an id with no
                        // matching row does not stop the loop.
                        _dbGenericCommands.ExecuteNonQuery(query, param);
                    }

                    //complete the transaction
                    transactionScope.Complete();

                    // Reached for any list that runs without an exception, including an empty
                    // list, which completes the scope having deleted nothing.
                    return true;
                }

            }
            catch (Exception)
            {
                throw;
            }
        }

        public Dictionary<string, string> GetRecordByID(int Id)
        {
            Dictionary<string, string> dataRecord = new();

            try
            {
                object[][] param = new object[][] {
                        new object[] {"@id", DbType.Int32, Id}
                    };

                // SELECT * is read by position below, so this depends on code being the second
                // column and transaction the third.
                string query = "SELECT * FROM " + tableName + " WHERE id = @id";

                using DataTable dtb = _dbGenericCommands.ExecuteReader(query, param);
                if (dtb.Rows.Count < 1)
                {
                    // An unknown id gives an empty dictionary rather than null, so callers test
                    // Count or ContainsKey.
                    return dataRecord;
                }

                dataRecord.Add("code", dtb.Rows[0][1].ToString());
                dataRecord.Add("transaction", dtb.Rows[0][2].ToString());


            }
            catch (Exception)
            {
                throw;
            }

            return dataRecord;
        }

        public Dictionary<string, string> GetRecordPerCode(string code)
        {
            Dictionary<string, string> dataRecord = new();

            object[][] param = new object[][] {
                        new object[] {"@code", DbType.String, code}
                    };

            // Unlike GetRecordByID, the columns are listed and read by name, so the table's column
            // order does not matter, and the id is included. If several rows share the code, only
            // the first row returned is used.
            string query = "SELECT id, code, transaction FROM " + tableName + " WHERE code = @code";

            using DataTable dtb = _dbGenericCommands.ExecuteReader(query, param);
            if (dtb.Rows.Count < 1)
            {
                return dataRecord;
            }

            dataRecord.Add("id", dtb.Rows[0]["id"].ToString());
            dataRecord.Add("code", dtb.Rows[0]["code"].ToString());
            dataRecord.Add("transaction", dtb.Rows[0]["transaction"].ToString());

            return dataRecord;
        }


        public DataTable GetRecords()
        {
            try
            {
                // Returns every row unfiltered; the trailing empty string adds nothing to the
                // query.
                string query = "SELECT * FROM " + tableName + "";

                DataTable dtb = new();

                return _dbGenericCommands.Fill(query, dtb);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public DataTable GetRecordsBySearch(string searchText)
        {
            try
            {
                object[][] param = new object[][] {
                    new object[] {"@searchText", DbType.String, "%" + searchText + "%"}
                };

                // Only the transaction column is searched, not code. An empty search becomes "%%"
                // and returns every row with a non-null transaction.
                string query = "SELECT * FROM " + tableName + " WHERE transaction LIKE @searchText";

                DataTable dtb = new();

                return _dbGenericCommands.FillWithParameters(query, dtb, param);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public bool Insert(TransactionCodeModel entity)
        {
            try
            {
                object[][] param = new object[][] {
                    new object[] {"@code", DbType.String, entity.Code},
                    new object[] {"@transaction", DbType.String, entity.Transaction}
                };

                string query = "INSERT INTO " + tableName + " (code, transaction)" +
                " VALUES (@code, @transaction)";

                // Writes code and transaction only and leaves the id to the database. Duplicate
                // checks live in CodeExist and NameExist and are not called from here.
                return _dbGenericCommands.ExecuteNonQuery(query, param);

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
                object[][] param = new object[][] {
                    new object[] {"@transaction", DbType.String, name}
                };

                // Same empty-result rule as CodeExist, applied to the transaction name, using an
                // exact match rather than LIKE.
                string query = "SELECT transaction FROM " + tableName + " WHERE transaction=@transaction";

                var result = _dbGenericCommands.ExecuteScalar(query, param);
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

        public bool NameExist(string name, int id)
        {
            try
            {
                object[][] param = new object[][] {
                    new object[] {"@id", DbType.String, id},
                    new object[] {"@transaction", DbType.String, name}
                };

                // The edit-time counterpart of NameExist: the row with this id is excluded, so a
                // record keeping its own current name is not reported as a duplicate.
                string query = "SELECT transaction FROM " + tableName + " WHERE id <> @id AND transaction = @transaction";

                var result = _dbGenericCommands.ExecuteScalar(query, param);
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

        public bool Update(TransactionCodeModel entity)
        {
            try
            {
                object[][] param = new object[][] {
                    new object[] { "@id", DbType.Byte,  entity.Id},
                    new object[] {"@transaction", DbType.String, entity.Transaction},
                    new object[] { "@code", DbType.String, entity.Code},
                };

                // Both code and transaction are overwritten from the entity, so the caller must
                // fill both; the row is found by id.
                string query = "UPDATE " + tableName + " SET code=@code, transaction = @transaction WHERE id = @id";
                return _dbGenericCommands.ExecuteNonQuery(query, param);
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
