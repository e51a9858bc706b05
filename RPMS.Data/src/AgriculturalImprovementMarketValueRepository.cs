/*
 * Maintains unit values for agricultural improvements, one row per combination of tree type,
 * property class and gr_year. It also supplies the id/name lists a caller needs to choose those
 * keys. Statements go through the injected IDbGenericCommands with name/DbType/value parameters,
 * while the table name is concatenated into the SQL. Listing and search join value rows to
 * property_class and types_of_tree so they show names instead of ids. GetUnitValue turns the three
 * keys back into a stored price and returns 0 when none is found.
 */
using MySql.Data.MySqlClient;
using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;
using System;
using System.Collections.Generic;
using System.Data;

namespace RPMS.Data
{
    public class AgriculturalImprovementMarketValueRepository : IAgriCulturalImprovementMarketValue
    {
        private readonly IDbGenericCommands _dbGenericCommands;
        /// <summary>
        /// Concatenated into each statement aimed at this table; the joined listing and search
        /// queries spell the name out themselves.
        /// </summary>
        private readonly string tableName = "agricultural_improvement_market_values";
        public AgriculturalImprovementMarketValueRepository(IDbGenericCommands dbGenericCommands)
        {
            this._dbGenericCommands = dbGenericCommands;
        }

        public int CountRecords()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Removes each model's row by Id in one TransactionScope, so a failure before Complete
        /// aborts the ambient transaction. An empty list deletes nothing and returns true.
        /// </summary>
        public bool Delete(List<AgriculturalImprovementMarketValueModel> entityList)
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
        /// Id/name pairs from property_class, sorted by name, as the choices for PropertyClass.Id.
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
        /// Uses SELECT * and reads columns 0 to 3 by position. The table's first four columns must
        /// therefore be id, types_of_tree_id, property_class_id and unit_value in that order, or
        /// the keys receive the wrong values. Only the first row is read; an unknown id gives an
        /// empty dictionary.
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
                    row.Add("types_of_tree_id", dtForm.Rows[0][1].ToString());
                    row.Add("property_class_id", dtForm.Rows[0][2].ToString());
                    row.Add("unit_value", dtForm.Rows[0][3].ToString());
                }
            }
            catch
            {
                throw;
            }

            return row;
        }

        /// <summary>
        /// Lists every value with its tree name and property class name, sorted by tree name. The
        /// inner joins drop any row whose tree type or property class id has no matching row.
        /// </summary>
        public DataTable GetRecords()
        {
            try
            {
                string selectCommand = $"SELECT agri.id, t.name, p.name, agri.unit_value FROM agricultural_improvement_market_values AS agri INNER JOIN property_class AS p ON p.id=agri.property_class_id INNER JOIN types_of_tree AS t on t.id = agri.types_of_tree_id  ORDER BY t.name";
                DataTable dt = new DataTable();

                return _dbGenericCommands.Fill(selectCommand, dt);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same join as GetRecords, filtered to tree names that contain searchText. A null or empty
        /// text becomes "%%" and lists every joined row.
        /// </summary>
        public DataTable GetRecordsBySearch(string searchText)
        {
            try
            {
                object[][] parameters = { new object[] { "@searchText", DbType.String, "%" + searchText + "%" } };
                string selectCommand = "SELECT agri.id, t.name, p.name, agri.unit_value FROM agricultural_improvement_market_values AS agri INNER JOIN property_class AS p ON p.id=agri.property_class_id INNER JOIN types_of_tree AS t on t.id = agri.types_of_tree_id WHERE t.name LIKE @searchText ORDER BY t.name";
                DataTable dt = new DataTable();

                return _dbGenericCommands.FillWithParameters(selectCommand, dt, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Id/name pairs from types_of_tree, sorted by name, as the choices for TypeofTree.Id.
        /// </summary>
        public DataTable GetTypeOfTreesdID()
        {
            try
            {
                string selectCommand = "SELECT id, name FROM types_of_tree ORDER BY name";
                DataTable dt = new DataTable();

                return _dbGenericCommands.Fill(selectCommand, dt);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Finds the unit_value stored for the model's tree type, property class and gr_year; if
        /// several rows match, the first scalar is used. A blank or missing result returns 0, so
        /// callers cannot tell a stored zero from an absent row. Otherwise Convert.ToDecimal parses
        /// the text under the current culture, e.g. "125.50" becomes 125.50.
        /// </summary>
        public decimal GetUnitValue(AgriculturalImprovementMarketValueModel entity)
        {
            try
            {
                object[][] parameters = {
                    new object[] { "@types_of_tree_id", DbType.SByte, entity.TypeofTree.Id },
                    new object[] { "@property_class_id", DbType.SByte, entity.PropertyClass.Id },
                    new object[] { "@gr_year", DbType.Int16, entity.GRYear }
                };

                string sql = $"SELECT unit_value FROM " + tableName + " WHERE types_of_tree_id = @types_of_tree_id AND property_class_id = @property_class_id AND gr_year = @gr_year";
                string result = _dbGenericCommands.ExecuteScalar(sql, parameters);
                if (!string.IsNullOrWhiteSpace(result))
                {
                    return Convert.ToDecimal(result);
                }
            }
            catch
            {
                throw;
            }

            return 0;
        }


        public bool IdExist(int id)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Stores a new value row for the tree type, property class and gr_year carried by the
        /// model; TypeofTree and PropertyClass must be set because their Id is read. The bool comes
        /// from ExecuteNonQuery.
        /// </summary>
        public bool Insert(AgriculturalImprovementMarketValueModel entity)
        {
            try
            {
                object[][] parameters = {
                    new object[] { "@types_of_tree_id", DbType.SByte, entity.TypeofTree.Id },
                    new object[] { "@property_class_id", DbType.SByte, entity.PropertyClass.Id },
                    new object[] { "@unit_value", DbType.Decimal, entity.UnitValue },
                    new object[] {"@gr_year", DbType.Int16, entity.GRYear }
                };

                string sql = $"INSERT INTO " + tableName + " (types_of_tree_id, property_class_id, unit_value, gr_year) VALUES (@types_of_tree_id, @property_class_id, @unit_value, @gr_year)";

                return _dbGenericCommands.ExecuteNonQuery(sql, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Rewrites all four data columns of the row with entity.Id, so the model must hold the
        /// full current keys and value, not only the changed ones.
        /// </summary>
        public bool Update(AgriculturalImprovementMarketValueModel entity)
        {
            try
            {
                object[][] parameters = {
                    new object[] { "@id", DbType.Int32, entity.Id },
                    new object[] { "@TypesOfTree", DbType.SByte, entity.TypeofTree.Id },
                    new object[] { "@PropertyClassID", DbType.SByte, entity.PropertyClass.Id },
                    new object[] { "@UnitValue", DbType.Decimal, entity.UnitValue },
                    new object[] { "@GRYear", DbType.Int16, entity.GRYear }
                };

                string sql = $"UPDATE " + tableName + " SET types_of_Tree_id=@TypesOfTree, property_class_id=@PropertyClassID, unit_value=@UnitValue, gr_year=@GRYear WHERE id = @id";

                return _dbGenericCommands.ExecuteNonQuery(sql, parameters);
            }
            catch
            {
                throw;
            }
        }
    }
}
