/*
 * Records the trees and other improvements listed on a land property in land_other_improvements
 * and reads them back through view_land_other_improvements. Rows are inserted one at a time, then
 * read or deleted together by land_properties_id. Generic interface members not tied to a land
 * property throw NotSupportedException. None of these methods catch exceptions, so database errors
 * reach the caller directly.
 */
using RPMS.Domain;
using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;
using System.Data;

namespace RPMS.Data;

/// <summary>
/// Implementation of <see cref="ILandOtherImprovements"/>.
/// </summary>
internal class LandOtherImprovementsRepository : ILandOtherImprovements
{
    /// <summary>
    /// Runs all SQL for this repository. It is assigned once in the constructor.
    /// </summary>
    private readonly IDbGenericCommands _dbGenericCommands;
    private const string tableName = "land_other_improvements";
    private const string viewTableName = "view_land_other_improvements";

    public LandOtherImprovementsRepository(IDbGenericCommands dbGenericCommand)
    {
        _dbGenericCommands = dbGenericCommand;
    }

    public int CountRecords()
    {
        throw new NotSupportedException();
    }

    public bool Delete(List<LandOtherImprovementsModel> entityList)
    {
        throw new NotSupportedException();
    }

    public Dictionary<string, string> GetRecordByID(int Id)
    {
        throw new NotSupportedException();
    }

    public DataTable GetRecords()
    {
        throw new NotSupportedException();
    }

    public DataTable GetRecordsBySearch(string searchText)
    {
        throw new NotSupportedException();
    }

    public bool IdExist(int id)
    {
        throw new NotSupportedException();
    }

    public bool Insert(LandOtherImprovementsModel entity)
    {
        // LandProperties, TypesOfTree and PropertyClass must be set. A null one throws
        // NullReferenceException while this array is built, before any SQL runs. The tree and
        // class ids are declared as DbType.SByte, a signed 8-bit type.
        object[][] parameters =
        {
            new object[] { "@land_properties_id", DbType.Int32, entity.LandProperties!.Id! },
            new object[] { "@types_of_tree_id", DbType.SByte, entity.TypesOfTree!.Id! },
            new object[] { "@property_class_id", DbType.SByte, entity.PropertyClass!.Id },
            new object[] { "@total_number", DbType.Decimal, entity.TotalNumber! },
            new object[] { "@unit_value", DbType.Decimal,  entity.UnitValue! },
            new object[] { "@market_value", DbType.Decimal,  entity.MarketValue! },
            new object[] { "@non_baring", DbType.Boolean, entity.NonBaring! }
        };

        string query = "INSERT INTO land_other_improvements (land_properties_id, types_of_tree_id, property_class_id, total_number, unit_value, market_value, non_baring) " +
            "VALUES (@land_properties_id, @types_of_tree_id, @property_class_id, @total_number, @unit_value, @market_value, @non_baring)";

        // Returns whatever ExecuteNonQuery reports for the single-row insert.
        return _dbGenericCommands.ExecuteNonQuery(query, parameters);
    }

    public bool Update(LandOtherImprovementsModel entity)
    {
        throw new NotSupportedException();
    }

    /// <summary>
    /// Gets record of views land other improvements using land properties id.
    /// </summary>
    /// <param name="landPropertiesID"></param>
    /// <returns>DataTable</returns>
    public DataTable GetRecordsByLandPropertiesID(int landPropertiesID)
    {
        object[][] parameters =
        {
            new object[] { "@land_properties_id", DbType.Int32, landPropertiesID },
        };
        // Reads the view rather than the table, so callers get the view's display columns for each
        // improvement row.
        string query = "SELECT * FROM view_land_other_improvements WHERE land_properties_id = @land_properties_id";
        return _dbGenericCommands.FillWithParameters(query, new DataTable(), parameters);
    }

    /// <summary>
    /// Delete other improvements records by land properties id.
    /// </summary>
    /// <param name="landPropertiesID"></param>
    public bool DeleteByLandPropertiesID(int landPropertiesID)
    {
        object[][] parameters =
        {
            new object[] { "@land_properties_id", DbType.Int32, landPropertiesID },
        };
        // Deletes from the table that Insert writes to, removing every improvement row of the
        // property in one statement. When no rows match, this code does not treat it as an error.
        string query = "DELETE FROM land_other_improvements WHERE land_properties_id = @land_properties_id";
        return _dbGenericCommands.ExecuteNonQuery(query, parameters);
    }
}
