/*
 * Maintains the land_assessment_level table, which maps an actual use code to an assessment level
 * percentage for a GR year. Listing and search join actual_use_codes to show the use name and
 * render the stored fraction as whole-percent text. The lookups return a small dictionary of
 * column values keyed by column name. Bulk deletion runs inside a TransactionScope so that the
 * per-row deletes are committed together.
 */
using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;
using System.Data;
using System.Transactions;

namespace RPMS.Data;

/// <summary>
/// Implementation of <see cref="ILandAssessmentLevel"/>
/// </summary>
public class LandAssessmentLevelRepository : ILandAssessmentLevel
{
    private readonly IDbGenericCommands _dbGenericCommands;
    private const string tableName = "land_assessment_level";

    public LandAssessmentLevelRepository(IDbGenericCommands dbGenericCommands)
    {
        _dbGenericCommands = dbGenericCommands;
    }

    public int CountRecords()
    {
        throw new NotSupportedException();
    }

    /// <summary>
    /// For Deletion of land assessment level records using list.
    /// </summary>
    /// <param name="entityList"></param>
    public bool Delete(List<LandAssesmentLevelModel> entityList)
    {
        try
        {
            // The deletes commit only when Complete is reached. If any row throws, the scope is
            // left without Complete, so connections enlisted in the ambient transaction roll back
            // the earlier deletes in the batch.
            using (var tr = new TransactionScope())
            {
                foreach (var entity in entityList)
                {
                    object[][] parameters =
                    {
                            new object[] { "@id", DbType.Int32, entity.Id! },
                        };
                    string stringCommand = "DELETE FROM land_assessment_level WHERE id = @id";
                    _dbGenericCommands.ExecuteNonQuery(stringCommand, parameters);
                }
                // Returns true no matter how many rows each delete affected. An empty list still
                // completes and returns true.
                tr.Complete();
                return true;
            }

        }
        catch (Exception)
        {
            throw;
        }
    }

    public Dictionary<string, string> GetRecordByID(int Id)
    {
        Dictionary<string, string> attributes = new();
        try
        {
            object[][] parameters =
            {
                        new object[] { "@id", DbType.Int32, Id },
                    };
            // The columns are read by position below, so the order of this select list matters.
            // The id column is selected but is not copied into the result.
            string stringCommand = "SELECT id, actual_use_codes_id, assessment_level_percentage FROM land_assessment_level WHERE id = @id";
            using (DataTable tbl = _dbGenericCommands.ExecuteReader(stringCommand, parameters))
            {
                // When no row matches, the result is an empty dictionary rather than null or an
                // exception.
                if (tbl.Rows.Count < 1)
                {
                    return attributes;
                }
                attributes.Add("actual_use_codes_id", tbl.Rows[0][1].ToString()!);
                attributes.Add("assessment_level_percentage", tbl.Rows[0][2].ToString()!);
            }
        }
        catch (Exception)
        {

            throw;
        }

        return attributes;
    }

    public DataTable GetRecords()
    {
        try
        {
            // The percentage is stored as a fraction and shown truncated. For example, 0.35
            // becomes "35%" and 0.125 becomes FLOOR(12.5), which shows as "12%".
            string stringCommand = "SELECT lal.id, auc.actual_use, " +
                "CONCAT(FLOOR(lal.assessment_level_percentage * 100), '%') " +
                "FROM land_assessment_level AS lal " +
                "INNER JOIN actual_use_codes AS auc " +
                    "on auc.id = lal.actual_use_codes_id";
            return _dbGenericCommands.Fill(stringCommand, new DataTable());
        }
        catch (Exception)
        {

            throw;
        }
    }

    public DataTable GetRecordsBySearch(string searchText)
    {
        try
        {
            // Wrapping the text in % makes this a substring match. An empty search text becomes
            // "%%", which matches every non-null actual_use.
            object[][] parameters =
            {
                new object[] { "@search_text", DbType.String, $"%{searchText}%" },
            };
            string stringCommand = "SELECT lal.id, auc.actual_use, " +
                "CONCAT(FLOOR(lal.assessment_level_percentage * 100), '%') " +
                "FROM land_assessment_level AS lal " +
                "INNER JOIN actual_use_codes AS auc " +
                    "on auc.id = lal.actual_use_codes_id " +
                        " WHERE auc.actual_use LIKE @search_text";
            return _dbGenericCommands.FillWithParameters(stringCommand, new DataTable(), parameters);
        }
        catch (Exception)
        {

            throw;
        }
    }

    public bool IdExist(int id)
    {
        throw new NotSupportedException();
    }

    public bool Insert(LandAssesmentLevelModel entity)
    {
        try
        {
            // ActualUseCode must be non-null. The percentage and the GR year are passed as
            // DbType.String, so converting them to the column types is left to the database.
            object[][] parameters =
                {
                        new object[] { "@actual_use_codes_id", DbType.Byte, entity.ActualUseCode!.Id},
                        new object[] { "@assessment_level_percentage", DbType.String, entity.AssessementmentLevelPercentage! },
                        new object[] { "@gryear", DbType.String, entity.GrYear!}
                    };
            string stringCommand = "INSERT INTO " +
                "land_assessment_level" +
                " (actual_use_codes_id, assessment_level_percentage, gr_year) " +
                "VALUES (@actual_use_codes_id, @assessment_level_percentage, @gryear)";
            return _dbGenericCommands.ExecuteNonQuery(stringCommand, parameters);
        }
        catch (Exception)
        {

            throw;
        }
    }

    /// <summary>
    /// For update land assessment level.
    /// </summary>
    /// <param name="entity"></param>
    public bool Update(LandAssesmentLevelModel entity)
    {
        try
        {
            object[][] parameters =
                {
                        new object[] { "@id", DbType.Byte, entity.Id},
                        new object[] { "@actual_use_codes_id", DbType.String, entity.ActualUseCode!.Id},
                        new object[] { "@assessment_level_percentage", DbType.String, entity.AssessementmentLevelPercentage! }
                    };
            // Only the actual use and the percentage change. The row's gr_year stays as stored.
            string stringCommand = "UPDATE land_assessment_level " +
                "SET actual_use_codes_id=@actual_use_codes_id, assessment_level_percentage = @assessment_level_percentage " +
                "WHERE id = @id";
            return _dbGenericCommands.ExecuteNonQuery(stringCommand, parameters);
        }
        catch (Exception)
        {

            throw;
        }
    }

    /// <summary>
    /// Get record by Actual use ID and GR Year.
    /// </summary>
    /// <param name="actualUseID"></param>
    /// <param name="grYear"></param>
    public Dictionary<string, string> GetRecordByActualUseID(int actualUseID, int grYear)
    {
        Dictionary<string, string> attributes = new();
        object[][] parameters =
            {
                        new object[] { "@actual_use_codes_id", DbType.Int32, actualUseID },
                        new object[] { "@gr_year", DbType.Int32, grYear }
                    };
        string query = "SELECT id, assessment_level_percentage FROM land_assessment_level WHERE actual_use_codes_id = @actual_use_codes_id AND gr_year = @gr_year";
        using (DataTable tbl = _dbGenericCommands.ExecuteReader(query, parameters))
        {
            // When the actual use and year do not match a row, the result is an empty dictionary.
            if (tbl.Rows.Count < 1)
            {
                return attributes;
            }
            // At most one row may match per actual use and GR year. A second row would repeat the
            // "id" key, and Dictionary.Add would throw ArgumentException.
            foreach (DataRow row in tbl.Rows)
            {
                attributes.Add("id", row["id"].ToString()!);
                attributes.Add("assessment_level_percentage", row["assessment_level_percentage"].ToString()!);
            }
            return attributes;
        }
    }
}
