/*
 * Manages barangay rows in the barangays table and reads them through view_barangays, which adds
 * municipality and province fields to each barangay. It depends on the concrete
 * MySqlGenericCommands. Each method concatenates the table name into its SQL and passes values as
 * name/DbType/value triples. Existence checks, with and without an excluded id, support duplicate
 * validation of code and name. Insert sets the parent municipality, while Update changes only
 * code, name and is_poblacion.
 */
using MySql.Data.MySqlClient;
using RPMS.Domain.Models;
using RPMS.Domain.Interfaces;
using System.Collections.Generic;
using System.Data;
using System;
using System.Transactions;

namespace RPMS.Data
{
    public class BarangayRepository : IBarangay
    {
        /// <summary>
        /// The only database access the class uses; it is assigned once in the constructor.
        /// </summary>
        private MySqlGenericCommands mySqlGenericCommands;
        private readonly string tableName = "barangays";
        /// <summary>
        /// Queried only by GetRecordsPerMunicipalityName, which filters on the view's
        /// municipality_name column.
        /// </summary>
        private readonly string viewTableName = "view_barangays";

        public BarangayRepository(MySqlGenericCommands mySqlGenericCommands)
        {
            this.mySqlGenericCommands = mySqlGenericCommands;
        }

        /// <summary>
        /// True when some barangay already has this code; any non-empty scalar counts as a match.
        /// </summary>
        public bool CodeExist(string code)
        {
            object[][] parameters = { new object[] { "@code", DbType.String, code } };
            string sql = $"SELECT code FROM " + tableName + " WHERE code = @code";

            if (!string.IsNullOrEmpty(mySqlGenericCommands.ExecuteScalar(sql, parameters)))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Code check for edits that ignores the row with this id: a barangay keeping its own code
        /// gets false, while a code held by another row gets true.
        /// </summary>
        public bool CodeExist(string code, int id)
        {
            object[][] parameters = { new object[] { "@id", DbType.Int16, id }, new object[] { "@code", DbType.String, code } };
            string sql = $"SELECT code FROM " + tableName + " WHERE id <> @id AND code = @code";

            if (!string.IsNullOrEmpty(mySqlGenericCommands.ExecuteScalar(sql, parameters)))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Counts rows with a non-null id and parses the scalar text with int.Parse, so 12 rows
        /// return 12. A null or empty scalar gives 0.
        /// </summary>
        public int CountRecords()
        {
            string sql = $"SELECT COUNT(id) FROM " + tableName;
            string result = mySqlGenericCommands.ExecuteScalar(sql);
            if (!string.IsNullOrEmpty(result))
                return int.Parse(result);

            return 0;
        }

        /// <summary>
        /// Deletes each barangay by Id inside one TransactionScope. Any exception propagates, the
        /// scope is disposed without Complete, and the ambient transaction aborts. Returns true
        /// after any list, including an empty one.
        /// </summary>
        public bool Delete(List<BarangayModel> entityList)
        {
            using (var scope = new TransactionScope())
            {
                foreach (var entity in entityList)
                {
                    object[][] parameters = { new object[] { "@id", DbType.Int16, entity.Id } };
                    string sql = $"DELETE FROM " + tableName + " WHERE id = @id";
                    mySqlGenericCommands.ExecuteNonQuery(sql, parameters);
                }

                scope.Complete();
            }

            return true;
        }

        /// <summary>
        /// Reads code, name and is_poblacion by column name for the given id; an empty dictionary
        /// means no row matched, and only the first row is read.
        /// </summary>
        public Dictionary<string, string> GetRecordByID(int Id)
        {
            Dictionary<string, string> row = new();
            object[][] paramenters = { new object[] { "@id", DbType.Int32, Id } };
            string query = "SELECT code, name, is_poblacion FROM " + tableName + " WHERE id = @id";

            using (var dtForm = mySqlGenericCommands.ExecuteReader(query, paramenters))
            {
                if (dtForm.Rows.Count < 1)
                    return row;

                row.Add("code", dtForm.Rows[0]["code"].ToString());
                row.Add("name", dtForm.Rows[0]["name"].ToString());
                row.Add("is_poblacion", dtForm.Rows[0]["is_poblacion"].ToString());
            }
            return row;
        }

        /// <summary>
        /// All barangays with id, code and name, in no set order.
        /// </summary>
        public DataTable GetRecords()
        {
            string selectCommand = $"SELECT id, code, name FROM " + tableName;
            DataTable dt = new DataTable();
            return mySqlGenericCommands.Fill(selectCommand, dt);
        }

        /// <summary>
        /// Matches searchText as a substring of either name or code, with results sorted by code; a
        /// null or empty text yields "%%" and returns every row whose name or code is non-null.
        /// </summary>
        public DataTable GetRecordsBySearch(string searchText)
        {
            object[][] parameters = { new object[] { "@searchText", DbType.String, "%" + searchText + "%" } };
            string query = "SELECT id, code, name, is_poblacion FROM " + tableName + " WHERE name LIKE @searchText OR code LIKE @searchText  ORDER BY code ASC";
            DataTable dt = new DataTable();

            return mySqlGenericCommands.FillWithParameters(query, dt, parameters);
        }

        /// <summary>
        /// Lists the barangays of one municipality, matched by exact municipality_name in the view
        /// and sorted by code, each with its municipality and province details.
        /// </summary>
        public DataTable GetRecordsPerMunicipalityName(string municipalityName)
        {
            object[][] parameters = { new object[] { "@municipality_name", DbType.String, municipalityName } };
            string query = $"SELECT id, municipalities_id, code, name, is_poblacion, municipality_code, province_code, province_name FROM {viewTableName} WHERE municipality_name = @municipality_name ORDER BY code";
            DataTable dt = new DataTable();

            return mySqlGenericCommands.FillWithParameters(query, dt, parameters);
        }

        public bool IdExist(int id)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Inserts a barangay under entity.MunicipalityId; the bool comes from ExecuteNonQuery.
        /// </summary>
        public bool Insert(BarangayModel entity)
        {
            object[][] parameters = {
                  new object[] { "@municipalities_id", DbType.Int32, entity.MunicipalityId },
                  new object[] { "@code", DbType.String, entity.Code },
                  new object[] { "@name", DbType.String, entity.Name },
                  new object[] { "@is_poblacion", DbType.SByte, entity.IsPoblacion },
              };

            string sql = $"INSERT INTO " + tableName + " (municipalities_id, code, name, is_poblacion) VALUES (@municipalities_id, @code, @name, @is_poblacion)";

            return mySqlGenericCommands.ExecuteNonQuery(sql, parameters);
        }

        /// <summary>
        /// True when some barangay already has exactly this name.
        /// </summary>
        public bool NameExist(string name)
        {
            object[][] parameters = { new object[] { "@name", DbType.String, name } };
            string sql = $"SELECT name FROM " + tableName + " WHERE name=@name";

            if (!string.IsNullOrEmpty(mySqlGenericCommands.ExecuteScalar(sql, parameters)))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Name check for edits that skips the row with this id, like the two-argument CodeExist.
        /// </summary>
        public bool NameExist(string name, int id)
        {
            object[][] parameters = { new object[] { "@id", DbType.String, id }, new object[] { "@name", DbType.String, name } };
            string sql = $"SELECT name FROM " + tableName + " WHERE id <> @id AND name = @name";

            if (!string.IsNullOrEmpty(mySqlGenericCommands.ExecuteScalar(sql, parameters)))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Changes code, name and is_poblacion of the row with entity.Id. municipalities_id is left
        /// untouched, so this method cannot move a barangay to another municipality.
        /// </summary>
        public bool Update(BarangayModel entity)
        {
            object[][] paramenters = {
                new object[] { "@id", DbType.Int32, entity.Id },
                new object[] { "@code", DbType.String, entity.Code },
                new object[] { "@name", DbType.String, entity.Name },
                new object[] { "@isPoblacion", DbType.Int32, entity.IsPoblacion },
            };

            string sql = $"UPDATE " + tableName + " SET code = @code, name=@name, is_poblacion=@isPoblacion WHERE id = @id";

            return mySqlGenericCommands.ExecuteNonQuery(sql, paramenters);
        }
    }
}
