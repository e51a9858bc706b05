/*
 * Stores supplementary-structure market values. Deletes run together in one TransactionScope,
 * single-row lookups and the full list read from the view, and inserts, updates and per-category
 * listings use the base table. Every query goes through the injected IDbGenericCommands helper as
 * SQL text plus a parameter array whose rows are name, DbType and value. Each catch block rethrows
 * the exception unchanged, so callers see the original stack trace.
 */
using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Transactions;

namespace RPMS.Data
{

    public class BuildingSupplementaryStructuresRepository : IBuildingSupplementaryStructures
    {
        /// <summary>
        /// This is the repository's only link to the database, and the class keeps no other state.
        /// </summary>
        private readonly IDbGenericCommands _dbGenericCommands;
        /// <summary>
        /// Inserts, updates, deletes and the per-category listing all target this base table.
        /// </summary>
        private const string tableName = "building_supplementary_structures_market_values";
        /// <summary>
        /// The id lookup and the full list read from this view, and the view's columns include the
        /// category text.
        /// </summary>
        private const string viewTableName = "view_building_supplementary_structures_mv";

        public BuildingSupplementaryStructuresRepository(IDbGenericCommands dbGenericCommand)
        {
            _dbGenericCommands = dbGenericCommand;
        }

        public int CountRecords()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Deletes each entity by Id and returns true once every statement has run. The per-row
        /// ExecuteNonQuery results are ignored, so an id that matches no row still gives true, and
        /// an empty list commits nothing and returns true.
        /// </summary>
        public bool Delete(List<BuildingSupplementaryStructuresUnitValuesModel> entityList)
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

                    // This line is reached only after every delete has returned. If any
                    // ExecuteNonQuery throws, the scope is disposed without Complete, which rolls
                    // back the ambient transaction.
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
        /// Returns the view row as strings keyed by column name. When no row matches, it returns
        /// placeholders instead: "0" for ids, amounts and the flag, and null for texts and
        /// timestamps, so callers always get all nine keys.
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


                // Because this is SELECT *, the positional indexes below depend on the view's
                // column order, from index 0 for id through index 8 for updated_at.
                string sql = $"SELECT * FROM {viewTableName} WHERE id = @id";

                using DataTable result = _dbGenericCommands.ExecuteReader(sql, parameters);

                if (result.Rows.Count < 1)
                {
                    data.Add("id", "0");
                    data.Add("category_id", "0");
                    data.Add("category", null);
                    data.Add("structure_name", null);
                    data.Add("min_market_value", "0");
                    data.Add("max_market_value", "0");
                    data.Add("is_percentage", "0");
                    data.Add("created_at", null);
                    data.Add("updated_at", null);
                }
                else
                {
                    // Only the first row is used. A database NULL becomes an empty string through
                    // DBNull.ToString, not null as in the placeholder branch.
                    data.Add("id", result.Rows[0][0].ToString());
                    data.Add("category_id", result.Rows[0][1].ToString());
                    data.Add("category", result.Rows[0][2].ToString());
                    data.Add("structure_name", result.Rows[0][3].ToString());
                    data.Add("min_market_value", result.Rows[0][4].ToString());
                    data.Add("max_market_value", result.Rows[0][5].ToString());
                    data.Add("is_percentage", result.Rows[0][6].ToString());
                    data.Add("created_at", result.Rows[0][7].ToString());
                    data.Add("updated_at", result.Rows[0][8].ToString());
                }

                return data;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the view as an unparameterised lookup table sorted by actual_use.
        /// </summary>
        public DataTable GetRecords()
        {
            try
            {
                string sql = $"SELECT id, code, actual_use FROM {viewTableName} ORDER BY actual_use";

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
            throw new NotImplementedException();
        }

        public bool IdExist(int id)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Inserts one row. The category id is read from the nested categories model, so that model
        /// must be set. The method returns the helper's ExecuteNonQuery result.
        /// </summary>
        public bool Insert(BuildingSupplementaryStructuresUnitValuesModel entity)
        {
            try
            {
                object[][] parameters =
                {
                    new object[] { "@category_id", DbType.SByte, entity.BuildingSupplementaryStructuresCategoriesModel.Id },
                    new object[] { "@structure_name", DbType.String, entity.StructureName },
                    new object[] { "@min_market_value", DbType.Decimal, entity.MinMarketValue },
                    new object[] { "@max_market_value", DbType.Decimal, entity.MaxMarketValue },
                    new object[] { "@gr_year", DbType.Int16, entity.GRYear },
                    new object[] { "@is_percentage", DbType.Decimal, entity.IsPercentage }
                };

                var sql = $"INSERT INTO {tableName} (category_id, structure_name, min_market_value, max_market_value, gr_year, is_percentage) " +
                        "VALUES (@category_id, @structure_name, @min_market_value, @max_market_value, @gr_year, @is_percentage)";

                return _dbGenericCommands.ExecuteNonQuery(sql, parameters);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Overwrites every editable column of the row whose id is entity.Id. created_at and
        /// updated_at are not in the SET list.
        /// </summary>
        public bool Update(BuildingSupplementaryStructuresUnitValuesModel entity)
        {
            try
            {
                object[][] parameters =
                {
                    new object[] { "@id", DbType.Int32, entity.Id },
                    new object[] { "@category_id", DbType.String, entity.BuildingSupplementaryStructuresCategoriesModel.Id },
                    new object[] { "@structure_name", DbType.String, entity.StructureName },
                    new object[] { "@min_market_value", DbType.Decimal, entity.MinMarketValue },
                    new object[] { "@max_market_value", DbType.Decimal, entity.MaxMarketValue },
                    new object[] { "@gr_year", DbType.Int16, entity.GRYear },
                    new object[] { "@is_percentage", DbType.Decimal, entity.IsPercentage }
                };

                var sql = $"UPDATE {tableName} SET category_id = @category_id, structure_name = @structure_name, min_market_value = @min_market_value, max_market_value = @max_market_value, gr_year = @gr_year, is_percentage = @is_percentage WHERE id = @id";

                return _dbGenericCommands.ExecuteNonQuery(sql, parameters);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Lists one category's structures from the base table, ordered by structure_name, and uses
        /// only the model's Id.
        /// </summary>
        public DataTable GetRecordsByCategoryId(BuildingSupplementaryStructuresCategoriesModel buildingSupplementaryStructuresCategoriesModel)
        {
            try
            {
                object[][] parameters =
                {
                    new object[] { "@category_id", DbType.SByte, buildingSupplementaryStructuresCategoriesModel.Id }
                };

                // There is no gr_year filter, so rows of every year for the category come back
                // together.
                var sql = $"SELECT id, structure_name, min_market_value, max_market_value, is_percentage, created_at, updated_at FROM {tableName} WHERE category_id = @category_id ORDER BY structure_name";

                var dataTable = new DataTable();

                return _dbGenericCommands.FillWithParameters(sql, dataTable, parameters);
            }
            catch (Exception)
            {
                throw;
            }
        }

       
    }
}
