/*
 * Reads urban adjustment factors through IDbGenericCommands. The writes go to
 * urban_adjustment_factor, but the reads shown here use the view_urban_adjustment_factor view.
 * GetRecords fills a DataTable with the factor type, factor and percentage, ordered by id.
 * GetPercentageByAdjustmentFactor returns the single percentage that matches a type and factor
 * pair.
 */
using System.Data;
using RPMS.Domain.Models;
using RPMS.Domain.Interfaces;

namespace RPMS.Data
{
    class UrbanAdjustmentFactorRepository : IUrbanAdjustmentFactor
    {
        #region Constructor
        private readonly IDbGenericCommands _dbGenericCommands;
        private const string tableName = "urban_adjustment_factor";
        /// <summary>
        /// The view exposes adjustment_factor_types, adjustment_factor and percentage, which both
        /// read methods select.
        /// </summary>
        private const string viewTableName = "view_urban_adjustment_factor";

        public UrbanAdjustmentFactorRepository(IDbGenericCommands dbGenericCommand) 
        {
            _dbGenericCommands = dbGenericCommand;
        }

        #endregion
        
        #region Methods
        public int CountRecords()
        {
            throw new NotImplementedException();
        }

        public bool Delete(List<UrbanAdjustmentFactorModel> entityList)
        {
            throw new NotImplementedException();
        }

        public Dictionary<string, string> GetRecordByID(int Id)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// ORDER BY id keeps the rows in a stable order for any grid bound to the result.
        /// </summary>
        public DataTable GetRecords()
        {
            string selectCommand = $"SELECT id, adjustment_factor_types, adjustment_factor, percentage FROM {viewTableName} ORDER BY id";
            DataTable dt = new DataTable();
            return _dbGenericCommands.Fill(selectCommand, dt);
        }

        public DataTable GetRecordsBySearch(string searchText)
        {
            throw new NotImplementedException();
        }

        public bool IdExist(int id)
        {
            throw new NotImplementedException();
        }

        public bool Insert(UrbanAdjustmentFactorModel entity)
        {
            throw new NotImplementedException();
        }

        public bool Update(UrbanAdjustmentFactorModel entity)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region OverloadMethods
        /// <summary>
        /// Both arguments must match exactly. When the scalar is null or empty the method returns
        /// 0, so a caller cannot tell "no matching row" from a stored percentage of zero. For
        /// example, a result of "15.5" returns 15.5m.
        /// </summary>
        public decimal GetPercentageByAdjustmentFactor(string adjustment_factor_types, string adjustmentFactor)
        {
            try
            {
                object[][] parameters = {
                        new object[] { "@adjustment_factor_types", DbType.String, adjustment_factor_types },
                        new object[] { "@adjustment_factor", DbType.String, adjustmentFactor}
                };

                string query = $"SELECT percentage FROM {viewTableName} WHERE adjustment_factor_types = @adjustment_factor_types AND adjustment_factor = @adjustment_factor";

                var result = _dbGenericCommands.ExecuteScalar(query, parameters);


                if (!string.IsNullOrEmpty(result)) 
                {
                    // Convert.ToDecimal parses with the current culture, so the string must use
                    // that culture's decimal separator.
                    return Convert.ToDecimal(result);
                }
            }
            catch (Exception)
            {
                throw;
            }


            return decimal.Zero;
        }

        #endregion


    }
}
