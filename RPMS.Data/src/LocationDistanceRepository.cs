using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;
using System;
using System.Data;

namespace RPMS.Data
{
    #region /**** REGION: Location Distance Repository ****/

    /// <summary>
    /// Repository class for the 'location_distance' database Model.
    /// </summary>
    public class LocationDistanceRepository : ILocationDistance
    {
        #region /**** REGION: Private dependency injection ****/

        /// <summary>
        /// Dependency injection of 'IDbGenericCommands' interface that hides the actual 
        /// class used to invoke the implementation (i.e. class object).
        /// </summary>
        private readonly IDbGenericCommands _dbGenericCommands;

        /// <summary>
        /// Members containing the table name of Location Distance.
        /// </summary>
        private const string tableName = "location_distance";
        #endregion


        #region /**** REGION: Constructor ****/

        /// <summary>
        /// Initializes the LocationDistanceRepository instance with the <paramref name="dbGenericCommands"/> passed.
        /// </summary>
        /// <param name="dbGenericCommands">The IDbGenericCommands is injected in the constructor to hide the actual class type.</param>
        public LocationDistanceRepository(IDbGenericCommands dbGenericCommands)
        {
            this._dbGenericCommands = dbGenericCommands;
        }
        #endregion


        #region /**** REGION: Public methods ****/

        /// <summary>
        /// Implementation of the ILocationDistance interface function, will retrieve all data from the parent database (DataSource) and return them in a DataTable object.
        /// </summary>
        /// <returns>Returns all the fetched data (column and row values) from the parent DataSource provided by this repository and stored in a DataTable object.</returns>
        public DataTable GetRecords()
        {
            try
            {
                // Returns every column as stored, so adding columns to the table changes the shape
                // of the table returned.
                string sqlCommand = $"SELECT * FROM {tableName}";

                DataTable dt = new DataTable();
                return _dbGenericCommands.Fill(sqlCommand, dt);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }
}
    #endregion
