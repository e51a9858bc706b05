/*
 * Maintains the types_of_land lookup table, whose rows carry an id and a name. Reads return either
 * a DataTable (all rows, or a name search) or a one-entry dictionary for a single id. IdExist and
 * the two NameExist overloads turn a scalar query into true or false by testing whether any value
 * came back. Delete wraps its per-row statements in one TransactionScope, so a failure part way
 * leaves none of them committed on enlisted connections. Every statement runs through the injected
 * IDbGenericCommands.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Transactions;
using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;

namespace RPMS.Data
{
    internal partial class TypesOfLandRepository : ITypesOfLand
    {
        private readonly IDbGenericCommands _dbGenericCommands;
        /// <summary>
        /// The single table name that every query in this class concatenates.
        /// </summary>
        private readonly string tableName = "types_of_land";

        public TypesOfLandRepository(IDbGenericCommands dbGenericCommands)
        {
            _dbGenericCommands = dbGenericCommands;
        }

        public bool Delete(List<TypesOfLandModel> entityList)
        {
            try
            {
                // If any delete throws, Complete is skipped and the scope's disposal rolls back
                // the earlier deletes on enlisted connections.
                using (TransactionScope transactionScope = new())
                {
                    foreach (TypesOfLandModel entity in entityList)
                    {
                        object[][] param = new object[][] {
                            new object[] {"@id", DbType.Int16, entity.Id}
                        };

                        string query = "DELETE FROM " + tableName + " WHERE id = @id";

                        _dbGenericCommands.ExecuteNonQuery(query, param);
                    }

                    //complete the transaction
                    transactionScope.Complete();

                    // Returns true whenever the loop finishes, even for an empty list.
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

                // Only name is selected, so it is the sole column and is read at ordinal 0. The
                // dictionary holds just "name", not the id.
                string query = "SELECT name FROM " + tableName + " WHERE id = @id";

                using DataTable dtb = _dbGenericCommands.ExecuteReader(query, param);
                if (dtb.Rows.Count < 1)
                {
                    // An unknown id gives an empty dictionary, not null.
                    return dataRecord;
                }

                dataRecord.Add("name", dtb.Rows[0][0].ToString());

            }
            catch (Exception)
            {
                throw;
            }

            return dataRecord;
        }

        public DataTable GetRecords()
        {
            try
            {
                string query = "SELECT * FROM " + tableName;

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
                    new object[] {"@searchText", DbType.String, "%"+ searchText +"%"},
                };

                // Contains-match on name only. A null or empty search becomes "%%" and returns
                // every row with a non-null name.
                string query = "SELECT * FROM " + tableName + " WHERE name LIKE @searchText";
                DataTable dtb = new();

                return _dbGenericCommands.FillWithParameters(query, dtb, param);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public bool IdExist(int id)
        {
            try
            {
                object[][] param = new object[][] {
                    new object[] {"@id", DbType.Int32, id}
                };

                string query = "SELECT id FROM " + tableName + " WHERE id = @id";

                // Any non-empty string counts as found. An id absent from the table yields null or
                // empty, and so false.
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

        public bool Insert(TypesOfLandModel entity)
        {
            try
            {
                object[][] param = new object[][] {
                    new object[] {"@name", DbType.String, entity.Name}
                };

                string query = "INSERT INTO " + tableName + " (name) VALUES (@name)";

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
                    new object[] {"@name", DbType.String, name}
                };

                // Exact equality, not LIKE, so "Rice" does not match "Rice Land".
                string query = "SELECT name FROM " + tableName + " WHERE name = @name";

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
                    new object[] {"@name", DbType.String, name}
                };

                // Example: with "Rice" stored under id 2, NameExist("Rice", 2) is false and
                // NameExist("Rice", 7) is true, which lets an edit keep its own name.
                string query = "SELECT name FROM " + tableName + " WHERE id <> @id AND name = @name";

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

        public bool Update(TypesOfLandModel entity)
        {
            try
            {
                object[][] param = new object[][] {
                    new object[] { "@id", DbType.Byte,  entity.Id},
                    new object[] {"@name", DbType.String, entity.Name}
                };

                // Only name changes; the id selects the row.
                string query = "UPDATE " + tableName + " SET name = @name WHERE id = @id";

                return _dbGenericCommands.ExecuteNonQuery(query, param);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
