/*
 * Maintains classification codes, each with a code, a classification name and an is_special flag,
 * all in one table. Lookups by id or by name return string dictionaries that are empty when
 * nothing matches, while the listing and the LIKE search return DataTables. Two NameExist
 * overloads test whether a name is already taken, and the second skips a given id. Deletes share
 * one TransactionScope, and every statement goes through the injected IDbGenericCommands helper.
 */
using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Transactions;

namespace RPMS.Data
{
    /// <summary>
    /// The class is internal, so only code in this assembly can construct it directly.
    /// </summary>
    internal class ClassificationCodeRepository : IClassificationCode
    {
        private readonly IDbGenericCommands _dbGenericCommands;
        /// <summary>
        /// This is a readonly field rather than a const, and it keeps the same value for the
        /// object's lifetime.
        /// </summary>
        private readonly string tableName = "classification_codes";
        public ClassificationCodeRepository(IDbGenericCommands dbGenericCommand)
        {
            _dbGenericCommands = dbGenericCommand;
        }

        public int CountRecords()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Runs one DELETE per entity inside a TransactionScope. Complete runs only after every
        /// statement has returned, so a failure rolls all of them back. Otherwise the method
        /// returns true, including for an empty list.
        /// </summary>
        public bool Delete(List<ClassificationCodeModel> entityList)
        {
            try
            {
                using (var scope = new TransactionScope())
                {
                    foreach (var entity in entityList)
                    {
                        object[][] parameters =
                        {
                            new object[] { "@id", DbType.Int16, entity.Id }
                        };

                        string sql = $"DELETE FROM {tableName} WHERE id = @id";

                        _dbGenericCommands.ExecuteNonQuery(sql, parameters);
                    }

                    scope.Complete();

                    return true;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns code, classification and is_special as strings for the given id, or an empty
        /// dictionary when no row matches.
        /// </summary>
        public Dictionary<string, string> GetRecordByID(int Id)
        {
            var data = new Dictionary<string, string>();
            try
            {
                object[][] parameters =
                {
                    new object[] { "@id", DbType.Int32, Id }
                };

                string sql = $"SELECT code, classification, is_special FROM {tableName} WHERE id = @id";

                using DataTable result = _dbGenericCommands.ExecuteReader(sql, parameters);

                if (result.Rows.Count < 1)
                {
                    return data;
                }

                // The positional indexes follow the SELECT list above: 0 is code, 1 is
                // classification and 2 is is_special.
                data.Add("code", result.Rows[0][0].ToString());
                data.Add("classification", result.Rows[0][1].ToString());
                data.Add("is_special", result.Rows[0][2].ToString());

            }
            catch (Exception)
            {
                throw;
            }

            return data;
        }

        public DataTable GetRecords()
        {
            try
            {
                // Builds a lookup list sorted by classification name, carrying id and code for
                // each entry.
                string sql = $"SELECT id, code, classification FROM {tableName} ORDER BY classification";

                var lookup = new DataTable();

                return _dbGenericCommands.Fill(sql, lookup);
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
                // The text is wrapped in % wildcards, so "Agri" becomes "%Agri%" and matches
                // "Agricultural". An empty search becomes "%%" and matches every non-null
                // classification, and any % or _ typed in the search also act as wildcards.
                object[][] parameters =
                {
                    new object[] { "@searchText", DbType.String, $"%{searchText}%" }
                };

                string sql = $"SELECT * FROM {tableName} WHERE classification LIKE @searchText";

                DataTable lookup = new DataTable();

                return _dbGenericCommands.FillWithParameters(sql, lookup, parameters);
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

        public bool Insert(ClassificationCodeModel entity)
        {
            try
            {
                object[][] parameters =
                {
                    new object[] { "@code", DbType.String,entity.Code},
                    new object[] { "@name", DbType.String, entity.Classification },
                    new object[] { "@is_special", DbType.Int16, entity.Is_Special },
                };

                var sql = $"INSERT INTO {tableName} (code, classification, is_special) " +
                        "VALUES (@code, @name, @is_special)";

                return _dbGenericCommands.ExecuteNonQuery(sql, parameters);
            }
            catch (Exception)
            {
                throw;

            }
        }
        /// <summary>
        /// Checks whether name is already used as either a code or a classification on any row.
        /// </summary>
        public bool NameExist(string name)
        {
            try
            {
                object[][] parameters =
                {
                        new object[] { "@name", DbType.String, name }
                };

                string sql = $"SELECT * FROM {tableName} WHERE code = @name OR classification = @name ";

                // The scalar string is used as a match flag: any non-empty value counts as a hit,
                // and null or empty means no match.
                if (!string.IsNullOrEmpty(_dbGenericCommands.ExecuteScalar(sql, parameters)))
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
        /// This variant excludes rows with the given id, so a record being edited does not match
        /// itself, and it compares name with the code column only.
        /// </summary>
        public bool NameExist(string name, int id)
        {
            try
            {
                object[][] parameters =
                {
                        new object[] { "@id", DbType.String, id },
                        new object[] { "@classification", DbType.String, name }
                    };

                string sql = $"SELECT * FROM {tableName} WHERE id <> @id AND code=@classification";

                if (!string.IsNullOrEmpty(_dbGenericCommands.ExecuteScalar(sql, parameters)))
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
        /// Rewrites code, classification and is_special on the row with entity.Id.
        /// </summary>
        public bool Update(ClassificationCodeModel entity)
        {
            try
            {
                object[][] parameters =
                {
                    new object[] { "@id", DbType.Int32, entity.Id },
                    new object[] { "@code", DbType.String, entity.Code },
                    new object[] { "@classification", DbType.String, entity.Classification },
                    new object[] { "@is_special", DbType.Int16, entity.Is_Special },
                };

                var sql = $"UPDATE {tableName} SET code = @code, classification=@classification, is_special=@is_special  WHERE id = @id";

                return _dbGenericCommands.ExecuteNonQuery(sql, parameters);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Find the classification values [id, code, is_special] by the 'classificationName'
        /// </summary>
        /// <param name="classificationName">E.g. Agricultural</param>
        public Dictionary<string, string> GetRecordByName(string classificationName)
        {
            // This method has no try block, so exceptions reach the caller directly. A name with
            // no exact match returns an empty dictionary.
            var data = new Dictionary<string, string>();

            object[][] parameters =
                {
                    new object[] { "@classification", DbType.String, classificationName }
                };

            string sql = $"SELECT id, code, is_special FROM {tableName} WHERE classification = @classification";

            using DataTable result = _dbGenericCommands.ExecuteReader(sql, parameters);

            if (result.Rows.Count < 1)
            {
                return data;
            }

            // If several rows share the classification name, only the first row is used.
            data.Add("id", result.Rows[0]["id"].ToString());
            data.Add("code", result.Rows[0]["code"].ToString());
            data.Add("is_special", result.Rows[0]["is_special"].ToString());

            return data;

        }
    }
}
