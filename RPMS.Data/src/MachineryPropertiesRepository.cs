/*
 * Manages machinery property records, which belong to a real property and may point at a land and
 * a building property. Each one owns lists of appraisal and assessment child rows. Single-table
 * writes go through MySqlGenericCommands. The composite Insert/UpdateMachineryProperties methods
 * wrap the parent write and the child writes, made through the injected appraisal and assessment
 * repositories, in one TransactionScope. Reads for display come from a database view rather than
 * the base table, and they return either DataTables or a column-name-to-string dictionary for a
 * single row. Inserting children depends on finding the parent's new id again with
 * GetLastInsertedIdByRptId, so the parent must be inserted first.
 */
using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;
using System.Data;
using System.Transactions;

namespace RPMS.Data
{
    public class MachineryPropertiesRepository : IMachineryProperties, IRepository<MachineryPropertiesModel>
    {
        /// <summary>
        /// Child repository used by the composite methods for appraisal rows keyed by the machinery
        /// property id.
        /// </summary>
        private readonly IMachineryAppraisal machineryAppraisal;
        private readonly IMachineryPropertyAssessment machineryPropertyAssesment;
        private MySqlGenericCommands mySqlGenericCommands;
        private readonly string tableName = "machinery_properties";
        /// <summary>
        /// Joined view used by every read method that returns owner, ARP and barangay columns; the
        /// base table is used only for writes and id/count lookups.
        /// </summary>
        private readonly string viewTableName = "view_machinery_properties";

        public MachineryPropertiesRepository(MySqlGenericCommands mySqlGenericCommands, IMachineryAppraisal machineryAppraisal, IMachineryPropertyAssessment machineryPropertyAssessment)
        {
            this.mySqlGenericCommands = mySqlGenericCommands;
            this.machineryAppraisal = machineryAppraisal;
            this.machineryPropertyAssesment = machineryPropertyAssessment;
        }

        public int CountRecords()
        {
            throw new NotImplementedException();
        }

        public bool Delete(List<MachineryPropertiesModel> entityList)
        {
            throw new NotImplementedException();
        }

        public Dictionary<string, string> GetRecordByID(int Id)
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

        public bool IdExist(int id)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Takes the highest id among machinery rows for the real property as the newest one. With
        /// no matching row MAX yields NULL, ExecuteScalar returns an empty string, and int.Parse
        /// throws a FormatException.
        /// </summary>
        public int GetLastInsertedIdByRptId(int rptId)
        {
            object[][] parameters =
                {
                    new object[] { "@real_properties_id", DbType.Int32, rptId }

                };

            string mysql = $"SELECT MAX(id) FROM {tableName} WHERE real_properties_id = @real_properties_id";

            return int.Parse(mySqlGenericCommands.ExecuteScalar(mysql, parameters));
        }

        /// <summary>
        /// Writes only the parent row. The new id is not returned and must be looked up afterward
        /// by real property id.
        /// </summary>
        public bool Insert(MachineryPropertiesModel entity)
        {

            object[][] parameters =
                    {
                    new object[] { "@real_properties_id", DbType.Int32, entity.RealProperties.Id },
                    new object[] { "@pin", DbType.String, entity.Pin },
                    new object[] { "@land_properties_id", DbType.Int32, entity.LandPropertyId },
                    new object[] { "@building_properties_id", DbType.Int32, entity.BuildingPropertyId }

                };
            string mysquery = $"INSERT INTO {tableName} (real_properties_id, pin, land_properties_id, building_properties_id) VALUES (@real_properties_id, @pin, @land_properties_id, @building_properties_id)";
            return mySqlGenericCommands.ExecuteNonQuery(mysquery, parameters);
        }

        /// <summary>
        /// real_properties_id is not in the SET list, so an update cannot move a record to another
        /// real property.
        /// </summary>
        public bool Update(MachineryPropertiesModel entity)
        {
            object[][] parameters =
                   {
                    new object[] { "@id", DbType.Int32, entity.Id },
                    new object[] { "@land_properties_id", DbType.Int32, entity.LandPropertyId },
                    new object[] { "@building_properties_id", DbType.Int32, entity.BuildingPropertyId },
                    new object[] { "@pin", DbType.String, entity.Pin }

                };

            string mysquery = $"UPDATE {tableName} SET land_properties_id = @land_properties_id, building_properties_id = @building_properties_id, pin = @pin WHERE id = @id";
            return mySqlGenericCommands.ExecuteNonQuery(mysquery, parameters);
        }

        public DataTable GetViewRecords()
        {
            string mysquery = $"SELECT * FROM {viewTableName}";
            DataTable dt = new DataTable();
            return mySqlGenericCommands.Fill(mysquery, dt);
        }

        public DataTable GetViewRecordsBySearch(string searchText)
        {
            // The text is wrapped in % for a substring match. For example, "12" becomes "%12%".
            // Any % or _ the user types also acts as a LIKE wildcard, and an empty search becomes
            // "%%", which matches every non-null value.
            object[][] parameters =
                {
                    new object[] { "@searchTxt", DbType.String, "%" + searchText + "%" }

                };
            // Only the first 30 rows are returned. There is no ORDER BY, so which 30 those are is
            // up to the server.
            string mysquery = $@"SELECT * FROM {viewTableName} WHERE pin LIKE @searchTxt OR complete_arp_no LIKE @searchTxt OR owner_name LIKE @searchTxt OR owner_type LIKE @searchTxt OR admin_name LIKE @searchTxt OR barangay_name LIKE @searchTxt 
                                LIMIT 30";
            return mySqlGenericCommands.FillWithParameters(mysquery, new DataTable(), parameters);
        }

        public DataTable GetViewRecordsBy_Search_And_IsCancelled(string searchText, bool isCancelled)
        {
            object[][] parameters = {
                    new object[] { "@search_text", DbType.String, "%" + searchText + "%"},
                    new object[] { "@is_cancelled", DbType.Boolean, isCancelled }
                 };
            // The parentheses make the is_cancelled filter apply to every OR branch. Without them
            // it would bind only to the last LIKE.
            string mysquery = $@"SELECT * FROM {viewTableName} 
                                WHERE (pin LIKE @search_text OR complete_arp_no LIKE @search_text OR owner_name LIKE @search_text OR owner_type LIKE @search_text OR admin_name LIKE @search_text OR barangay_name LIKE @search_text) AND is_cancelled = @is_cancelled 
                                LIMIT 30";

            return mySqlGenericCommands.FillWithParameters(mysquery, new DataTable(), parameters);
        }

        /// <summary>
        /// Copies every column of the first matching view row into the dictionary under its column
        /// name, with NULLs becoming empty strings. With no match the dictionary is empty.
        /// </summary>
        public Dictionary<string, string> GetViewRecordById(int machineryId)
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            object[][] parameters =
                {
                        new object[] { "@machinery_properties_id", DbType.Int32, machineryId }

                 };

            string mysql = $"SELECT * FROM {viewTableName} WHERE machinery_properties_id = @machinery_properties_id";
            var dataTable = mySqlGenericCommands.ExecuteReader(mysql, parameters);
            if (dataTable.Rows.Count > 0)
            {
                var data = dataTable.Rows[0];
                foreach (DataColumn column in dataTable.Columns)
                {
                    dictionary[column.ColumnName] = data[column].ToString();
                }
                return dictionary;
            }
            return dictionary;
        }

        /// <summary>
        /// Returns true or throws. Any exception skips Complete, so the parent row and all child
        /// rows are rolled back together.
        /// </summary>
        public bool InsertMachineryProperties(MachineryPropertiesModel machineryPropertiesModel, List<MachineryAppraisalModel> machineryAppraisalModelList, List<MachineryPropertyAssessmentModel> machineryPropertyAssesmentModelList)
        {
            using (TransactionScope transactionScope = new TransactionScope())
            {
                // Must come first: the child loops below find this row's id through
                // GetLastInsertedIdByRptId.
                this.Insert(machineryPropertiesModel);
                int rptId = machineryPropertiesModel.RealProperties.Id;
                foreach (MachineryAppraisalModel machineryAppraisalModel in machineryAppraisalModelList)
                {
                    // The id is queried again for every child. Because the parent was just
                    // inserted inside the scope, it is the highest id for this real property.
                    machineryAppraisalModel.MachineryPropertyId = GetLastInsertedIdByRptId(rptId);
                    machineryAppraisal.Insert(machineryAppraisalModel);
                }
                foreach (MachineryPropertyAssessmentModel machineryPropertyAssesmentModel in machineryPropertyAssesmentModelList)
                {
                    machineryPropertyAssesmentModel.MachineryPropertiesId = GetLastInsertedIdByRptId(rptId);
                    machineryPropertyAssesment.Insert(machineryPropertyAssesmentModel);
                }
                transactionScope.Complete();
                return true;
            }
        }

        /// <summary>
        /// Replaces the children wholesale instead of matching them: all existing appraisal and
        /// assessment rows for the id are deleted, then the lists are inserted again. Passing an
        /// empty list therefore removes all children of that kind. Everything shares one scope, so
        /// a failed insert brings back the deleted rows.
        /// </summary>
        public bool UpdateMachineryProperties(MachineryPropertiesModel machineryPropertiesModel, List<MachineryAppraisalModel> machineryAppraisalModelList, List<MachineryPropertyAssessmentModel> machineryPropertyAssesmentModelList)
        {
            using (TransactionScope transactionScope = new TransactionScope())
            {
                this.Update(machineryPropertiesModel);

                //Delete machinery appraisal data by machinery properties id
                machineryAppraisal.DeleteByMachineryPropertiesId(machineryPropertiesModel.Id);

                //Insert new machinery appraisal data
                foreach (MachineryAppraisalModel machineryAppraisalModel in machineryAppraisalModelList)
                {
                    // The parent id is already known here, so no lookup is needed, unlike the
                    // insert path.
                    machineryAppraisalModel.MachineryPropertyId = machineryPropertiesModel.Id;
                    machineryAppraisal.Insert(machineryAppraisalModel);
                }





                machineryPropertyAssesment.DeleteByMachineryPropertiesId(machineryPropertiesModel.Id);

                foreach (MachineryPropertyAssessmentModel machineryPropertyAssesmentModel in machineryPropertyAssesmentModelList)
                {
                    machineryPropertyAssesmentModel.MachineryPropertiesId = machineryPropertiesModel.Id;
                    machineryPropertyAssesment.Insert(machineryPropertyAssesmentModel);
                }


                transactionScope.Complete();
                return true;
            }
        }

        /// <summary>
        /// Matches by real property. If several machinery rows share that real property, only the
        /// first row the server returns is copied.
        /// </summary>
        public Dictionary<string, string> GetViewRecordByRealPropertiesId(int realPropertiesID)
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            object[][] parameters =
                {
                        new object[] { "@real_properties_id", DbType.Int32, realPropertiesID }

                 };

            string mysql = $"SELECT * FROM {viewTableName} WHERE real_properties_id = @real_properties_id";
            var dataTable = mySqlGenericCommands.ExecuteReader(mysql, parameters);
            if (dataTable.Rows.Count > 0)
            {
                var data = dataTable.Rows[0];
                foreach (DataColumn column in dataTable.Columns)
                {
                    dictionary[column.ColumnName] = data[column].ToString();
                }
                return dictionary;
            }
            return dictionary;
        }

        public int CountPerLandPropertiesId(int landPropertiesId)
        {
            object[][] parameters =
                {
                    new object[] { "@land_properties_id", DbType.Int32, landPropertiesId }

                 };

            string mysql = $"SELECT COUNT(id) FROM {tableName} WHERE land_properties_id = @land_properties_id";


            // COUNT always returns one row, so the result is normally a number, with 0 when
            // nothing matches; the empty-string check only guards the parse.
            string response = mySqlGenericCommands.ExecuteScalar(mysql, parameters);

            if (!string.IsNullOrEmpty(response))
            {
                return int.Parse(response);
            }

            return 0;

        }
    }
}
