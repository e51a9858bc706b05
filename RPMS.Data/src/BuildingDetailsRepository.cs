/*
 * Stores the per-floor rows of a building in building_details, each tied to a
 * building_properties_id, and answers count, sum and area queries over them. Every call goes
 * through the injected IDbGenericCommands. Scalar queries come back as strings and are parsed
 * here, and a null or empty result turns into zero. The area queries join view_building_properties
 * and keep only rows whose property has is_cancelled = 0, while the count and the market value sum
 * read building_details alone. DeleteByBuildingPropertiesId removes all floors of a property in
 * one statement.
 */
using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;
using System;
using System.Collections.Generic;
using System.Data;

namespace RPMS.Data
{
    public class BuildingDetailsRepository : IBuildingDetails
    {
        private readonly IDbGenericCommands _dbGenericCommands;

        private const string tableName = "building_details";
        private const string viewBuildingDetails = "view_building_details";
        private const string viewBuildingProperties = "view_building_properties";

        public BuildingDetailsRepository(IDbGenericCommands dbGenericCommand)
        {
            _dbGenericCommands = dbGenericCommand;
        }

        public int CountRecords()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Counts the floor rows of one property using COUNT(id). A null or empty scalar gives 0,
        /// and a non-numeric string makes int.Parse throw FormatException.
        /// </summary>
        public int CountRecords(int buildingPropertiesId)
        {
            var parameters = new[]
            {
                new object[] { "@building_properties_id", DbType.Int32, buildingPropertiesId},
            };

            var commandString = "SELECT COUNT(id) FROM building_details WHERE building_properties_id = @building_properties_id";

            string result = _dbGenericCommands.ExecuteScalar(commandString, parameters);

            if (!string.IsNullOrEmpty(result)) return int.Parse(result);

            return 0;
        }

        public bool Delete(List<BuildingDetailsModel> entityList)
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

        /// <summary>
        /// Inserts one floor row built from the entity and its nested models. Each nested model
        /// (properties, classification, actual use, kind, structural type, class and depreciation)
        /// must be non-null, or building the parameter array throws NullReferenceException before
        /// any SQL runs.
        /// </summary>
        public bool Insert(BuildingDetailsModel entity)
        {
            try
            {
                var parameters = new[]
                {
                    new object[] { "@building_properties_id", DbType.Int32, entity.BuildingPropertiesModel.Id},
                    new object[] { "@classification_codes_id", DbType.SByte, entity.ClassificationCodeModel.Id},
                    new object[] { "@actual_use_codes_id", DbType.SByte, entity.ActualUseModel.Id},
                    new object[] { "@building_kinds_id", DbType.Int32, entity.BuildingKindModel.Id },
                    new object[] {"@building_structural_type_id", DbType.Int32, entity.BuildingStructuralTypeModel.Id},
                    new object[] { "@building_class_id", DbType.Int32, entity.BuildingClassModel.Id},
                    new object[] { "@building_depreciation_id", DbType.Int32, entity.BuildingDepreciationModel.Id},
                    new object[] { "@floor", DbType.SByte, entity.FloorNo},
                    new object[] { "@area", DbType.Decimal, entity.FloorArea},
                    new object[] { "@percentage_completion", DbType.Decimal, entity.PercentageCompletion},
                    new object[] { "@date_completed", DbType.DateTime, entity.DateCompleted},
                    new object[] { "@date_occupied", DbType.DateTime, entity.DateOccupied},
                    new object[] { "@unit_value", DbType.Decimal, entity.UnitValue},
                    new object[] { "@market_value", DbType.Decimal, entity.MarketValue}
                };

                // The @building_kinds_id parameter, taken from BuildingKindModel.Id, is written to
                // the kinds_of_buildings_id column.
                var commandString = "INSERT INTO building_details (building_properties_id, classification_codes_id, actual_use_codes_id, kinds_of_buildings_id, building_structural_type_id, building_class_id, building_depreciation_id, floor, area, percentage_completion, date_completed, date_occupied, unit_value, market_value) VALUES (@building_properties_id, @classification_codes_id, @actual_use_codes_id, @building_kinds_id, @building_structural_type_id, @building_class_id, @building_depreciation_id, @floor, @area, @percentage_completion, @date_completed, @date_occupied, @unit_value, @market_value)";

                return _dbGenericCommands.ExecuteNonQuery(commandString, parameters);
            }
            catch (Exception)
            {

                throw;
            }
        }

        public bool Update(BuildingDetailsModel entity)
        {
            throw new NotImplementedException();
        }
        /// <summary>
        /// Returns every view_building_details column for the floors of one property. This read has
        /// no is_cancelled filter.
        /// </summary>
        public DataTable GetViewRecordsByBuildingPropertiesId(int buildingPropertiesId)
        {
            try
            {
                var parameters = new[]
                {
                    new object[] { "@building_properties_id", DbType.Int32, buildingPropertiesId},
                };

                var commandString = "SELECT * FROM view_building_details WHERE building_properties_id = @building_properties_id";

                return _dbGenericCommands.FillWithParameters(commandString, new DataTable(), parameters);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes all floors of one property in a single statement, with no TransactionScope of
        /// its own. The bool comes straight from ExecuteNonQuery.
        /// </summary>
        public bool DeleteByBuildingPropertiesId(int buildingPropertiesId)
        {
            try
            {
                var parameters = new[]
                {
                    new object[] { "@building_properties_id", DbType.Int32, buildingPropertiesId},
                };

                var commandString = "DELETE FROM building_details WHERE building_properties_id = @building_properties_id";

                return _dbGenericCommands.ExecuteNonQuery(commandString, parameters);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Totals floor area for a property. The join keeps only properties with is_cancelled = 0,
        /// so floors of 80 and 45.5 give 125.5 while the property is active. A null or empty scalar
        /// returns decimal.Zero.
        /// </summary>
        public decimal SumBuildingArea(int buildingPropertiesId)
        {
            var parameters = new[]
            {
                new object[] { "@building_properties_id", DbType.Int32, buildingPropertiesId},
            };

            var commandString = "SELECT SUM(a.area) FROM building_details a INNER JOIN view_building_properties b ON a.building_properties_id = b.building_properties_id WHERE b.is_cancelled = 0 AND a.building_properties_id = @building_properties_id";

            string result = _dbGenericCommands.ExecuteScalar(commandString, parameters);

            // decimal.Parse uses the current culture, so the scalar string has to be in that
            // culture's number format or parsing throws FormatException.
            if (!string.IsNullOrEmpty(result)) return decimal.Parse(result);

            return decimal.Zero;
        }

        /// <summary>
        /// Selects individual area values rather than their SUM, and returns the single value that
        /// ExecuteScalar yields. For a total across several floors, SumBuildingArea is the
        /// aggregate form. Cancelled properties yield zero through the same is_cancelled = 0 join.
        /// </summary>
        public decimal GetBuildingArea(int buildingPropertiesId)
        {
            var parameters = new[]
            {
                new object[] { "@building_properties_id", DbType.Int32, buildingPropertiesId},
            };

            var commandString = "SELECT a.area FROM building_details a INNER JOIN view_building_properties b ON a.building_properties_id = b.building_properties_id WHERE b.is_cancelled = 0 AND a.building_properties_id = @building_properties_id";

            string result = _dbGenericCommands.ExecuteScalar(commandString, parameters);

            if (!string.IsNullOrEmpty(result)) return decimal.Parse(result);

            return decimal.Zero;
        }

        /// <summary>
        /// Totals market_value over all floors of the property, reading building_details directly.
        /// Unlike the area methods, it does not exclude cancelled properties.
        /// </summary>
        public decimal SumMarketValue(int buildingPropertiesId)
        {
            var parameters = new[]
             {
                new object[] { "@building_properties_id", DbType.Int32, buildingPropertiesId}
            };

            var commandString = "SELECT SUM(market_value) FROM building_details WHERE building_properties_id = @building_properties_id";

            string result = _dbGenericCommands.ExecuteScalar(commandString, parameters);

            if (!string.IsNullOrEmpty(result)) return decimal.Parse(result);

            return decimal.Zero;
        }

        public decimal AreaByLandPropertyIDAndClassCodeID(int landPropertiesId, int classCodeID)
        {
            var parameters = new[]
            {
                new object[] { "@building_properties_id", DbType.Int32, landPropertiesId },
                new object[] { "@classification_codes_id", DbType.Int32, classCodeID }
            };

            var commandString = "SELECT a.area FROM building_details a INNER JOIN view_building_properties b ON a.building_properties_id = b.building_properties_id WHERE b.is_cancelled = 0 AND a.building_properties_id = @building_properties_id AND a.classification_codes_id = @classification_codes_id";

            string result = _dbGenericCommands.ExecuteScalar(commandString, parameters);

            if (!string.IsNullOrEmpty(result)) return decimal.Parse(result);

            return decimal.Zero;
        }
    }
}
