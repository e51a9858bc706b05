/*
 * Stores and reads prior-assessment history for a real property, keyed by real_properties_id.
 * Records are written one at a time, read back either as the first row in dictionary form or as
 * all rows from view_previous_assessment, and removed for a whole property in one statement.
 * Unlike the other repositories, it takes the concrete MySqlGenericCommands rather than an
 * interface. Its methods have no try blocks, so exceptions from the helper reach the caller
 * directly.
 */
using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;
using System;
using System.Collections.Generic;
using System.Data;

namespace RPMS.Data
{
    internal class PreviousAssessmentRepository : IPreviousAssessment, IRepository<PreviousAssessmentModel>
    {
        private const string tableName = "previous_assessment";
        /// <summary>
        /// Concrete MySQL command helper; only the constructor assigns it, though it is not
        /// readonly.
        /// </summary>
        private MySqlGenericCommands mySqlGenericCommands;
        private readonly string viewTableName = "view_previous_assessment";

        public PreviousAssessmentRepository(MySqlGenericCommands mySqlGenericCommands)
        {
            this.mySqlGenericCommands = mySqlGenericCommands;
        }

        public DataTable GetRecords()
        {
            string sql = "SELECT * FROM previous_assessment";

            DataTable dt = new DataTable();

            return mySqlGenericCommands.Fill(sql, dt);
        }

        /// <summary>
        /// Writes one history row that links a property to its previous record. arp_no is filled
        /// from CompleteArpNo and the effectivity is stored as a string. Returns whatever
        /// ExecuteNonQuery reports.
        /// </summary>
        public bool Insert(PreviousAssessmentModel entity)
        {
            object[][] paramList = 
            {
                new object[] { "@real_properties_id", DbType.Int32, entity.RealPropertiesId },
                new object[] { "@prev_real_properties_id", DbType.Int32, entity.PrevRealPropertiesId },
                new object[] { "@pin", DbType.String, entity.Pin },
                new object[] { "@arp_no", DbType.String, entity.CompleteArpNo },
                new object[] { "@assessed_value", DbType.Decimal, entity.AssessedValue },
                new object[] { "@previous_owner", DbType.String, entity.PreviousOwner },
                new object[] { "@effectivity_assessment", DbType.String, entity.Effectivity },
                new object[] { "@recording_person", DbType.String, entity.RecordingPerson },
                new object[] { "@date_recorded", DbType.DateTime, entity.DateRecorded }
            };

            string sql = "INSERT INTO previous_assessment (real_properties_id, prev_real_properties_id, pin, arp_no, assessed_value, previous_owner, effectivity_assessment, recording_person, date_recorded) VALUES (@real_properties_id, @prev_real_properties_id, @pin, @arp_no, @assessed_value, @previous_owner, @effectivity_assessment, @recording_person, @date_recorded)";

            return mySqlGenericCommands.ExecuteNonQuery(sql, paramList);
        }

        /// <summary>
        /// Copies every column of the first matching row into the dictionary under its column name,
        /// so the keys follow the table's schema and DBNull values become empty strings. Further
        /// rows for the same property are ignored, and no row gives an empty dictionary.
        /// </summary>
        public Dictionary<string, string> GetRecordByRealPropertiesID(int realPropertiesID)
        {
            Dictionary<string, string> data = new Dictionary<string, string>();

            object[][] paramList =
            {
                 new object[] { "@real_properties_id", DbType.Int32, realPropertiesID }
            };

            string sql = "SELECT * FROM previous_assessment WHERE real_properties_id = @real_properties_id";

            DataTable dataTable = mySqlGenericCommands.ExecuteReader(sql, paramList);
            if (dataTable.Rows.Count > 0)
            {
                var row = dataTable.Rows[0];
                foreach(DataColumn column in dataTable.Columns)
                {
                    data[column.ColumnName] = row[column].ToString();
                }
                return data;
            }

            return data;
        }

        /// <summary>
        /// Filters on real_properties_id rather than a row id and returns every matching row of the
        /// view.
        /// </summary>
        public DataTable GetViewRecordsById(int realPropertiesID)
        {
            object[][] paramList =
            {
                 new object[] { "@real_properties_id", DbType.Int32, realPropertiesID }
            };

            string sql = "SELECT * FROM " + viewTableName + " WHERE real_properties_id = @real_properties_id ";
            return mySqlGenericCommands.FillWithParameters(sql, new DataTable(), paramList);

        }

        /// <summary>
        /// Removes all previous-assessment rows of one real property in a single statement; no
        /// matching rows is not an error at the SQL level.
        /// </summary>
        public bool DeleteByRptId(int rptId)
        {
            object[][] paramList =
            {
                 new object[] { "@real_properties_id", DbType.Int32, rptId }
            };

            string sql = "DELETE FROM previous_assessment WHERE real_properties_id = @real_properties_id";

            return mySqlGenericCommands.ExecuteNonQuery(sql, paramList);
        }

        public bool IdExist(int id)
        {
            throw new NotImplementedException();
        }

        public DataTable GetRecordsBySearch(string searchText)
        {
            throw new NotImplementedException();
        }

        public Dictionary<string, string> GetRecordByID(int Id)
        {
            throw new NotImplementedException();
        }

        public bool Update(PreviousAssessmentModel entity)
        {
            throw new NotImplementedException();
        }

        public bool Delete(List<PreviousAssessmentModel> entityList)
        {
            throw new NotImplementedException();
        }
    }
}
