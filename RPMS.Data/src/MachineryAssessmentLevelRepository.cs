#region Using namespaces used by this file.

using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;

using System;
using System.Collections.Generic;
using System.Data;
using System.Transactions;

#endregion

namespace RPMS.Data
{
    #region /**** REGION: MachineryAssessmentLevelRepository ****/
    /// <summary>
    /// Repository class for the 'machinery_assessment_level' database Model.
    /// </summary>
    public class MachineryAssessmentLevelRepository : IMachineryAssessmentLevel
    {
        #region /**** REGION: Private, hard-coded values governing the generic functionality of this class ****/


        private MySqlGenericCommands mySqlGenericCommands;
        /// <summary>
        /// The table name.
        /// </summary>
        private readonly string tableName = "machinery_assessment_level";

        /// <summary>
        /// The table name.
        /// </summary>
        private readonly string viewTableName = "view_machinery_assessment_level";



        #endregion


        #region /**** REGION: Constructor ****/

        /// <summary>
        /// Initializes the MachineryAssessmentLevelRepository instance with the <paramref name="mySqlGenericCommands"/> passed.
        /// </summary>
        /// <param name="mySqlGenericCommands">The MySqlGenericCommands object containing MySql database connection object having SendMySqlCommand object, with connection to the MySql database and commands to be executed.</param>
        public MachineryAssessmentLevelRepository(MySqlGenericCommands mySqlGenericCommands)
        {
            this.mySqlGenericCommands = mySqlGenericCommands;
        }


        #endregion
        #region /**** REGION: Public methods ****/

        /// <summary>
        /// Implementation of the IMachineryAssessmentLevel interface function, will delete the record/s governed by this repository in its parent DataSource, provided by the <paramref name="entityList"/> List as basis for deleting, and returns true if the records were successfully deleted; otherwise, will return false.
        /// </summary>
        /// <param name="entityList">A List of MachineryAssessmentLevelModel with <b>Id</b> key field containing previously stored records.</param>
        /// <returns>Will return true if the deletion was successful; otherwise, will return false.</returns>
        public bool Delete(List<MachineryAssessmentLevelModel> entityList)
        {
            // There is no try/catch here. An exception leaves the scope without Complete and rolls
            // back the deletes already done.
            using (TransactionScope transactionScope = new TransactionScope())
            {
                // Each id's delete result is ignored. An empty list returns true.
                foreach (var machineryAssessmentLevel in entityList)
                {
                    object[][] mySqlParameters = {
                        new object[] { "@id", DbType.Int32, machineryAssessmentLevel.Id }
                    };

                    string sqlCommand = $"DELETE FROM {tableName} WHERE id = @id";

                    mySqlGenericCommands.ExecuteNonQuery(sqlCommand, mySqlParameters);
                }

                transactionScope.Complete();
                return true;
            }
        }

        /// <summary>
        /// Implementation of the IMachineryAssessmentLevel interface function, will return the record whose <b>id</b> matches the <paramref name="Id"/> passed as a hash map.
        /// </summary>
        /// <param name="Id">The value referencing the record governed by this repository to find the match.</param>
        /// <returns>Will return the record referenced by the <paramref name="Id"/> key in a Dictionary.</returns>
        public Dictionary<string, string> GetRecordByID(int Id)
        {
            // The keys are seeded with null, so a missing id still yields both keys. Callers must
            // treat null as "not found".
            Dictionary<string, string> data = new Dictionary<string, string>()
            {
                { "actual_use_codes_id", null },
                { "assessment_level_percentage", null }
            };

            try
            {
                object[][] mySqlParameters = {
                    new object[] {"@id", DbType.Int32, Id}
                };

                string sqlCommand = $"SELECT actual_use_codes_id, " +
                                    $"assessment_level_percentage " +
                                    $"FROM {tableName} WHERE id = @id";

                using (DataTable dt = mySqlGenericCommands.ExecuteReader(sqlCommand, mySqlParameters))
                {
                    // The table comes back disposed. Only the values copied into the dictionary
                    // remain usable afterward.
                    if (dt.Rows.Count < 1)
                        return data;

                    data["actual_use_codes_id"] = dt.Rows[0]["actual_use_codes_id"].ToString();
                    data["assessment_level_percentage"] = dt.Rows[0]["assessment_level_percentage"].ToString();
                }
            }
            catch (Exception)
            {
                throw;
            }

            return data;
        }

        /// <summary>
        /// Implementation of the IMachineryAssessmentLevel interface function, will retrieve all data from the parent database (DataSource) and return them in a DataTable object.
        /// </summary>
        /// <returns>Returns all the fetched data (column and row values) from the parent DataSource provided by this repository and stored in a DataTable object.</returns>
        public DataTable GetRecords()
        {
            try
            {
                string sqlCommand = $"SELECT id, " +
                                    $"actual_use_codes_id, " +
                                    $"assessment_level_percentage, " +
                                    $"gr_year " +
                                    $"FROM {tableName}";

                DataTable dt = new DataTable();
                return mySqlGenericCommands.Fill(sqlCommand, dt);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Implementation of the IMachineryAssessmentLevel interface function, will insert the <paramref name="entity"/> into its parent DataSource and returns true if the insert was successful; otherwise, will return false.
        /// </summary>
        /// <param name="entity">An object of MachineryAssessmentLevelModel with the required key value pairs used for inserting a new record.</param>
        /// <returns>Will return true if the insert was successful; otherwise, will return false.</returns>
        public bool Insert(MachineryAssessmentLevelModel entity)
        {
            try
            {
                object[][] mySqlParameters = {
                    new object[] { "@actual_use_codes_id", DbType.Int32, entity.actualUseCodeId },
                    new object[] { "@assessment_level_percentage", DbType.Decimal, entity.assesmentLevelPercentage },
                    new object[] { "@gr_year", DbType.Int16, entity.grYear }
                };

                string sqlCommand = $"INSERT INTO {tableName} (" +
                                    $"actual_use_codes_id, " +
                                    $"assessment_level_percentage, " +
                                    $"gr_year) " +
                                    $"VALUES (" +
                                    $"@actual_use_codes_id, " +
                                    $"@assessment_level_percentage, " +
                                    $"@gr_year)";

                return mySqlGenericCommands.ExecuteNonQuery(sqlCommand, mySqlParameters);

            }
            catch (Exception)
            {
                throw;
            }


        }

        /// <summary>
        /// Implementation of the IMachineryAssessmentLevel interface function, will update the <paramref name="entity"/> into its parent DataSource and returns true if the update was successful; otherwise, will return false.
        /// </summary>
        /// <param name="entity">An object of MachineryAssessmentLevelModel with the required key value pairs used for updating an existing record.</param>
        /// <returns>Will return true if the update was successful; otherwise, will return false.</returns>
        public bool Update(MachineryAssessmentLevelModel entity)
        {
            try
            {
                object[][] mySqlParameters = {
                    new object[] { "@id", DbType.Int32, entity.Id },
                    new object[] { "@actual_use_codes_id", DbType.Int32, entity.actualUseCodeId },
                    new object[] { "@assessment_level_percentage", DbType.Decimal, entity.assesmentLevelPercentage },
                    new object[] { "@gr_year", DbType.Int16, entity.grYear }
                };

                string sqlCommand = $"UPDATE {tableName} " +
                                    $"SET actual_use_codes_id = @actual_use_codes_id, " +
                                    $"assessment_level_percentage = @assessment_level_percentage, " +
                                    $"gr_year = @gr_year " +
                                    $"WHERE id = @id";

                return mySqlGenericCommands.ExecuteNonQuery(sqlCommand, mySqlParameters);
            }
            catch (Exception)
            {
                throw;
            }
        }



        /// <summary>
        /// Implementation of the IMachineryAssessmentLevel interface function, will retrieve all data from the parent database (View Table) and return them in a DataTable object.
        /// </summary>
        /// <returns>Returns all the fetched data (column and row values) from the parent DataSource provided by this repository and stored in a DataTable object.</returns>
        public DataTable GetViewRecords()
        {
            try
            {
                string sqlCommand = $"SELECT id, " +
                                    $"actual_use_codes_id, " +
                                    $"actual_use_code, " +
                                    $"actual_use, " +
                                    $"actual_use_is_government, " +
                                    $"assessment_level_percentage, " +
                                    $"gr_year " +
                                    $"FROM {viewTableName}";

                DataTable dt = new DataTable();
                return mySqlGenericCommands.Fill(sqlCommand, dt);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Implementation of the IMachineryAssessmentLevel interface function, will retrieve the record whose <b>actual_use_codes_id</b> matches the <paramref name="actualUseID"/> and the <paramref name="grYear"/> passed as a hash map.
        /// </summary>
        /// <param name="actualUseID">The actual use id referencing the record governed by this repository to find the match.</param>
        /// <param name="grYear">The gr year to find the match.</param>
        /// <returns>Will return the record referenced by the <paramref name="actualUseID"/> and the <paramref name="grYear"/> key in a Dictionary.</returns>
        public Dictionary<string, string> GetRecordByActualUseID(sbyte actualUseID, short grYear)
        {
            // The same null-seeded pattern as GetRecordByID, with id and
            // assessment_level_percentage as keys.
            Dictionary<string, string> data = new Dictionary<string, string>()
            {
                { "id", null },
                { "assessment_level_percentage", null }
            };

            try
            {
                object[][] mySqlParameters = {
                    new object[] {"@actual_use_codes_id", DbType.SByte, actualUseID},
                    new object[] {"@gr_year", DbType.Int16, grYear}
                };

                // Matches on both actual use and revision year. If several rows match, the first
                // row returned is used.
                string sqlCommand = $"SELECT id, " +
                                    $"assessment_level_percentage " +
                                    $"FROM {tableName} " +
                                    $"WHERE actual_use_codes_id = @actual_use_codes_id AND gr_year = @gr_year";

                using (DataTable dt = mySqlGenericCommands.ExecuteReader(sqlCommand, mySqlParameters))
                {
                    if (dt.Rows.Count < 1)
                        return data;

                    data["id"] = dt.Rows[0]["id"].ToString();
                    data["assessment_level_percentage"] = dt.Rows[0]["assessment_level_percentage"].ToString();
                }
            }
            catch (Exception)
            {
                throw;
            }

            return data;
        }

        /// <summary>
        /// Implementation of the IMachineryAssessmentLevel interface function, will determine if the <paramref name="actualUseCodeId"/> exist in the governed table 
        /// and returns true if found; otherwise, will return false.
        /// </summary>
        /// <param name="actualUseCodeId">The name to find in the governed table.</param>
        /// <param name="gr_year">The year to find in the governed table.</param>
        /// <returns>Returns true if the <paramref name="actualUseCodeId"/> is found; otherwise, returns false.</returns>
        public bool ActualUseExist(int actualUseCodeId, short gr_year)
        {
            try
            {
                // The check is limited to the given revision year, so a use code that exists only
                // in another year does not count as existing.
                object[][] mySqlParameters =
                {
                    new object [] {"@actual_use_codes_id", DbType.String, actualUseCodeId},
                    new object [] {"@gr_year", DbType.Int16, gr_year}
                };

                string mySqlCommand = $"SELECT id FROM {tableName} " +
                                       "WHERE actual_use_codes_id = @actual_use_codes_id AND gr_year = @gr_year";

                if (!string.IsNullOrEmpty(mySqlGenericCommands.ExecuteScalar(mySqlCommand, mySqlParameters)))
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

        /// <summary>
        /// Implementation of the IMachineryAssessmentLevel interface function, will determine if the <paramref name="id"/> and <paramref name="actualUseCodeId"/> 
        /// exist in the governed table and returns true if found; otherwise, will return false.
        /// </summary>
        /// <param name="id">The id to find in the governed table.</param>
        /// <param name="actualUseCodeId">The name to find in the governed table.</param>
        /// <param name="gr_year">The year to find in the governed table.</param>
        /// <returns>Returns true if the <paramref name="actualUseCodeId"/> is found; otherwise, returns false.</returns>
        public bool ActualUseExist(int id, int actualUseCodeId, short gr_year)
        {
            try
            {
                object[][] mySqlParameters =
                {
                    new object [] {"@id", DbType.String, id},
                    new object [] {"@actual_use_codes_id", DbType.String, actualUseCodeId},
                    new object [] {"@gr_year", DbType.Int16, gr_year}
                };

                // Excludes the row being edited. This lets an update keep its own use code while
                // still catching a duplicate held by another row of the same revision year.
                string mySqlCommand = $"SELECT id FROM {tableName} " +
                                       "WHERE id <> @id AND actual_use_codes_id = @actual_use_codes_id AND gr_year = @gr_year";

                if (!string.IsNullOrEmpty(mySqlGenericCommands.ExecuteScalar(mySqlCommand, mySqlParameters)))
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

        public bool IdExist(int id)
        {
            throw new NotImplementedException();
        }

        public DataTable GetRecordsBySearch(string searchText)
        {
            throw new NotImplementedException();
        }
    }
}
#endregion
