/*
 * Stores assessment-level brackets in building_assessment_level and reads them back, mostly
 * through view_building_assessment_level. Each bracket ties an actual use code and a general
 * revision year to a market value range and a percentage. Every query goes through the injected
 * IDbGenericCommands, and parameters are passed as name, DbType and value triples. Writes go to
 * the table directly. List and grouped reads use the view, which supplies columns such as
 * actual_use and code that the table queries never select. GetRecordByActualUseAndMarketValues is
 * the lookup that picks the bracket a given market value falls into.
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
    /// Holds no state beyond the command helper. Each method builds its own parameter array and SQL
    /// text, so calls do not depend on each other's order.
    /// </summary>
    public class BuildingAssessmentLevelRepository : IBuildingAssessmentLevel
    {
        private readonly IDbGenericCommands _dbGenericCommands;

        private const string tableName = "building_assessment_level";
        private const string viewTableName = "view_building_assessment_level";

        public BuildingAssessmentLevelRepository(IDbGenericCommands dbGenericCommands)
        {
            _dbGenericCommands = dbGenericCommands;
        }

        public int CountRecords()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Deletes every listed row by id inside one TransactionScope. If any ExecuteNonQuery
        /// throws, Complete is never reached and disposing the scope aborts the whole batch. The
        /// individual ExecuteNonQuery results are not checked. An empty list completes the scope
        /// and still returns true.
        /// </summary>
        public bool Delete(List<BuildingAssessmentLevelModel> entityList)
        {
            try
            {
                using(TransactionScope trans = new TransactionScope())
                {
                    foreach (var entity in entityList)
                    {
                        var parameters = new[]
                        {
                            new object[] { "@id", DbType.Int32, entity.Id}
                        };

                        var commandString = "DELETE FROM building_assessment_level WHERE id = @id";

                        _dbGenericCommands.ExecuteNonQuery(commandString, parameters);
                    }

                    // Complete has to follow the loop so that it marks the batch only after every
                    // delete has run. The commit itself takes effect when the using block disposes
                    // the scope, which happens after the return value is computed.
                    trans.Complete();

                    return true;
                }
            }
            catch (Exception)
            {

                // Rethrows the same exception with its original stack trace. No cleanup or logging
                // happens here.
                throw;
            }
        }

        /// <summary>
        /// Returns the bracket's columns as strings keyed by column name, or an empty dictionary
        /// when the id is not found, so callers must check Count or ContainsKey before indexing. A
        /// NULL column becomes an empty string because DBNull.ToString() returns String.Empty.
        /// </summary>
        public Dictionary<string, string> GetRecordByID(int Id)
        {
            Dictionary<string, string> controllers = new Dictionary<string, string>();

            try
            {
                var parameters = new[]
                {
                    new object[] { "@id", DbType.Int32, Id}
                };

                var commandString = "SELECT actual_use_codes_id, min_market_value, max_market_value, percentage, gr_year, created_at, updated_at FROM building_assessment_level WHERE id = @id";

                using (DataTable dataTable = _dbGenericCommands.ExecuteReader(commandString, parameters))
                {
                    if (dataTable.Rows.Count < 1) return controllers;

                    controllers.Add("actual_use_codes_id", dataTable.Rows[0]["actual_use_codes_id"].ToString());
                    controllers.Add("min_market_value", dataTable.Rows[0]["min_market_value"].ToString());
                    controllers.Add("max_market_value", dataTable.Rows[0]["max_market_value"].ToString());
                    controllers.Add("percentage", dataTable.Rows[0]["percentage"].ToString());
                    controllers.Add("gr_year", dataTable.Rows[0]["gr_year"].ToString());
                    controllers.Add("created_at", dataTable.Rows[0]["created_at"].ToString());
                    controllers.Add("updated_at", dataTable.Rows[0]["updated_at"].ToString());
                }
            }
            catch (Exception)
            {

                throw;
            }

            return controllers;
        }

        public DataTable GetRecords()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Lists the brackets of one revision year from the view. GROUP BY collapses them to one
        /// row per actual use code, so three brackets sharing a code yield a single row.
        /// </summary>
        public DataTable GetViewRecords(short grYear)
        {
            try
            {
                var parameters = new[]
                {
                    new object[] { "@gr_year", DbType.Int16, grYear}
                };

                var commandString = "SELECT * FROM view_building_assessment_level WHERE gr_year = @gr_year GROUP BY actual_use_codes_id";

                return _dbGenericCommands.FillWithParameters(commandString, new DataTable(), parameters);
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

        /// <summary>
        /// Returns every bracket for one actual use code and revision year. The percentage is
        /// multiplied by 100 in SQL, so a stored value of 0.35 comes back in the percentage column
        /// as 35.
        /// </summary>
        public DataTable GetRecordsPerActualUse(BuildingAssessmentLevelModel entity)
        {
            try
            {
                // ActualUseModel must be set. A null there throws NullReferenceException while
                // this array is built, before any SQL runs; Insert and Update behave the same way.
                var parameters = new[]
                {
                    new object[] { "@actual_use_codes_id", DbType.SByte, entity.ActualUseModel.Id },
                    new object[] { "@gr_year", DbType.Int16, entity.GRYear }
                };

                var commandString = "SELECT id, actual_use, min_market_value, max_market_value, (percentage * 100) AS percentage, gr_year, created_at, updated_at FROM view_building_assessment_level WHERE actual_use_codes_id = @actual_use_codes_id AND gr_year = @gr_year";

                return _dbGenericCommands.FillWithParameters(commandString, new DataTable(), parameters);
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Lists each actual use code found in the view, one row per code via GROUP BY, with its
        /// code and actual_use text. There is no year filter, so codes from every revision year are
        /// included.
        /// </summary>
        public DataTable GetInsertedActualUse()
        {
            try
            {
                var commandString = "SELECT actual_use_codes_id, code, actual_use FROM view_building_assessment_level GROUP BY actual_use_codes_id";

                return _dbGenericCommands.Fill(commandString, new DataTable());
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

        /// <summary>
        /// Adds one bracket and returns the bool that ExecuteNonQuery reports. The percentage is
        /// written exactly as given, without the ×100 scaling that GetRecordsPerActualUse applies
        /// on read.
        /// </summary>
        public bool Insert(BuildingAssessmentLevelModel entity)
        {
            try
            {
                var parameters = new[]
                {
                    new object[] { "@actual_use_codes_id", DbType.SByte, entity.ActualUseModel.Id},
                    new object[] { "@min_market_value", DbType.Decimal, entity.MinMarketValue},
                    new object[] { "@max_market_value", DbType.Decimal, entity.MaxMarketValue },
                    new object[] { "@percentage", DbType.Decimal, entity.Percentage },
                    new object[] { "@gr_year", DbType.Int16, entity.GRYear }
                };

                var commandString = "INSERT building_assessment_level (actual_use_codes_id, min_market_value, max_market_value, percentage, gr_year) VALUES (@actual_use_codes_id, @min_market_value, @max_market_value, @percentage, @gr_year);";

                return _dbGenericCommands.ExecuteNonQuery(commandString, parameters);
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Overwrites all five data columns of the row whose id matches entity.Id. created_at and
        /// updated_at are not in the SET list, so this statement does not change them.
        /// </summary>
        public bool Update(BuildingAssessmentLevelModel entity)
        {
            try
            {
                var parameters = new[]
                {
                     new object[] { "@id", DbType.Int32, entity.Id },
                     new object[] { "@actual_use_codes_id", DbType.SByte, entity.ActualUseModel.Id},
                    new object[] { "@min_market_value", DbType.Decimal, entity.MinMarketValue},
                    new object[] { "@max_market_value", DbType.Decimal, entity.MaxMarketValue },
                    new object[] { "@percentage", DbType.Decimal, entity.Percentage },
                    new object[] { "@gr_year", DbType.Int16, entity.GRYear }
                };

                var commandString = "UPDATE building_assessment_level SET actual_use_codes_id = @actual_use_codes_id, min_market_value = @min_market_value, max_market_value = @max_market_value, percentage = @percentage, gr_year = @gr_year WHERE id = @id";

                return _dbGenericCommands.ExecuteNonQuery(commandString, parameters);
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Finds the bracket for a market value. The same value is bound to both range parameters,
        /// and the SQL requires min &lt; value &lt;= max. With brackets 0–100000 and 100000–300000,
        /// a value of 100000 matches only the first and 100000.01 only the second. A value of 0
        /// matches neither, because the lower bound is exclusive. Only the first returned row is
        /// used, and no match yields an empty dictionary.
        /// </summary>
        public Dictionary<string, string> GetRecordByActualUseAndMarketValues(sbyte actualUseId, decimal marketValue, short grYear)
        {
            Dictionary<string, string> record = new Dictionary<string, string>();

            var parameters = new[]
                {
                    new object[] { "@actual_use_codes_id", DbType.SByte, actualUseId},
                    new object[] { "@min_market_value", DbType.Decimal, marketValue},
                    new object[] { "@max_market_value", DbType.Decimal, marketValue},
                    new object[] { "@gr_year", DbType.Int16, grYear},
                };

            var commandString = "SELECT id, percentage FROM building_assessment_level WHERE actual_use_codes_id = @actual_use_codes_id AND min_market_value < @min_market_value AND max_market_value >= @max_market_value AND gr_year = @gr_year";

            // This method has no try/catch, so any exception from the helper propagates unchanged,
            // which is the same effect as the rethrow in the other methods.
            using (DataTable dataTable = _dbGenericCommands.ExecuteReader(commandString, parameters))
            {
                if (dataTable.Rows.Count < 1) return record;

                record.Add("id", dataTable.Rows[0]["id"].ToString());
                record.Add("percentage", dataTable.Rows[0]["percentage"].ToString());
            }

            return record;
        }

        /// <summary>
        /// Returns view rows collapsed to one per actual_use text, with no year filter. Brackets
        /// from different revision years therefore fall into the same row when their actual_use
        /// text matches.
        /// </summary>
        public DataTable GetRecordsGroupByActualUse()
        {
            try
            {
                var commandString = "SELECT * FROM view_building_assessment_level GROUP BY actual_use";
                var dataTable = new DataTable();

                return _dbGenericCommands.Fill(commandString, dataTable);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
