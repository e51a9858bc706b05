/*
 * Reads and writes rows of the actual_use_codes table through the injected IDbGenericCommands.
 * Each statement is SQL text, and values are bound as name/DbType/value triples. Existence checks
 * count any non-empty scalar as a match. Single-record reads return a string dictionary that is
 * empty when nothing matches, lists come back as a DataTable, and Delete groups its per-row
 * statements in one TransactionScope. The two-argument existence checks skip one id, so a record
 * being edited is not counted as a duplicate of itself.
 */
using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;
using System.Collections.Generic;
using System.Data;

namespace RPMS.Data;

internal class ActualUseRepository : IActualUse
{
    /// <summary>
    /// Runs every statement; each parameter handed to it is an object array of parameter name,
    /// DbType and value.
    /// </summary>
    private readonly IDbGenericCommands _dbGenericCommands;
    /// <summary>
    /// Only Insert builds its SQL from this constant; the other statements name the table
    /// literally, so a rename must touch both.
    /// </summary>
    private const string tableName = "actual_use_codes";

    public ActualUseRepository(IDbGenericCommands dbGenericCommand)
    {
        this._dbGenericCommands = dbGenericCommand;
    }

    /// <summary>
    /// Returns true when some row already holds this code. ExecuteScalar yields the first column of
    /// the first match as a string, and any non-empty result counts as found; a null or empty
    /// result gives false.
    /// </summary>
    public bool CodeExist(string code)
    {
        try
        {
            object[][] parameters = { new object[] { "@code", DbType.String, code } };
            string sql = $"SELECT code FROM actual_use_codes WHERE code = @code";

            if (!string.IsNullOrEmpty(_dbGenericCommands.ExecuteScalar(sql, parameters)))
            {
                return true;
            }
        }
        catch
        {
            throw;
        }

        return false;
    }

    /// <summary>
    /// Same check, but the row with this id is ignored. If id 5 already holds code "01",
    /// CodeExist("01", 5) is false; it is true when another row, such as id 7, holds "01".
    /// </summary>
    public bool CodeExist(string code, int id)
    {
        try
        {
            object[][] parameters = { new object[] { "@id", DbType.Int16, id }, new object[] { "@code", DbType.String, code } };
            string sql = $"SELECT code FROM actual_use_codes WHERE id <> @id AND code = @code";

            if (!string.IsNullOrEmpty(_dbGenericCommands.ExecuteScalar(sql, parameters)))
            {
                return true;
            }
        }
        catch
        {
            throw;
        }

        return false;
    }

    public int CountRecords()
    {
        throw new System.NotImplementedException();
    }

    /// <summary>
    /// Deletes each entity's row by Id inside one TransactionScope. Complete is reached only after
    /// every delete has run; an exception skips it, and disposing the scope aborts the ambient
    /// transaction for connections enlisted in it. An empty list runs nothing and still returns
    /// true, and true does not reflect how many rows were removed.
    /// </summary>
    public bool Delete(List<ActualUseModel> entityList)
    {
        try
        {
            using (var scope = new System.Transactions.TransactionScope())
            {
                foreach (var entity in entityList)
                {
                    object[][] parameters = { new object[] { "@id", DbType.Int16, entity.Id } };
                    string sql = $"DELETE FROM actual_use_codes WHERE id = @id";

                    _dbGenericCommands.ExecuteNonQuery(sql, parameters);
                }

                scope.Complete();
            }
        }
        catch
        {
            throw;
        }

        return true;
    }

    /// <summary>
    /// Fetches the row with this id and copies its three columns into the dictionary by position,
    /// so the keys must follow the SELECT order. Only the first row is read, and with no row the
    /// dictionary comes back empty rather than null.
    /// </summary>
    public Dictionary<string, string> GetRecordByID(int Id)
    {
        Dictionary<string, string> row = new Dictionary<string, string>();
        try
        {
            object[][] parameters = { new object[] { "@id", DbType.Int32, Id } };
            string query = "SELECT code, actual_use, is_government FROM actual_use_codes WHERE id = @id";

            using (var dtForm = _dbGenericCommands.ExecuteReader(query, parameters))
            {
                if (dtForm.Rows.Count < 1)
                    return row;

                row.Add("code", dtForm.Rows[0][0].ToString());
                row.Add("actual_use", dtForm.Rows[0][1].ToString());
                row.Add("is_government", dtForm.Rows[0][2].ToString());
            }
        }
        catch
        {
            throw;
        }

        return row;
    }

    /// <summary>
    /// Returns id, code and actual_use for every row, sorted by actual_use.
    /// </summary>
    public DataTable GetRecords()
    {
        try
        {
            string selectCommand = $"SELECT id, code, actual_use FROM actual_use_codes ORDER BY actual_use";
            DataTable dt = new DataTable();
            return _dbGenericCommands.Fill(selectCommand, dt);
        }
        catch
        {
            throw;
        }
    }

    /// <summary>
    /// Substring search on actual_use: the text is wrapped in % wildcards, so "es" matches any name
    /// containing it. A null or empty searchText becomes "%%" and matches every row with a non-null
    /// actual_use. All columns are returned, in no set order.
    /// </summary>
    public DataTable GetRecordsBySearch(string searchText)
    {
        try
        {
            object[][] parameters = { new object[] { "@searchText", DbType.String, "%" + searchText + "%" } };
            string query = $"SELECT * FROM actual_use_codes WHERE actual_use LIKE @searchText";
            DataTable dt = new DataTable();

            return _dbGenericCommands.FillWithParameters(query, dt, parameters);
        }
        catch
        {
            throw;
        }
    }

    public bool IdExist(int id)
    {
        throw new System.NotImplementedException();
    }

    /// <summary>
    /// Adds a row from the model's code, actual use and government flag; the bool is passed through
    /// from ExecuteNonQuery.
    /// </summary>
    public bool Insert(ActualUseModel entity)
    {
        try
        {
            object[][] parameters = {
                  new object[] { "@code", DbType.String, entity.Code },
                  new object[] { "@actualUse", DbType.String, entity.ActualUse },
                  new object[] { "@isGovernment", DbType.Int32, entity.IsGovernment },
              };

            string sql = $"INSERT INTO {tableName} (code, actual_use, is_government) VALUES (@code, @actualUse, @isGovernment)";

            return _dbGenericCommands.ExecuteNonQuery(sql, parameters);
        }
        catch
        {
            throw;
        }
    }

    /// <summary>
    /// True when some row's actual_use equals name, compared the way the database compares strings.
    /// </summary>
    public bool NameExist(string name)
    {
        try
        {
            object[][] parameters = { new object[] { "@name", DbType.String, name } };
            string sql = $"SELECT actual_use FROM actual_use_codes WHERE actual_use=@name";

            if (!string.IsNullOrEmpty(_dbGenericCommands.ExecuteScalar(sql, parameters)))
            {
                return true;
            }
        }
        catch
        {
            throw;
        }

        return false;
    }

    /// <summary>
    /// Duplicate-name check for edits that skips the row with this id, mirroring the two-argument
    /// CodeExist.
    /// </summary>
    public bool NameExist(string name, int id)
    {
        try
        {
            object[][] parameters = { new object[] { "@id", DbType.String, id }, new object[] { "@name", DbType.String, name } };
            string sql = $"SELECT actual_use FROM actual_use_codes WHERE id <> @id AND actual_use = @name";

            if (!string.IsNullOrEmpty(_dbGenericCommands.ExecuteScalar(sql, parameters)))
            {
                return true;
            }
        }
        catch
        {
            throw;
        }

        return false;
    }

    /// <summary>
    /// Overwrites code, actual_use and is_government of the row matching entity.Id, so the model
    /// must carry all three current values, not only the changed ones.
    /// </summary>
    public bool Update(ActualUseModel entity)
    {
        try
        {
            object[][] parameters = {
                new object[] { "@id", DbType.Int32, entity.Id },
                new object[] { "@code", DbType.String, entity.Code },
                new object[] { "@actual_use", DbType.String, entity.ActualUse },
                new object[] { "@is_government", DbType.Int32, entity.IsGovernment }
            };

            string sql = $"UPDATE actual_use_codes SET code = @code, actual_use=@actual_use, is_government=@is_government  WHERE id = @id";

            return _dbGenericCommands.ExecuteNonQuery(sql, parameters);
        }
        catch
        {
            throw;
        }
    }

    /// <summary>
    /// Looks a record up by its exact actual_use text and reads columns by name, so the mapping
    /// does not depend on column order. If several rows share the name, only the first returned is
    /// used; no match gives an empty dictionary.
    /// </summary>
    public Dictionary<string, string> GetRecordByName(string actualUseName)
    {
        Dictionary<string, string> row = new Dictionary<string, string>();
        try
        {
            object[][] parameters = { new object[] { "@actual_use", DbType.String, actualUseName } };
            string query = "SELECT id, code, is_government FROM actual_use_codes WHERE actual_use = @actual_use";

            using (var dtForm = _dbGenericCommands.ExecuteReader(query, parameters))
            {
                if (dtForm.Rows.Count < 1)
                    return row;

                row.Add("id", dtForm.Rows[0]["id"].ToString());
                row.Add("code", dtForm.Rows[0]["code"].ToString());
                row.Add("is_government", dtForm.Rows[0]["is_government"].ToString());
            }
        }
        catch
        {
            throw;
        }

        return row;
    }
}
