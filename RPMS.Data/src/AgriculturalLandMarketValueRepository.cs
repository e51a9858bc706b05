/*
 * Stores unit values for agricultural land in agricultural_land_market_values, one row per land
 * type, property class and gr_year. Listing and search join to property_class and types_of_land
 * for display names. GetPropertyClassID and GetTypeOfLandID supply the id/name lists used to
 * choose the keys. GetUnitValue resolves the three keys to a price and returns 0 when none is
 * stored. Every statement runs through the injected IDbGenericCommands with name/DbType/value
 * parameters, and Delete groups its per-row deletes in one TransactionScope.
 */
using MySql.Data.MySqlClient;
using RPMS.Domain.Interfaces;
using System;
using System.Collections.Generic;
using System.Data;
using RPMS.Domain.Models;

namespace RPMS.Data
{
    internal class AgriculturalLandMarketValueRepository : IAgriculutralLandMarketValue
    {
        private readonly IDbGenericCommands _dbGenericCommands;
        /// <summary>
        /// Concatenated into the statements for this table; the joined listing queries spell the
        /// name out literally.
        /// </summary>
        private readonly string tableName = "agricultural_land_market_values";
        public AgriculturalLandMarketValueRepository(IDbGenericCommands dbGenericCommands)
        {
            this._dbGenericCommands = dbGenericCommands;
        }

        public int CountRecords()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Deletes each model's row by Id inside one TransactionScope; an exception skips Complete,
        /// and disposal then aborts the ambient transaction. An empty list returns true without
        /// touching the table.
        /// </summary>
        public bool Delete(List<AgriculturalLandMarketValueModel> entityList)
        {
            try
            {
                using (var scope = new System.Transactions.TransactionScope())
                {
                    foreach (var entity in entityList)
                    {
                        object[][] parameters = { new object[] { "@id", DbType.Int16, entity.Id } };
                        string sql = $"DELETE FROM " + tableName + " WHERE id = @id";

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
        /// Id/name pairs from property_class, ordered by name, for choosing PropertyClass.Id.
        /// </summary>
        public DataTable GetPropertyClassID()
        {
            try
            {
                string selectCommand = "SELECT id, name FROM property_class ORDER BY name";
                DataTable dt = new DataTable();

                return _dbGenericCommands.Fill(selectCommand, dt);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Uses SELECT * read by position, so columns 0 to 4 must be id, types_of_land_id,
        /// property_class_id, unit_value and gr_year in table order. An unknown id gives an empty
        /// dictionary, and only the first row is read.
        /// </summary>
        public Dictionary<string, string> GetRecordByID(int Id)
        {
            Dictionary<string, string> row = new Dictionary<string, string>();
            try
            {
                object[][] parameters = { new object[] { "@id", DbType.Int32, Id } };
                string query = "SELECT * FROM " + tableName + " WHERE id = @id";

                using (var dtForm = _dbGenericCommands.ExecuteReader(query, parameters))
                {
                    if (dtForm.Rows.Count < 1)
                        return row;

                    row.Add("id", dtForm.Rows[0][0].ToString());
                    row.Add("types_of_land_id", dtForm.Rows[0][1].ToString());
                    row.Add("property_class_id", dtForm.Rows[0][2].ToString());
                    row.Add("unit_value", dtForm.Rows[0][3].ToString());
                    row.Add("gr_year", dtForm.Rows[0][4].ToString());
                }
            }
            catch
            {
                throw;
            }

            return row;
        }

        /// <summary>
        /// Every value row with its land type name and property class name, ordered by land name.
        /// Rows whose foreign ids match nothing are dropped by the inner joins.
        /// </summary>
        public DataTable GetRecords()
        {
            try
            {
                string selectCommand = $"SELECT agri.id, l.name, p.name, agri.unit_value FROM agricultural_land_market_values AS agri INNER JOIN property_class AS p ON p.id=agri.property_class_id INNER JOIN types_of_land AS l on l.id = agri.types_of_land_id  ORDER BY l.name";
                DataTable dt = new DataTable();

                return _dbGenericCommands.Fill(selectCommand, dt);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same join as GetRecords, limited to land names that contain searchText; a null or empty
        /// text becomes "%%" and returns all joined rows.
        /// </summary>
        public DataTable GetRecordsBySearch(string searchText)
        {
            try
            {
                object[][] parameters = { new object[] { "@searchText", DbType.String, "%" + searchText + "%" } };
                string selectCommand = "SELECT agri.id, l.name, p.name, agri.unit_value FROM agricultural_land_market_values AS agri INNER JOIN property_class AS p ON p.id=agri.property_class_id INNER JOIN types_of_land AS l on l.id = agri.types_of_land_id  WHERE l.name LIKE @searchText ORDER BY l.name";
                DataTable dt = new DataTable();

                return _dbGenericCommands.FillWithParameters(selectCommand, dt, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Id/name pairs from types_of_land, ordered by name, for choosing TypesOfLand.Id.
        /// </summary>
        public DataTable GetTypeOfLandID()
        {
            try
            {
                string selectCommand = "SELECT id, name FROM types_of_land ORDER BY name";
                DataTable dt = new DataTable();

                return _dbGenericCommands.Fill(selectCommand, dt);
            }
            catch
            {
                throw;
            }
        }

        public bool IdExist(int id)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Adds a value row keyed by the model's land type, property class and gr_year; TypesOfLand
        /// and PropertyClass must be non-null since their Id is read.
        /// </summary>
        public bool Insert(AgriculturalLandMarketValueModel entity)
        {
            try
            {
                object[][] parameters = {
                    new object[] { "@types_of_land_id", DbType.Int32, entity.TypesOfLand.Id },
                    new object[] { "@property_class_id", DbType.Int32, entity.PropertyClass.Id },
                    new object[] { "@unit_value", DbType.String, entity.UnitValue },
                    new object[] { "@gr_year", DbType.String, entity.GRYear }
                };

                string sql = $"INSERT INTO " + tableName + " (types_of_land_id, property_class_id, unit_value, gr_year) VALUES (@types_of_land_id, @property_class_id, @unit_value, @gr_year)";

                return _dbGenericCommands.ExecuteNonQuery(sql, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Overwrites the land type, property class, unit_value and gr_year of the row with
        /// entity.Id, so every field must hold its current value.
        /// </summary>
        public bool Update(AgriculturalLandMarketValueModel entity)
        {
            try
            {
                object[][] parameters = {
                    new object[] { "@id", DbType.Int32, entity.Id },
                    new object[] { "@TypesOfLandID", DbType.Int32, entity.TypesOfLand.Id },
                    new object[] { "@PropertyClassID", DbType.Int32, entity.PropertyClass.Id },
                    new object[] { "@UnitValue", DbType.Decimal, entity.UnitValue },
                    new object[] { "@GRYear", DbType.String, entity.GRYear }
                };

                string sql = $"UPDATE " + tableName + " SET types_of_land_id=@TypesOfLandID, property_class_id=@PropertyClassID, unit_value=@UnitValue, gr_year=@GRYear WHERE id = @id";

                return _dbGenericCommands.ExecuteNonQuery(sql, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Looks up the unit_value for the model's land type, property class and gr_year, taking
        /// the first scalar if several rows match. A blank or missing result returns 0; otherwise,
        /// e.g., "80.00" converts to 80.00 under the current culture. Exceptions from the query
        /// propagate to the caller.
        /// </summary>
        public decimal GetUnitValue(AgriculturalLandMarketValueModel entity)
        {
            object[][] parameters = {
                new object[] { "@types_of_land_id", DbType.SByte, entity.TypesOfLand.Id },
                new object[] { "@property_class_id", DbType.SByte, entity.PropertyClass.Id },
                new object[] { "@gr_year", DbType.Int16, entity.GRYear }
            };

            string sql = $"SELECT unit_value FROM " + tableName + " WHERE types_of_land_id = @types_of_land_id AND property_class_id = @property_class_id AND gr_year = @gr_year";
            string result = _dbGenericCommands.ExecuteScalar(sql, parameters);
            if (!string.IsNullOrWhiteSpace(result))
            {
                return Convert.ToDecimal(result);
            }

            return 0;
        }
    }
}
