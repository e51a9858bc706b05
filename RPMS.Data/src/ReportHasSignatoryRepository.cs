/*
 * Reads and writes the link rows that tie signatories to signatory reports, using the shared
 * MySqlGenericCommands for every query. SignatoriesRepository drives Insert and
 * DeleteBySignatoryId, clearing and re-adding a signatory's links inside its own transaction.
 * GetViewSignatoryByDocNameTitle looks up one row of the joined view by report name and signing
 * position. The remaining interface members throw NotImplementedException.
 */
using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;
using System;
using System.Collections.Generic;
using System.Data;

namespace RPMS.Data
{
    internal class ReportHasSignatoryRepository : IReportHasSignatory
    {
        private MySqlGenericCommands mySqlGenericCommands;
        private readonly string tableName = "report_has_signatory";
        private readonly string viewTableName = "view_report_has_signatory";
        
        public ReportHasSignatoryRepository(MySqlGenericCommands mySqlGenericCommands)
        {
            this.mySqlGenericCommands = mySqlGenericCommands;
        }

        public DataTable GetRecords()
        {
            string txtQuery = "SELECT * FROM " + tableName;

            DataTable dataTable = new DataTable();
            return mySqlGenericCommands.Fill(txtQuery, dataTable);
        }

        public bool Insert(ReportHasSignatoryModel entity)
        {
            object[][] queryParameters = new object[][]
            {
                new object[] { "@signatories_id", DbType.SByte, entity.SignatoriesModel.Id },
                new object[] { "@signatory_reports_id", DbType.SByte, entity.SignatoryReportsModel.Id },
            };

            // Both ids are bound as DbType.SByte parameters, matching the sbyte ids that
            // SignatoriesRepository passes in. A caller may reuse one model object across calls
            // because the ids are read here at call time.
            string txtQuery = $"INSERT INTO {tableName} (signatories_id, signatory_reports_id) VALUES (@signatories_id, @signatory_reports_id)";
            return mySqlGenericCommands.ExecuteNonQuery(txtQuery, queryParameters);


        }

        public bool DeleteBySignatoryId(sbyte signatoryId)
        {
            object[][] queryParameters = new object[][]
            {
                new object[] { "@signatories_id", DbType.SByte, signatoryId },
            };

            // Removes every link for the signatory in one statement, and the same command text
            // then sets FOREIGN_KEY_CHECKS to 1 for the session.
            string txtQuery = $"DELETE FROM {tableName} WHERE signatories_id = @signatories_id; SET FOREIGN_KEY_CHECKS=1;";
            return mySqlGenericCommands.ExecuteNonQuery(txtQuery, queryParameters);
        }

        public Dictionary<string, string> GetViewSignatoryByDocNameTitle(string reportName, string whereToSign)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();

            // Both inputs are trimmed and lowercased before binding, and the query lowercases the
            // stored columns, so " Payroll " matches a stored "PAYROLL". A null argument throws
            // before any query runs.
            object[][] queryParameters = new object[][]
            {
                new object[] { "@report_name", DbType.String, reportName.Trim().ToLower() },
                new object[] { "@where_to_sign", DbType.String, whereToSign.Trim().ToLower() },
            };

            string txtQuery = $"SELECT * FROM {viewTableName} WHERE LOWER(report_name) = @report_name AND LOWER(where_to_sign) = @where_to_sign";
            DataTable dataTable = mySqlGenericCommands.ExecuteReader(txtQuery, queryParameters);

            // Only the first matching row is copied, keyed by column name. DBNull values become
            // empty strings, and no match returns an empty dictionary.
            if (dataTable.Rows.Count > 0)
            {
                DataRow dataRow = dataTable.Rows[0];
                foreach (DataColumn column in dataTable.Columns)
                {
                    dict[column.ColumnName] = dataRow[column].ToString();
                }

                return dict;
            }

            return dict;
            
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

        public bool Update(ReportHasSignatoryModel entity)
        {
            throw new NotImplementedException();
        }

        public bool Delete(List<ReportHasSignatoryModel> entityList)
        {
            throw new NotImplementedException();
        }
    }
}
