using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;
using System;
using System.Data;

namespace RPMS.Data
{
    #region /**** REGION: Land Restrictions Repository ****/

    /// <summary>
    /// Repository class for the 'LandRestrictionsRepository' database Model.
    /// </summary>
    public class LandRestrictionsRepository : ILandRestrictions
    {

        #region  /**** REGION: Private dependency injection ****/

        /// <summary>
        /// Dependency injection of 'IDbGenericCommands' interface that hides the actual 
        /// class used to invoke the implementation (i.e. class object).
        /// </summary>
        private readonly IDbGenericCommands _dbGenericCommands;

        /// <summary>
        /// Members containing the table name of Land Restriction.
        /// </summary>
        private const string tableName = "land_restrictions";
        #endregion


        #region /**** REGION: Constructor ****/

        /// <summary>
        /// Initializes the LandRestrictionsRepository instance with the <paramref name="dbGenericCommand"/> passed.
        /// </summary>
        /// <param name="dbGenericCommand">The IDbGenericCommands is injected in the constructor to hide the actual class type.</param>
        public LandRestrictionsRepository(IDbGenericCommands dbGenericCommand)
        {
            this._dbGenericCommands = dbGenericCommand;
        }
        #endregion


        #region /**** REGION: Public methods ****/

        /// <summary>
        /// Implementation of the ILandRestrictions interface function, will retrieve all data from the parent database (DataSource) and return them in a DataTable object.
        /// </summary>
        /// <returns>Returns all the fetched data (column and row values) from the parent DataSource provided by this repository and stored in a DataTable object.</returns>
        public DataTable GetRecords()
        {
            // The catch only rethrows, so database errors reach the caller unchanged.
            try
            {
                string sqlCommand = $"SELECT id, restriction FROM {tableName}";

                DataTable dt = new DataTable();
                return _dbGenericCommands.Fill(sqlCommand, dt);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Implementation of the ILandRestrictionsRepository interface function that will retrieve the id corresponding to the restriction in the par-database.
        /// </summary>
        /// <param name="name"> The restriction name as the search parameter to retrieve the corresponding record.</param>
        /// <returns>Returns the id as a value for the field.</returns>
        public byte GetRecordByName(string name)
        {
            object[][] mySqlParameters =
           {
                new object[] {"@restriction", DbType.String, name}
            };

            // Matches the exact restriction text. With several rows of the same name,
            // ExecuteScalar gives the first one.
            string mySqlCommand = "SELECT id FROM land_restrictions WHERE restriction = @restriction";

            string read = _dbGenericCommands.ExecuteScalar(mySqlCommand, mySqlParameters);

            if (!string.IsNullOrWhiteSpace(read))
            {
                // Convert.ToByte throws if the id is outside 0..255.
                return Convert.ToByte(read);
            }

            // Zero is returned when no row matches. This only means "not found" while no stored
            // restriction has id 0.
            return 0;
        }

        /// <summary>
        /// Implementation of the ILandRestrictions interface function, will determine if the <paramref name="id"/> exist in the governed table and returns true if found; otherwise, will return false.
        /// </summary>
        /// <param name="id">The id to find in the governed table.</param>
        /// <returns>Returns true if the <paramref name="id"/> is found; otherwise, returns false.</returns>
        public bool IdExist(int id)
        {
            try
            {
                object[][] mySqlParameters =
                {
                    new object [] {"@id", DbType.String, id}
                };

                string mySqlCommand = $"SELECT id FROM land_restrictions WHERE id = @id";

                if (!string.IsNullOrEmpty(_dbGenericCommands.ExecuteScalar(mySqlCommand, mySqlParameters)))
                {
                    return true;
                }
            }
            catch (Exception)
            {
                throw;
            }

            return false;
        }
        #endregion

        public DataTable GetRecordsBySearch(string searchText)
        {
            throw new NotImplementedException();
        }

        public Dictionary<string, string> GetRecordByID(int Id)
        {
            throw new NotImplementedException();
        }

        public bool Insert(LandRestrictionsModel entity)
        {
            throw new NotImplementedException();
        }

        public bool Update(LandRestrictionsModel entity)
        {
            throw new NotImplementedException();
        }

        public bool Delete(List<LandRestrictionsModel> entityList)
        {
            throw new NotImplementedException();
        }
    }
    #endregion
}
