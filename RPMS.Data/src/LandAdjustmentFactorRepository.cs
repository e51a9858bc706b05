/*
 * Stores and reads the adjustment rows that belong to one land property in the
 * land_adjustment_factor table, and hands every statement to the injected IDbGenericCommands with
 * named, typed parameters. Rows are inserted one at a time, then read, summed or deleted as a
 * group by land_properties_id. The generic members of the interface that are not tied to a land
 * property throw NotSupportedException.
 */
using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;
using System.Data;

namespace RPMS.Data;

/// <summary>
/// Implementation of <see cref="ILandAdjustmentFactor"/>.
/// </summary>
internal class LandAdjustmentFactorRepository : ILandAdjustmentFactor
{
    /// <summary>
    /// Runs all SQL for this repository. It is set once in the constructor and never replaced.
    /// </summary>
    private readonly IDbGenericCommands _dbGenericCommands;
    private const string tableName = "land_adjustment_factor";

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="dbGenericCommand">DbGenericCommands.</param>
    public LandAdjustmentFactorRepository(IDbGenericCommands dbGenericCommand)
    {
        _dbGenericCommands = dbGenericCommand;
    }

    /// <summary>
    /// Not supported here. Callers must use the members keyed by land_properties_id.
    /// </summary>
    public int CountRecords()
    {
        throw new NotSupportedException();
    }

    public bool Delete(List<LandAdjustmentFactorModel> entityList)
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

    public bool Insert(LandAdjustmentFactorModel entity)
    {
        try
        {

            // Each entry is a parameter name, a DbType and a value. The null-forgiving operators
            // only silence compiler warnings, so a null LandProperties throws
            // NullReferenceException here, before any SQL runs.
            object[][] parameters = {
                new object[]{ "@land_properties_id", DbType.Int32, entity.LandProperties!.Id },
                new object[] { "@base_market_value", DbType.Decimal, entity.BaseMarketValue! },
                new object[] { "@adjustment_factor", DbType.String, entity.AdjustmentFactor! },
                new object[] { "@percentage", DbType.Decimal, entity.Percentage! },
                new object[] { "@area", DbType.Decimal, entity.Area! },
                new object[] { "@value_adjustment", DbType.Decimal, entity.ValueAdjustment! },
                new object[] { "@market_value", DbType.Decimal, entity.MarketValue! },
                new object[] { "@is_agricultural", DbType.Boolean, entity.IsAgricultural! },
            };
            string stringCommand = "INSERT INTO land_adjustment_factor (land_properties_id, base_market_value, adjustment_factor, percentage, area, value_adjustment, market_value, is_agricultural) VALUES (@land_properties_id, @base_market_value, @adjustment_factor, @percentage, @area, @value_adjustment, @market_value, @is_agricultural)";
            // The boolean comes straight from ExecuteNonQuery, so its meaning depends on that
            // wrapper.
            return _dbGenericCommands.ExecuteNonQuery(stringCommand, parameters);
        }
        catch (Exception)
        {
            throw;
        }
    }

    public bool Update(LandAdjustmentFactorModel entity)
    {
        throw new NotSupportedException();
    }

    public DataTable GetRecordsByLandPropertiesID(int landPropertiesID)
    {
        try
        {

            object[][] parameters = {
                new object[]{ "@land_properties_id", DbType.Int32, landPropertiesID },
            };
            // Reads the table itself rather than a view, so the columns come back under their
            // stored names.
            string stringCommand = "SELECT * FROM land_adjustment_factor WHERE land_properties_id = @land_properties_id";
            return _dbGenericCommands.FillWithParameters(stringCommand, new DataTable(), parameters);
        }
        catch (Exception)
        {

            throw;
        }
    }

    public bool DeleteByLandPropertiesID(int landPropertiesID)
    {
        try
        {

            object[][] parameters = {
                new object[]{ "@land_properties_id", DbType.Int32, landPropertiesID },
            };
            // Removes every adjustment row of the property in one statement. When no rows match,
            // this code does not treat it as an error.
            string stringCommand = "DELETE FROM land_adjustment_factor WHERE land_properties_id = @land_properties_id";
            return _dbGenericCommands.ExecuteNonQuery(stringCommand, parameters);
        }
        catch (Exception)
        {

            throw;
        }
    }

    /// <summary>
    /// Sum of the adjustment percentages of a land property.
    /// </summary>
    /// <param name="landPropertiesID"></param>
    public decimal SumTotalPercentage(int landPropertiesID)
    {
        try
        {
            object[][] parameters = {
                new object[]{ "@land_properties_id", DbType.Int32, landPropertiesID },
            };
            // SUM over no matching rows yields SQL NULL. Example: stored percentages of 0.10 and
            // 0.05 give 0.15.
            string stringCommand = "SELECT SUM(percentage) FROM land_adjustment_factor WHERE land_properties_id = @land_properties_id";
            string? value = _dbGenericCommands.ExecuteScalar(stringCommand, parameters);
            // A null or empty scalar falls through to the final return of 0, so a property with no
            // adjustments sums to 0 instead of failing. Convert.ToDecimal parses the text using
            // the current culture.
            if (!string.IsNullOrEmpty(value))
            {
                return Convert.ToDecimal(value);
            }
        }
        catch (Exception)
        {

            throw;
        }
        return 0;
    }
}
