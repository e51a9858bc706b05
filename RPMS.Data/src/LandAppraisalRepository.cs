/*
 * Writes land appraisal rows for a land property and answers area and unit value questions about
 * them. Insert and delete act on the land_appraisal table. Listing reads the view_land_appraisal
 * view, which also supplies columns such as actual_use_name and classification_codes_id that the
 * filters use. Three of the area queries join view_land_properties so that only properties that
 * are neither cancelled nor pending count, and each scalar query turns a null or empty result into
 * 0. Generic interface members not tied to a land property throw NotSupportedException.
 */
using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;
using System;
using System.Collections.Generic;
using System.Data;

namespace RPMS.Data;

/// <summary>
/// Implementation of <see cref="ILandAppraisal"/>
/// </summary>
public class LandAppraisalRepository : ILandAppraisal
{
    private readonly IDbGenericCommands _dbGenericCommands;
    private const string tblLandAppraisal = "land_appraisal";
    private const string viewTableName = "view_land_appraisal";
    private const string viewLandProperties = "view_land_properties";

    public LandAppraisalRepository(IDbGenericCommands dbGenericCommand)
    {
        _dbGenericCommands = dbGenericCommand;
    }

    public int CountRecords()
    {
        throw new NotSupportedException();
    }

    public bool Delete(List<LandAppraisalModel> entityList)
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

    public bool Insert(LandAppraisalModel entity)
    {
        // LandProperties, ActualUse, ClassificationCode and PropertyClass must be non-null, or a
        // NullReferenceException is thrown while this array is built. The lookup ids are declared
        // as DbType.SByte, a signed 8-bit type, while the property id is Int32.
        object[][] parameters =
        {
            new object[] { "@land_properties_id", DbType.Int32, entity.LandProperties!.Id },
            new object[] { "@actual_use_codes_id", DbType.SByte, entity.ActualUse!.Id},
            new object[] { "@classification_codes_id", DbType.SByte, entity.ClassificationCode!.Id },
            new object[] { "@property_class_id", DbType.SByte, entity.PropertyClass!.Id },
            new object[] { "@types_of_land_id", DbType.SByte, entity.TypesOfLandID },
            new object[] { "@is_poblacion", DbType.Boolean, entity.IsPoblacion },
            new object[] { "@area", DbType.Decimal, entity.Area! },
            new object[] { "@unit_value", DbType.Decimal, entity.UnitValue! },
            new object[] { "@market_value", DbType.Decimal, entity.MarketValue! }
        };

        string query = "INSERT INTO land_appraisal (land_properties_id, actual_use_codes_id, classification_codes_id, property_class_id, types_of_land_id, is_poblacion, area, unit_value, market_value) " +
            "VALUES (@land_properties_id, @actual_use_codes_id, @classification_codes_id, @property_class_id, @types_of_land_id, @is_poblacion, @area, @unit_value, @market_value)";

        // Returns the wrapper's result directly. There is no try/catch, so database exceptions
        // reach the caller as they are.
        return _dbGenericCommands.ExecuteNonQuery(query, parameters);
    }

    public bool Update(LandAppraisalModel entity)
    {
        throw new NotSupportedException();
    }

    /// <summary>
    /// For retreving of records by land properties ID.
    /// </summary>
    /// <param name="landPropertiesID"></param>
    /// <returns>DataTable</returns>
    public DataTable GetRecordsByLandPropertiesID(int landPropertiesID)
    {
        try
        {
            object[][] parameters =
            {
                new object[] { "@land_properties_id", DbType.Int32, landPropertiesID },
            };
            // Reads the view rather than the table, so the returned DataTable has the view's
            // columns for display.
            string query = "SELECT * FROM view_land_appraisal WHERE land_properties_id = @land_properties_id";
            return _dbGenericCommands.FillWithParameters(query, new DataTable(), parameters);
        }
        catch (Exception)
        {

            throw;
        }
    }
    /// <summary>
    /// Deleting of records based on the land properties id.
    /// </summary>
    /// <param name="landPropertiesID"></param>
    public bool DeleteByLandPropertiesID(int landPropertiesID)
    {
        try
        {
            object[][] parameters =
            {
                new object[] { "@land_properties_id", DbType.Int32, landPropertiesID },
            };
            // Deletes from the same table that Insert writes to, removing all appraisal rows of
            // the property at once.
            string query = "DELETE FROM land_appraisal WHERE land_properties_id = @land_properties_id";
            return _dbGenericCommands.ExecuteNonQuery(query, parameters);
        }
        catch (Exception)
        {

            throw;
        }
    }

    /// <summary>
    /// For sum of land areas in tax declaration using land properties id.
    /// </summary>
    /// <param name="landPropertiesId"></param>
    public decimal SumLandAreaPerLandPropertiesId(int landPropertiesId)
    {
        try
        {
            object[][] parameters =
            {
                new object[] { "@land_properties_id", DbType.Int32, landPropertiesId }
            };
            // Rows count only when the joined property has is_cancelled = 0 and is_pending = 0. A
            // cancelled or pending property therefore sums to NULL, and this method returns 0.
            // Example: active rows of 120.5 and 79.5 give 200.
            string query = "SELECT SUM(a.area) FROM land_appraisal a " +
                "INNER JOIN view_land_properties b " +
                "ON a.land_properties_id = b.land_properties_id " +
                "WHERE b.is_cancelled = 0 " +
                "AND b.is_pending = 0 " +
                "AND a.land_properties_id = @land_properties_id";
            string? value = _dbGenericCommands.ExecuteScalar(query, parameters);
            if (!string.IsNullOrEmpty(value))
            {
                return decimal.Parse(value);
            }
        }
        catch (Exception)
        {
            throw;
        }
        return 0;
    }

    public decimal GetLandAreaPerLandPropertiesId(int landPropertiesId)
    {
        try
        {
            object[][] parameters =
            {
                new object[] { "@land_properties_id", DbType.Int32, landPropertiesId }
            };
            // This query uses the same filter as the sum but does not aggregate. When several
            // appraisal rows match, the value depends on which row the scalar call reports, so
            // SumLandAreaPerLandPropertiesId is the method that gives a total.
            string query = "SELECT a.area FROM land_appraisal a " +
                "INNER JOIN view_land_properties b " +
                "ON a.land_properties_id = b.land_properties_id " +
                "WHERE b.is_cancelled = 0 " +
                "AND b.is_pending = 0 " +
                "AND a.land_properties_id = @land_properties_id";
            string? value = _dbGenericCommands.ExecuteScalar(query, parameters);
            if (!string.IsNullOrEmpty(value))
            {
                return decimal.Parse(value);
            }
        }
        catch (Exception)
        {
            throw;
        }
        return 0;
    }

    /// <summary>
    /// For sum of land areas using GR Year.
    /// </summary>
    /// <param name="grYear"></param>
    public decimal SumLandArea(short grYear)
    {
        // grYear is sent as Int16 and compared with the gryear column of the view.
        object[][] parameters =
        {
            new object[] { "@gryear", DbType.Int16, grYear },
        };

        // Totals the area of every active land property (not cancelled, not pending) in one GR
        // year, not just a single property.
        string query = "SELECT SUM(a.area) FROM land_appraisal a " +
                "INNER JOIN view_land_properties b " +
                "ON a.land_properties_id = b.land_properties_id " +
                "WHERE b.is_cancelled = 0 " +
                "AND b.is_pending = 0 " +
                "AND b.gryear = @gryear";

        string? value = _dbGenericCommands.ExecuteScalar(query, parameters);
        if (!string.IsNullOrEmpty(value))
        {
            return decimal.Parse(value);
        }

        return 0;
    }

    /// <summary>
    /// Used for Land Property report.
    /// </summary>
    /// <param name="landPropertiesId"></param>
    /// <returns>decimal</returns>
    public decimal GetMaximumUnitValueUrbanLand(int landPropertiesId)
    {
        try
        {
            object[][] parameters =
            {
                new object[] { "@land_properties_id", DbType.Int32, landPropertiesId }
            };
            // Only rows whose actual_use_name is Residential, Commercial or Industrial are
            // considered. Example: Residential 500, Agricultural 900 and Commercial 700 give 700.
            // A property with none of these uses gives 0.
            string query = "SELECT MAX(unit_value) FROM view_land_appraisal WHERE land_properties_id = @land_properties_id AND (actual_use_name = 'Residential' OR actual_use_name = 'Commercial' OR actual_use_name = 'Industrial')";
            string? value = _dbGenericCommands.ExecuteScalar(query, parameters);
            if (!string.IsNullOrEmpty(value))
            {
                return decimal.Parse(value);
            }
        }
        catch (Exception)
        {
            throw;
        }
        return 0;
    }

    /// <summary>
    /// For retrieving the sum of the land area by tax declartaion and classification code.
    /// </summary>
    /// <param name="landPropertiesId"></param>
    /// <param name="classificationCodeID"></param>
    public decimal LandAreaPerLandPropertiesIdAndClassCode(int landPropertiesId, int classificationCodeID)
    {
        object[][] parameters =
        {
            new object[] { "@land_properties_id", DbType.Int32, landPropertiesId  },
            new object[] { "@classification_codes_id", DbType.Int32, classificationCodeID },
        };

        // Unlike the other area totals, this reads the view without the cancelled and pending
        // filter. COALESCE makes an empty match yield 0 instead of NULL.
        string query = "SELECT COALESCE(SUM(area),0) AS area FROM view_land_appraisal WHERE land_properties_id = @land_properties_id AND classification_codes_id = @classification_codes_id";

        // Convert.ToDecimal parses the returned string and gives 0 for a null string.
        return Convert.ToDecimal(_dbGenericCommands.ExecuteScalar(query, parameters));
    }
}
