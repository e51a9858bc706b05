/*
 * Records the additional items of a building property. Each item links the property to a
 * classification code, an actual use code, a supplementary structure value and a depreciation
 * entry, and stores floor, area, completion, unit value and market value. Items are handled as a
 * set per building_properties_id: the view query lists them, DeleteByBuildingPropertiesId clears
 * them and SumMarketValue totals their market_value. The market value is stored as the model gives
 * it; nothing here computes it.
 */
using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;
using System;
using System.Collections.Generic;
using System.Data;

namespace RPMS.Data;

internal class BuildingAdditionalItemsRepository : IBuildingAdditionalItems
{
    private readonly IDbGenericCommands _dbGenericCommands;
    private const string tableName = "building_additional_items";
    private const string viewTableName = "view_building_additional_items";

    public BuildingAdditionalItemsRepository(IDbGenericCommands dbGenericCommands)
    {
        this._dbGenericCommands = dbGenericCommands;
    }

    public int CountRecords()
    {
        throw new NotImplementedException();
    }

    public bool Delete(List<BuildingAdditionalItemsModel> entityList)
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
    /// Adds one item. Each related model must be non-null because its Id is read, and the bool
    /// comes from ExecuteNonQuery.
    /// </summary>
    public bool Insert(BuildingAdditionalItemsModel entity)
    {
        try
        {
            object[][] parameters = {
                new object[] {"@building_properties_id", DbType.Int32, entity.BuildingPropertiesModel.Id },
                new object[] {"@classification_codes_id", DbType.SByte, entity.ClassificationCodeModel.Id },
                new object[] {"@actual_use_codes_id", DbType.SByte, entity.ActualUseModel.Id },
                new object[] {"@building_supplementary_structures_market_values_id", DbType.Int32, entity.BuildingSupplementaryStructuresUnitValuesModel.Id },
                new object[] {"@building_depreciation_id", DbType.Int32, entity.BuildingDepreciationModel.Id },
                new object[] {"@floor_no", DbType.SByte, entity.FloorNo },
                new object[] {"@area", DbType.Decimal, entity.Area },
                new object[] {"@percentage_completion", DbType.Decimal, entity.PercentageCompletion },
                new object[] {"@unit_value", DbType.Decimal, entity.UnitValue },
                new object[] {"@market_value", DbType.Decimal, entity.MarketValue },
            };

            string sql = $"INSERT INTO building_additional_items (building_properties_id, classification_codes_id, actual_use_codes_id, building_supplementary_structures_market_values_id, building_depreciation_id, floor_no, area, percentage_completion, unit_value, market_value) VALUES (@building_properties_id, @classification_codes_id, @actual_use_codes_id, @building_supplementary_structures_market_values_id, @building_depreciation_id, @floor_no, @area, @percentage_completion, @unit_value, @market_value)";
            return _dbGenericCommands.ExecuteNonQuery(sql, parameters);
        }
        catch
        {
            throw;
        }
    }

    public bool Update(BuildingAdditionalItemsModel entity)
    {
        throw new NotImplementedException();
    }

    /// <summary>
    /// Returns all view columns for the items of one building property, in no set order.
    /// </summary>
    public DataTable GetViewRecordsByBuildingPropertiesId(int buildingPropertiesId)
    {
        try
        {
            object[][] parameters = { new object[] { "@building_properties_id", DbType.Int32, buildingPropertiesId } };
            string sql = $"SELECT * FROM view_building_additional_items WHERE building_properties_id = @building_properties_id";
            return _dbGenericCommands.FillWithParameters(sql, new DataTable(), parameters);
        }
        catch
        {
            throw;
        }
    }

    /// <summary>
    /// Removes every item of the given building property in a single statement; the bool comes from
    /// ExecuteNonQuery.
    /// </summary>
    public bool DeleteByBuildingPropertiesId(int buildingPropertiesId)
    {
        try
        {
            object[][] parameters = { new object[] { "@building_properties_id", DbType.Int32, buildingPropertiesId } };
            string sql = $"DELETE FROM building_additional_items WHERE building_properties_id = @building_properties_id";
            return _dbGenericCommands.ExecuteNonQuery(sql, parameters);
        }
        catch
        {
            throw;
        }
    }

    /// <summary>
    /// Totals market_value over the property's items, where SQL SUM over no rows is NULL, and a
    /// null or empty scalar returns 0. Otherwise decimal.Parse reads the text under the current
    /// culture: items of 1000.00 and 250.50 give "1250.50" and return 1250.50.
    /// </summary>
    public decimal SumMarketValue(int buildingPropertiesId)
    {
        object[][] parameters = { new object[] { "@building_properties_id", DbType.Int32, buildingPropertiesId } };
        string sql = $"SELECT SUM(market_value) FROM building_additional_items WHERE building_properties_id = @building_properties_id";
        string result = _dbGenericCommands.ExecuteScalar(sql, parameters);
        if (!string.IsNullOrEmpty(result))
        {
            return decimal.Parse(result);
        }

        return 0;
    }
}
