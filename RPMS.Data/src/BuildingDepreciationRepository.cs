/*
 * Stores depreciation percentages in building_depreciation and reads them back, mostly through
 * view_building_depreciation, which adds the building_type column. Each row ties a building
 * structural type, an age and a general revision year to a percentage. All SQL runs through the
 * injected IDbGenericCommands, with name, DbType and value triples as parameters.
 * GetDepreciationRecord looks a row up by structural type, age and year, and returns raw column
 * objects where GetRecordByID returns strings. Both single-record reads return the same keys
 * whether or not a row is found, filling in defaults on a miss.
 */
using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Transactions;

namespace RPMS.Data
{
    public class BuildingDepreciationRepository : IBuildingDepreciation
    {
        private readonly IDbGenericCommands _dbGenericCommands;

        private const string tableName = "building_depreciation";
        private const string viewTableName = "view_building_depreciation";

        public BuildingDepreciationRepository(IDbGenericCommands dbGenericCommand)
        {
            _dbGenericCommands = dbGenericCommand;
        }

        public int CountRecords()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Deletes every listed row by id inside one TransactionScope. If any ExecuteNonQuery
        /// throws, Complete is skipped and disposing the scope aborts the batch. An empty list
        /// completes the scope and returns true.
        /// </summary>
        public bool Delete(List<BuildingDepreciationModel> entityList)
        {
            try
            {
                using (TransactionScope trans = new TransactionScope())
                {
                    foreach (var entity in entityList)
                    {
                        var parameters = new[]
                        {
                            new object[] { "@id", DbType.Int16, entity.Id }
                        };

                        var commandString = "DELETE FROM building_depreciation WHERE id = @id";

                        _dbGenericCommands.ExecuteNonQuery(commandString, parameters);
                    }

                    // Complete runs after the loop. The commit takes effect when the using block
                    // disposes the scope, after true has been chosen as the return value.
                    trans.Complete();

                    return true;
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Returns six fields as strings keyed by column name. When the id is missing, the same
        /// keys hold "0" for the ids, age and percentage and null for the timestamps. Callers can
        /// therefore index every key but must read a building_structural_type_id of "0" as not
        /// found. A found row with NULL timestamps gives empty strings instead, because
        /// DBNull.ToString() returns String.Empty.
        /// </summary>
        public Dictionary<string, string> GetRecordByID(int Id)
        {
            Dictionary<string, string> record = new Dictionary<string, string>();

            try
            {
                var parameters = new[]
                {
                    new object[] { "@id", DbType.Int32, Id }
                };

                var commandString = "SELECT building_structural_type_id, building_type, age, percentage, gr_year, created_at, updated_at FROM view_building_depreciation WHERE id = @id";

                using (DataTable dataTable = _dbGenericCommands.ExecuteReader(commandString, parameters))
                {
                    if (dataTable.Rows.Count < 1)
                    {
                        record.Add("building_structural_type_id", "0");
                        record.Add("building_type", "0");
                        record.Add("age", "0");
                        record.Add("percentage", "0");
                        record.Add("created_at", null);
                        record.Add("updated_at", null);

                        return record;
                    }

                    record.Add("building_structural_type_id", dataTable.Rows[0]["building_structural_type_id"].ToString());
                    record.Add("building_type", dataTable.Rows[0]["building_type"].ToString());
                    record.Add("age", dataTable.Rows[0]["age"].ToString());
                    record.Add("percentage", dataTable.Rows[0]["percentage"].ToString());
                    record.Add("created_at", dataTable.Rows[0]["created_at"].ToString());
                    record.Add("updated_at", dataTable.Rows[0]["updated_at"].ToString());
                }
            }
            catch (Exception)
            {

                throw;
            }

            return record;
        }

        /// <summary>
        /// Lists all depreciation rows for one structural type from the view. There is no gr_year
        /// filter, so rows from every revision year come back, with percentage as stored and not
        /// scaled.
        /// </summary>
        public DataTable GetRecordsByStructuralType(BuildingDepreciationModel buildingDepreciationModel)
        {
            try
            {
                // BuildingStructuralTypeModel must be non-null. Otherwise reading its Id throws
                // NullReferenceException before any SQL runs; Insert and Update behave the same
                // way.
                var parameters = new[]
                {
                    new object[] { "@building_structural_type_id", DbType.SByte, buildingDepreciationModel.BuildingStructuralTypeModel.Id }
                };

                var commandString = "SELECT id, building_structural_type_id, building_type, age, percentage, created_at, updated_at FROM view_building_depreciation WHERE building_structural_type_id = @building_structural_type_id";

                return _dbGenericCommands.FillWithParameters(commandString, new DataTable(), parameters);
            }
            catch (Exception)
            {

                throw;
            }
        }

        public DataTable GetRecords()
        {
            throw new NotImplementedException();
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
        /// Adds one row from the entity and returns the helper's bool. created_at and updated_at
        /// are not supplied here, so this statement never sets them.
        /// </summary>
        public bool Insert(BuildingDepreciationModel entity)
        {
            try
            {
                var parameters = new[]
                {
                    new object[] { "@building_structural_type_id", DbType.SByte, entity.BuildingStructuralTypeModel.Id},
                    new object[] { "@age", DbType.SByte, entity.Age},
                    new object[] { "@percentage", DbType.Decimal, entity.Percentage},
                    new object[] { "@gr_year", DbType.Decimal, entity.GRYear}
                };

                var commandString = "INSERT INTO building_depreciation (building_structural_type_id, age, percentage, gr_year) VALUES (@building_structural_type_id, @age, @percentage, @gr_year)";

                return _dbGenericCommands.ExecuteNonQuery(commandString, parameters);
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Rewrites the structural type, age, percentage and revision year of the row whose id
        /// matches entity.Id. The timestamp columns are not in the SET list.
        /// </summary>
        public bool Update(BuildingDepreciationModel entity)
        {
            try
            {
                var parameters = new[]
                {
                    new object[] { "@id", DbType.Int32, entity.Id},
                    new object[] { "@building_structural_type_id", DbType.SByte, entity.BuildingStructuralTypeModel.Id},
                    new object[] { "@age", DbType.SByte, entity.Age},
                    new object[] { "@percentage", DbType.Decimal, entity.Percentage},
                    new object[] { "@gr_year", DbType.Decimal, entity.GRYear}
                };

                var commandString = "UPDATE building_depreciation SET building_structural_type_id = @building_structural_type_id, age = @age, percentage = @percentage, gr_year = @gr_year WHERE id = @id";

                return _dbGenericCommands.ExecuteNonQuery(commandString, parameters);
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Looks up the exact row for a structural type, age and revision year. Age must match
        /// exactly, so an age of 7 falls into the default branch when only ages 5 and 10 have rows.
        /// On a hit, the raw column objects are returned, with DBNull for NULL columns.
        /// </summary>
        public Dictionary<string, object> GetDepreciationRecord(sbyte buildingStructuralTypeId, sbyte buildingAge, short grYear)
        {
            Dictionary<string, object> record = new Dictionary<string, object>();

            try
            {
                var parameters = new[]
                {
                    new object[] { "@building_structural_type_id", DbType.SByte, buildingStructuralTypeId },
                    new object[] { "@age", DbType.SByte, buildingAge },
                    new object[] { "@gr_year", DbType.Int16, grYear }
                };

                var commandString = "SELECT id, percentage, created_at, updated_at FROM building_depreciation WHERE building_structural_type_id = @building_structural_type_id AND age = @age AND gr_year = @gr_year";

                using (DataTable dataTable = _dbGenericCommands.ExecuteReader(commandString, parameters))
                {
                    // Only the first row is read if several rows share the same type, age and
                    // year.
                    if (dataTable.Rows.Count > 0)
                    {
                        record.Add("id", dataTable.Rows[0]["id"]);
                        record.Add("percentage", dataTable.Rows[0]["percentage"]);
                        record.Add("created_at", dataTable.Rows[0]["created_at"]);
                        record.Add("updated_at", dataTable.Rows[0]["updated_at"]);

                        return record;
                    }

                    // On a miss, id is 0 and percentage is 1. Both defaults are boxed int values,
                    // so a direct (decimal) cast of record["percentage"] throws
                    // InvalidCastException here; Convert.ToDecimal handles both this case and a
                    // decimal column value.
                    record.Add("id", 0);
                    record.Add("percentage", 1);
                    record.Add("created_at", null);
                    record.Add("updated_at", null);
                }
            }
            catch (Exception)
            {

                throw;
            }

            return record;
        }
    }
}
