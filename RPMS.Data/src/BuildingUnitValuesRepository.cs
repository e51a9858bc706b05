/*
 * Manages building unit values, which are the minimum and maximum unit value for one combination
 * of building kind, class and structural type in a given gr_year. Reads by id, by year, or by kind
 * and year come from a view that adds the bldg_name, building_type and class text. The four-part
 * key lookup, inserts, updates and transactional deletes use the base table. All SQL runs through
 * the injected IDbGenericCommands helper with name, DbType and value parameter rows, and every
 * catch rethrows unchanged.
 */
using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Transactions;

namespace RPMS.Data
{
    public class BuildingUnitValuesRepository : IBuildingUnitValues
    {
        private readonly IDbGenericCommands _dbGenericCommands;
        /// <summary>
        /// Writes and the key lookup in GetRecordByKindAndTypeAndClass use this base table.
        /// </summary>
        private const string tableName = "building_unit_values";
        /// <summary>
        /// The id read and both list reads use this view, which carries the id columns plus
        /// bldg_name, building_type and class.
        /// </summary>
        private const string viewTableName = "view_building_unit_values";

        public BuildingUnitValuesRepository(IDbGenericCommands dbGenericCommands)
        {
            _dbGenericCommands = dbGenericCommands;
        }

        public int CountRecords()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Runs one DELETE per entity inside a TransactionScope. It returns true when no statement
        /// throws, and also for an empty list.
        /// </summary>
        public bool Delete(List<BuildingUnitValuesModel> entityList)
        {
            try
            {
                using (var scope = new TransactionScope())
                {
                    foreach (var entity in entityList)
                    {
                        object[][] parameters =
                     {
                            new object[] { "@id", DbType.Int32, entity.Id }
                         };

                        string sql = $"DELETE FROM {tableName} WHERE id = @id";

                        _dbGenericCommands.ExecuteNonQuery(sql, parameters);
                    }

                    // An exception leaving the loop skips this call, so disposing the scope rolls
                    // back the deletes that already ran.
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
        /// A missing id yields an empty dictionary rather than placeholders, so callers must check
        /// Count or ContainsKey before indexing a key.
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


                // The columns are named here and read by name below, so a change in the view's
                // column order does not change the result.
                string sql = $"SELECT id, kinds_of_buildings_id, building_class_id, building_structural_type_id, bldg_name, building_type, class, min_unit_value, max_unit_value, gr_year, created_at, updated_at FROM {viewTableName} WHERE id = @id";

                using DataTable result = _dbGenericCommands.ExecuteReader(sql, parameters);

                if (result.Rows.Count < 1)
                {
                    return data;
                }

                // Values come from the first row only, and NULLs become empty strings through
                // DBNull.ToString.
                data.Add("id", result.Rows[0]["id"].ToString());
                data.Add("kinds_of_buildings_id", result.Rows[0]["kinds_of_buildings_id"].ToString());
                data.Add("building_class_id", result.Rows[0]["building_class_id"].ToString());
                data.Add("building_structural_type_id", result.Rows[0]["building_structural_type_id"].ToString());
                data.Add("bldg_name", result.Rows[0]["bldg_name"].ToString());
                data.Add("building_type", result.Rows[0]["building_type"].ToString());
                data.Add("class", result.Rows[0]["class"].ToString());
                data.Add("min_unit_value", result.Rows[0]["min_unit_value"].ToString());
                data.Add("max_unit_value", result.Rows[0]["max_unit_value"].ToString());
                data.Add("gr_year", result.Rows[0]["gr_year"].ToString());
                data.Add("created_at", result.Rows[0]["created_at"].ToString());
                data.Add("updated_at", result.Rows[0]["updated_at"].ToString());
            }
            catch (Exception)
            {
                throw;
            }

            return data;
        }

        public DataTable GetRecords()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// This overload lists every unit value of one gr_year. For example, grYear 5 returns all
        /// view rows whose gr_year is 5, in no set order because there is no ORDER BY.
        /// </summary>
        public DataTable GetRecords(short grYear)
        {
            try
            {
                object[][] parameters =
                {
                    new object[] { "@gr_year", DbType.Int16, grYear }
                };

                var sql = $"SELECT id, kinds_of_buildings_id, building_class_id, building_structural_type_id, bldg_name, building_type, class, min_unit_value, max_unit_value, gr_year, created_at, updated_at FROM {viewTableName} WHERE gr_year = @gr_year";
                var dataTable = new DataTable();

                return _dbGenericCommands.FillWithParameters(sql, dataTable, parameters);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public DataTable GetRecordsPerBuildingType(sbyte buildingTypeId, short grYear)
        {
            try
            {
                // get records in view_building_unit_values by building type and gr year
                // order by building_type, class

                object[][] parameters =
                        {
                            new object[] { "@kinds_of_buildings_id", DbType.SByte, buildingTypeId },
                            new object[] { "@gr_year", DbType.Int16, grYear }
                        };

                // Ordering by building_type and then class keeps all rows of one building_type
                // together, with their classes sorted inside each group.
                var sql = $"SELECT id, kinds_of_buildings_id, building_class_id, building_structural_type_id, bldg_name, building_type, class, min_unit_value, max_unit_value, gr_year, created_at, updated_at FROM {viewTableName} WHERE kinds_of_buildings_id = @kinds_of_buildings_id AND gr_year = @gr_year ORDER BY building_type, class";

                var dataTable = new DataTable();

                return _dbGenericCommands.FillWithParameters(sql, dataTable, parameters);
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
        /// BuildingKind, BuildingClass and BuildingStructuralType must all be set, because their
        /// Ids are read while the parameter array is built. The method returns the helper's
        /// ExecuteNonQuery value.
        /// </summary>
        public bool Insert(BuildingUnitValuesModel entity)
        {
            try
            {
                object[][] parameters =
                {
                    new object[] { "@kinds_of_buildings_id", DbType.SByte, entity.BuildingKind.Id },
                    new object[] { "@building_class_id", DbType.SByte, entity.BuildingClass.Id },
                    new object[] { "@building_structural_type_id", DbType.SByte, entity.BuildingStructuralType.Id },
                    new object[] { "@min_unit_value", DbType.Decimal, entity.MinimumUnitValue },
                    new object[] { "@max_unit_value", DbType.Decimal, entity.MaximumUnitValue },
                    new object[] { "@gr_year", DbType.Int16, entity.GRYear }
                };

                // created_at and updated_at are not supplied, so the database decides their
                // values.
                var sql = $"INSERT INTO {tableName} (kinds_of_buildings_id, building_class_id, building_structural_type_id, min_unit_value, max_unit_value, gr_year) " +
                        "VALUES (@kinds_of_buildings_id, @building_class_id, @building_structural_type_id, @min_unit_value, @max_unit_value, @gr_year);";

                return _dbGenericCommands.ExecuteNonQuery(sql, parameters);
            }
            catch (Exception)
            {
                throw;

            }
        }


        /// <summary>
        /// Rewrites all key and value columns of row entity.Id, so an update can move the row to
        /// another kind, class, structural type or year.
        /// </summary>
        public bool Update(BuildingUnitValuesModel entity)
        {
            try
            {
                object[][] parameters =
                {
                    new object[] { "@id", DbType.Int32, entity.Id },
                    new object[] { "@kinds_of_buildings_id", DbType.SByte, entity.BuildingKind.Id },
                    new object[] { "@building_class_id", DbType.SByte, entity.BuildingClass.Id },
                    new object[] { "@building_structural_type_id", DbType.SByte, entity.BuildingStructuralType.Id },
                    new object[] { "@min_unit_value", DbType.Decimal, entity.MinimumUnitValue },
                    new object[] { "@max_unit_value", DbType.Decimal, entity.MaximumUnitValue },
                    new object[] { "@gr_year", DbType.Int16, entity.GRYear }
                };

                var sql = $"UPDATE {tableName} SET kinds_of_buildings_id = @kinds_of_buildings_id, building_class_id = @building_class_id, building_structural_type_id = @building_structural_type_id, min_unit_value = @min_unit_value, max_unit_value = @max_unit_value, gr_year = @gr_year WHERE id = @id";

                return _dbGenericCommands.ExecuteNonQuery(sql, parameters);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Finds the base-table row for the exact kind, structural type, class and gr_year of
        /// entity and returns objects rather than strings. On a match, id and the timestamps are
        /// returned as stored, and min and max are converted to decimal.
        /// </summary>
        public Dictionary<string, object> GetRecordByKindAndTypeAndClass(BuildingUnitValuesModel entity)
        {
            var data = new Dictionary<string, object>();

            try
            {
                object[][] parameters =
                {
                    new object[] { "@kinds_of_buildings_id", DbType.SByte, entity.BuildingKind.Id },
                    new object[] { "@building_structural_type_id", DbType.SByte, entity.BuildingStructuralType.Id },
                    new object[] { "@building_class_id", DbType.SByte, entity.BuildingClass.Id },
                    new object[] { "@gr_year", DbType.Int16, entity.GRYear }
                };

                var sql = $"SELECT id, min_unit_value, max_unit_value, created_at, updated_at FROM {tableName} WHERE kinds_of_buildings_id = @kinds_of_buildings_id AND building_structural_type_id = @building_structural_type_id AND building_class_id = @building_class_id AND gr_year = @gr_year";

                using DataTable result = _dbGenericCommands.ExecuteReader(sql, parameters);

                // If several rows share the four-part key, only the first one is read.
                if (result.Rows.Count > 0)
                {
                    data.Add("id", result.Rows[0]["id"]);
                    data.Add("min_unit_value", Convert.ToDecimal(result.Rows[0]["min_unit_value"]));
                    data.Add("max_unit_value", Convert.ToDecimal(result.Rows[0]["max_unit_value"]));
                    data.Add("created_at", result.Rows[0]["created_at"]);
                    data.Add("updated_at", result.Rows[0]["updated_at"]);
                }
                else
                {
                    // These not-found placeholders are id 0 and zero amounts boxed as int, not
                    // decimal, so read them with Convert.ToDecimal or Convert.ToInt32 rather than
                    // an unboxing cast. Both timestamps are null.
                    data.Add("id", 0);
                    data.Add("min_unit_value", 0);
                    data.Add("max_unit_value", 0);
                    data.Add("created_at", null);
                    data.Add("updated_at", null);

                }
            }
            catch (Exception)
            {
                throw;

            }

            return data;
        }

    }
}
