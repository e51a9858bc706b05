/*
 * Reads and writes urban land market values through a concrete MySqlGenericCommands. Writes target
 * the urban_land_market_values table. Lookups and searches read view_urban_land_market_values,
 * which adds the classification and property_class_name columns used in the searches. GetUnitValue
 * picks one unit value from classification, property class, poblacion flag and revision year. The
 * search methods return DataTables filled through FillWithParameters.
 */
using MySql.Data.MySqlClient;
using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;
using System.Data;
using System.Transactions;

namespace RPMS.Data
{
    class UrbanLandMarketValueRepository : IUrbanLandMarketValue
    {
        #region Constructor

        private MySqlGenericCommands mySqlGenericCommands;
        private readonly string tableName = "urban_land_market_values";
        private readonly string viewTableName = "view_urban_land_market_values";
        public UrbanLandMarketValueRepository(MySqlGenericCommands mySqlGenericCommands)
        {
            this.mySqlGenericCommands = mySqlGenericCommands;
        }

        #endregion

        #region Methods 
        public int CountRecords()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// All deletes run inside one TransactionScope, and the method returns true once Complete
        /// is reached. An exception from any delete disposes the scope without Complete, which
        /// aborts the ambient transaction. An empty list returns true without issuing any query.
        /// </summary>
        public bool Delete(List<UrbanLandMarketValueModel> entityList)
        {
            using var scope = new TransactionScope();

            foreach (var entity in entityList)
            {
                object[][] parameters = {
                        new object[] { "@id", DbType.Int16, entity.Id }
                };

                string query = $"DELETE FROM {tableName} WHERE id = @id";
                mySqlGenericCommands.ExecuteNonQuery(query, parameters);
            }

            scope.Complete();

            return true;

        }

        /// <summary>
        /// Reads columns by position after SELECT *, so the keys depend on the table's column
        /// order. For example, index 4 is taken as unit_value. Reordering the table's columns would
        /// put values under the wrong keys. Returns an empty dictionary when no row has this id.
        /// </summary>
        public Dictionary<string, string> GetRecordByID(int Id)
        {
            var returnDictionary = new Dictionary<string, string>();

            object[][] parameters = {
                    new object[] { "@id", DbType.Int32, Id }
            };
            string query = $"SELECT * FROM {tableName} WHERE id = @id";

            using var dt = mySqlGenericCommands.ExecuteReader(query, parameters);

            if (dt.Rows.Count < 1) return returnDictionary;

            returnDictionary.Add("id", dt.Rows[0][0].ToString());
            returnDictionary.Add("classification_codes_id", dt.Rows[0][1].ToString());
            returnDictionary.Add("property_class_id", dt.Rows[0][2].ToString());
            returnDictionary.Add("municipalities_id", dt.Rows[0][3].ToString());
            returnDictionary.Add("unit_value", dt.Rows[0][4].ToString());
            returnDictionary.Add("is_poblacion", dt.Rows[0][5].ToString());
            returnDictionary.Add("gr_year", dt.Rows[0][6].ToString());

            return returnDictionary;
        }

        public DataTable GetRecords()
        {
            throw new NotImplementedException();
        }

        public DataTable GetRecordsBySearch(string searchText)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Municipality is not part of the filter, only classification, property class, poblacion
        /// flag and year.
        /// </summary>
        public decimal GetUnitValue(UrbanLandMarketValueModel entity)
        {
            object[][] parameters = {
                        new object[] { "@classification_codes_id", DbType.String, entity.ClassificationCodeId },
                        new object[] { "@property_class_id", DbType.String, entity.PropertyClassId },
                        new object[] { "@is_poblacion", DbType.Boolean, entity.IsPoblacion },
                        new object[] { "@gr_year", DbType.String, entity.GRYear },
                };

            // COALESCE turns a stored NULL unit_value into 0 inside the query.
            string query = $"SELECT COALESCE(unit_value, 0) AS unit_value " +
                $"FROM {viewTableName} " +
                $"WHERE classification_codes_id = @classification_codes_id " +
                $"AND property_class_id = @property_class_id" +
                $" AND is_poblacion = @is_poblacion" +
                $" AND gr_year = @gr_year";

            var result = mySqlGenericCommands.ExecuteScalar(query, parameters);

            // A null, empty or whitespace scalar becomes 0, and any other text is parsed as a
            // decimal. For example, "1250.00" returns 1250.00m.
            return Convert.ToDecimal(string.IsNullOrWhiteSpace(result) ? decimal.Zero : Convert.ToDecimal(result));
        }
 
        public DataTable GetViewRecords()
        {
            string query = $"SELECT * FROM {viewTableName}";

            DataTable dt = new DataTable();

            return mySqlGenericCommands.Fill(query, dt);
        }
        /// <summary>
        /// Matches the text anywhere in either the classification or the property class name. An
        /// empty search returns every row of the view.
        /// </summary>
        public DataTable GetViewRecordsBySearch(string searchText)
        {
            object[][] parameters = {
                        new object[] { "@searchText", DbType.String, $"%{searchText}%" },
                };

            string query = $"SELECT * FROM {viewTableName} " +
                $"WHERE classification LIKE @searchText OR " +
                $"property_class_name LIKE @searchText";

            DataTable dt = new DataTable();

            return mySqlGenericCommands.FillWithParameters(query, dt, parameters);


        }

        /// <summary>
        /// The parentheses keep the OR inside the poblacion filter. Without them, a name match
        /// would return rows with either flag value. Results are sorted by classification, then
        /// property class name.
        /// </summary>
        public DataTable GetViewRecordsBySearch_IsPob(string searchText, bool isPob)
        {
            object[][] parameters = {
                        new object[] { "@searchText", DbType.String, $"%{searchText}%" },
                        new object[] { "@is_poblacion" , DbType.Boolean, isPob }
                };

            string query = $"SELECT * FROM {viewTableName} WHERE is_poblacion = @is_poblacion AND (classification LIKE @searchText OR property_class_name LIKE @searchText) ORDER BY classification, property_class_name ASC";

            DataTable dt = new DataTable();

            return mySqlGenericCommands.FillWithParameters(query, dt, parameters);
        }

        public bool IdExist(int id)
        {
            throw new NotImplementedException();
        }

        public bool Insert(UrbanLandMarketValueModel entity)
        {
            object[][] parameters = {
                        new object[] { "@classification_code", DbType.SByte, entity.ClassificationCodeId },
                        new object[] { "@property_class_id", DbType.SByte, entity.PropertyClassId },
                        new object[] { "@municipalities_id", DbType.SByte, entity.MunicipalityId },
                        new object[] { "@unit_value", DbType.Decimal, entity.UnitValue },
                        new object[] { "@is_poblacion", DbType.SByte, entity.IsPoblacion },
                        new object[] { "@gr_year", DbType.String, entity.GRYear }
                    };

            string query = $"INSERT INTO {tableName} (classification_codes_id, property_class_id, municipalities_id, unit_value, is_poblacion, gr_year) VALUES (@classification_code, @property_class_id, @municipalities_id, @unit_value, @is_poblacion, @gr_year)";

            return mySqlGenericCommands.ExecuteNonQuery(query, parameters);
        }
        /// <summary>
        /// Overwrites every data column of the row with this id from the entity, so the caller must
        /// supply all fields, not only the changed ones.
        /// </summary>
        public bool Update(UrbanLandMarketValueModel entity)
        {
            object[][] parameters = {
                        new object[] { "@id", DbType.Int32, entity.Id },
                        new object[] { "@classification_codes_id", DbType.SByte, entity.ClassificationCodeId },
                        new object[] { "@property_class_id", DbType.SByte, entity.PropertyClassId },
                        new object[] { "@municipalities_id", DbType.SByte, entity.MunicipalityId },
                        new object[] { "@unit_value", DbType.Decimal, entity.UnitValue },
                        new object[] { "@is_poblacion", DbType.SByte, entity.IsPoblacion },
                        new object[] { "@gr_year", DbType.String, entity.GRYear }
                    };

            string query = $"UPDATE {tableName} SET " +
                $"classification_codes_id = @classification_codes_id, " +
                $"property_class_id = @property_class_id, " +
                $"municipalities_id = @municipalities_id, " +
                $"unit_value = @unit_value, " +
                $"is_poblacion = @is_poblacion, " +
                $"gr_year = @gr_year " +
                $"WHERE id = @id";

            return mySqlGenericCommands.ExecuteNonQuery(query, parameters);

        }

        #endregion
    }
}
