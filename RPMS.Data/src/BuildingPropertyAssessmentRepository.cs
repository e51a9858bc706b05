/*
 * Saves one assessment row per building property, assessment level and classification code, and
 * reads those rows back as lists, totals and joined code text. Every method hands its SQL and a
 * parameter array to the shared IDbGenericCommands instance, so values travel as parameters and
 * only the constant table and view names are put into the text. Totals for one property filter on
 * building_properties_id. Totals for a revision year join to view_building_properties so that only
 * buildings marked there as not cancelled are counted. Sums arrive as text and are parsed to
 * decimal, and an empty reply means zero.
 */
using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;
using System;
using System.Collections.Generic;
using System.Data;

namespace RPMS.Data
{
    /// <summary>
    /// Stores per-classification market and assessed values for building properties, and totals
    /// them per property or per revision year.
    /// </summary>
    public class BuildingPropertyAssessmentRepository : IBuildingPropertyAssessment
    {
        /// <summary>
        /// The command runner that every method uses; each call passes the SQL text plus an array
        /// of parameter triples holding name, DbType and value.
        /// </summary>
        private readonly IDbGenericCommands _dbGenericCommands;
        /// <summary>
        /// Writes and the per-property sums use the base table. Listings and the concatenated codes
        /// come from the view. The year totals join to the building properties view, which supplies
        /// the cancellation flag and the revision year.
        /// </summary>
        private const string tableName = "building_property_assessment";
        private const string viewTableName = "view_building_property_assessment";
        private const string viewBuildingProperties = "view_building_properties";

        public BuildingPropertyAssessmentRepository(IDbGenericCommands dbGenericCommands)
        {
            _dbGenericCommands = dbGenericCommands;
        }

        public bool Delete(List<BuildingPropertyAssessmentModel> entityList)
        {
            throw new NotImplementedException();
        }

        public Dictionary<string, string> GetRecordByID(int Id)
        {
            throw new NotImplementedException();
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

        public bool Insert(BuildingPropertyAssessmentModel entity)
        {
            // The three linked models must be set, since their Ids are read before any SQL runs; a
            // null link throws NullReferenceException here and nothing is written.
            object[][] parameters =
            {
                new object[] { "@building_properties_id", DbType.Int32, entity.BuildingPropertiesModel.Id },
                new object[] { "@building_assessment_level_id", DbType.Int32, entity.BuildingAssessmentLevelModel.Id },
                new object[] { "@classification_codes_id", DbType.SByte, entity.ClassificationCodeModel.Id },
                new object[] { "@market_value", DbType.Decimal, entity.MarketValue },
                new object[] { "@assessed_value", DbType.Decimal, entity.AssessedValue }
            };

            // The row's own id is not in the column list, so the database supplies it and the
            // method does not return it.
            string sql = $"INSERT INTO {tableName} (building_properties_id, building_assessment_level_id, classification_codes_id, market_value, assessed_value) VALUES " +
                $"(@building_properties_id, @building_assessment_level_id, @classification_codes_id, @market_value, @assessed_value)";
            return _dbGenericCommands.ExecuteNonQuery(sql, parameters);
        }

        public bool Update(BuildingPropertyAssessmentModel entity)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Removes every assessment of a building property. Returns false when there was none to
        /// delete.
        /// </summary>
        public bool DeleteByBuildingPropertiesId(int buildingPropertiesId)
        {
            object[][] parameters =
            {
                new object[] { "@building_properties_id", DbType.Int32, buildingPropertiesId }
            };

            string sql = $"DELETE FROM {tableName} WHERE building_properties_id = @building_properties_id";
            return _dbGenericCommands.ExecuteNonQuery(sql, parameters);
        }

        /// <summary>
        /// Callers pass a building properties id. The codes come back joined with a comma and a
        /// space, or as an empty string when the property has no assessment.
        /// </summary>
        public string GetActualUseCodes(int landPropertiesID)
        {
            object[][] parameters =
            {
                new object[] { "@building_properties_id", DbType.Int32, landPropertiesID }
            };

            // The WHERE clause fixes one property, so GROUP BY yields one row or none; with two
            // assessment rows whose codes are A and B, the scalar reads "A, B".
            string sql = $"SELECT GROUP_CONCAT(actual_use_code SEPARATOR ', ') FROM {viewTableName} " +
                $"WHERE building_properties_id = @building_properties_id GROUP BY building_properties_id";
            return _dbGenericCommands.ExecuteScalar(sql, parameters);
        }

        public DataTable GetViewRecordsByBuildingPropertiesId(int buildingPropertiesId)
        {
            object[][] parameters =
            {
                new object[] { "@building_properties_id", DbType.Int32, buildingPropertiesId }
            };

            string sql = $"SELECT * FROM {viewTableName} WHERE building_properties_id = @building_properties_id";
            // A new DataTable is filled on each call with every view column of the property's
            // assessment rows.
            return _dbGenericCommands.FillWithParameters(sql, new DataTable(), parameters);
        }

        public decimal SumAssessedValue(int buildingPropertiesId)
        {
            object[][] parameters =
            {
                new object[] { "@building_properties_id", DbType.Int32, buildingPropertiesId }
            };

            // Only the base table is summed, so cancellation and revision year play no part here.
            string sql = $"SELECT SUM(assessed_value) FROM {tableName} WHERE building_properties_id = @building_properties_id";
            var response = _dbGenericCommands.ExecuteScalar(sql, parameters);
            // SUM over no rows is NULL, which arrives here as an empty response and is returned as
            // zero. Otherwise the text is parsed: rows of 1200.50 and 800 give "2000.50" and then
            // 2000.50m.
            if (!string.IsNullOrEmpty(response))
            {
                return decimal.Parse(response);
            }
            return decimal.Zero;
        }

        public decimal SumMarketValue(int buildingPropertiesId)
        {
            object[][] parameters =
            {
                new object[] { "@building_properties_id", DbType.Int32, buildingPropertiesId }
            };

            // Same pattern as SumAssessedValue but over market_value; a property with no rows
            // gives zero.
            string sql = $"SELECT SUM(market_value) FROM {tableName} WHERE building_properties_id = @building_properties_id";
            var response = _dbGenericCommands.ExecuteScalar(sql, parameters);
            if (!string.IsNullOrEmpty(response))
            {
                return decimal.Parse(response);
            }
            return decimal.Zero;
        }

        /// <summary>
        /// Only buildings that are not cancelled and belong to the given revision year are counted.
        /// The join through the view supplies both flags.
        /// </summary>
        public decimal SumTotalAssessedValue(short grYear)
        {
            object[][] parameters =
            {
                new object[] { "@gryear", DbType.Int16, grYear }
            };

            // The inner join drops assessment rows whose building has no row in the view, so those
            // rows never reach the total.
            string sql = $"SELECT SUM(a.assessed_value) FROM {tableName} a " +
                $"INNER JOIN {viewBuildingProperties} b ON a.building_properties_id = b.building_properties_id " +
                $"WHERE b.is_cancelled = 0 AND b.gryear = @gryear";
            var response = _dbGenericCommands.ExecuteScalar(sql, parameters);
            if (!string.IsNullOrEmpty(response))
            {
                return decimal.Parse(response);
            }
            return decimal.Zero;
        }

        public decimal SumTotalMarketValue(short grYear)
        {
            object[][] parameters =
            {
                new object[] { "@gryear", DbType.Int16, grYear }
            };

            // Same join and filter as SumTotalAssessedValue, summing market_value instead; an
            // empty result returns zero below.
            string sql = $"SELECT SUM(a.market_value) FROM {tableName} a " +
                $"INNER JOIN {viewBuildingProperties} b ON a.building_properties_id = b.building_properties_id " +
                $"WHERE b.is_cancelled = 0 AND b.gryear = @gryear";
            var response = _dbGenericCommands.ExecuteScalar(sql, parameters);
            if (!string.IsNullOrEmpty(response))
            {
                return decimal.Parse(response);
            }
            return decimal.Zero;
        }

        public DataTable GetViewGroupedRecords()
        {
            // One row per complete_arp_no. Columns outside the GROUP BY are not combined, so each
            // one shows a single row's value from its group.
            string sql = $"SELECT * FROM {viewTableName} GROUP BY complete_arp_no";
            return _dbGenericCommands.Fill(sql, new DataTable());
        }

        public Dictionary<string, string> GetViewGroupedRecordByRpId(int realPropertyId)
        {
            // Returned empty when the real property has no row in the view.
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            object[][] parameters =
            {
                new object[] { "@real_properties_id", DbType.Int32, realPropertyId }
            };

            // All view rows of the real property collapse into one row. total_assessed_value adds
            // their assessed values, so rows of 1000 and 2500 give 3500. The other listed columns
            // show one row's value from the group.
            string sql = $"SELECT real_properties_id, pin, complete_arp_no, owner_name, date_of_entry, SUM(assessed_value) AS total_assessed_value, effectivity_quarter, effectivity_year FROM {viewTableName} " +
                $"WHERE real_properties_id = @real_properties_id GROUP BY real_properties_id";
            DataTable dataTable = _dbGenericCommands.ExecuteReader(sql, parameters);
            if (dataTable.Rows.Count > 0)
            {
                DataRow dataRow = dataTable.Rows[0];
                foreach (DataColumn column in dataTable.Columns)
                {
                    // Keys are the selected column names or aliases, such as total_assessed_value;
                    // a database NULL becomes an empty string through DBNull.ToString.
                    dictionary[column.ColumnName] = dataRow[column].ToString();
                }
            }
            return dictionary;
        }
    }
}
