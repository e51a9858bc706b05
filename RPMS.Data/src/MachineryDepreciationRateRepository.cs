#region Using namespaces used by this file.

using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;

using System;
using System.Collections.Generic;
using System.Data;

#endregion

namespace RPMS.Data
{
    #region /**** REGION: MachineryDepreciationRateRepository ****/


    /// <summary>
    /// Repository class for the 'machinery_depreciation_rate' database Model.
    /// </summary>
    public class MachineryDepreciationRateRepository : IMachineryDepreciationRate
    {
        #region /**** REGION: Private, hard-coded values governing the generic functionality of this class ****/

        private MySqlGenericCommands mySqlGenericCommands;
        /// <summary>
        /// The table name.
        /// </summary>
        private readonly string tableName = "machinery_depreciation_rate";

        #endregion


        #region /**** REGION: Constructor ****/

        /// <summary>
        /// Initializes the MachineryDepreciationRateRepository instance with the <paramref name="mySqlGenericCommands"/> passed.
        /// </summary>
        /// <param name="mySqlGenericCommands">The MySqlGenericCommands object containing MySql database connection object having SendMySqlCommand object, with connection to the MySql database and commands to be executed.</param>
        public MachineryDepreciationRateRepository(MySqlGenericCommands mySqlGenericCommands)
        {
            this.mySqlGenericCommands = mySqlGenericCommands;
        }

        #endregion
        #region /**** REGION: Public methods ****/

        /// <summary>
        /// Implementation of the IMachineryDepreciationRate interface function, will return the record whose <b>id</b> matches the <paramref name="Id"/> passed as a hash map.
        /// </summary>
        /// <param name="Id">The value referencing the record governed by this repository to find the match.</param>
        /// <returns>Will return the record referenced by the <paramref name="Id"/> key in a Dictionary.</returns>
        public Dictionary<string, string> GetRecordByID(int Id)
        {
            // Keys start as null, so an unknown id returns three null values instead of throwing.
            Dictionary<string, string> data = new Dictionary<string, string>()
            {
                { "id", null },
                { "depreciation_percentage", null },
                {"gr_year",null }
            };

            try
            {
                object[][] mySqlParameters = {
                    new object[] {"@id", DbType.Int32, Id}
                };

                string sqlCommand = $"SELECT * FROM {tableName} WHERE id = @id";

                using (DataTable dt = mySqlGenericCommands.ExecuteReader(sqlCommand, mySqlParameters))
                {
                    if (dt.Rows.Count < 1)
                        return data;

                    data["id"] = dt.Rows[0]["id"].ToString();
                    data["depreciation_percentage"] = dt.Rows[0]["depreciation_percentage"].ToString();
                    data["gr_year"] = dt.Rows[0]["gr_year"].ToString();

                }
            }
            catch (Exception)
            {
                throw;
            }

            return data;
        }



        /// <summary>
        /// Implementation of the IMachineryDepreciationRate interface function, will retrieve the <b>id</b> and <b>depreciation_percentage</b> from the parent database (DataSource)
        /// that matches the <paramref name="grYear"/> and return them in a Dictionary object..
        /// </summary>
        /// <returns>Returns all the fetched data (column and row values) from the parent DataSource provided by this repository and stored in a Dictionary object.</returns>
        public Dictionary<string, string> GetRecordByGrYear(int grYear)
        {
            // depreciation_percentage defaults to "0", not null. A year with no rate therefore
            // reads as zero depreciation, while id stays null.
            Dictionary<string, string> data = new Dictionary<string, string>()
            {
                { "id", null },
                { "depreciation_percentage", "0" }
            };

            try
            {
                object[][] mySqlParameters = {
                    new object[] {"@gr_year", DbType.Int32, grYear}
                };

                // If several rows share a gr_year, only the first row returned is used.
                string sqlCommand = $"SELECT * FROM {tableName} WHERE gr_year = @gr_year";

                using (DataTable dt = mySqlGenericCommands.ExecuteReader(sqlCommand, mySqlParameters))
                {
                    if (dt.Rows.Count < 1)
                        return data;

                    data["id"] = dt.Rows[0]["id"].ToString();
                    data["depreciation_percentage"] = dt.Rows[0]["depreciation_percentage"].ToString();

                }
            }
            catch (Exception)
            {
                throw;
            }

            return data;
        }
        #endregion

        public bool IdExist(int id)
        {
            throw new NotImplementedException();
        }

        public DataTable GetRecords()
        {
            throw new NotImplementedException();
        }

        public DataTable GetRecordsBySearch(string searchText)
        {
            throw new NotImplementedException();
        }

        public bool Insert(MachineryDepreciationRateModel entity)
        {
            throw new NotImplementedException();
        }

        public bool Update(MachineryDepreciationRateModel entity)
        {
            throw new NotImplementedException();
        }

        public bool Delete(List<MachineryDepreciationRateModel> entityList)
        {
            throw new NotImplementedException();
        }
    }
    #endregion
}
