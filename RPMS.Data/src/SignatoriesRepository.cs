/*
 * Manages signatory records and, through the injected IReportHasSignatory, the list of reports
 * each signatory signs. Insert and Update write the signatory row and then its report links inside
 * one TransactionScope, and Complete is reached only when every step returns without throwing.
 * Delete only flags rows with is_deleted. Read methods query view_signatories, which carries
 * report columns beside the person columns. Most of these reads filter out flagged rows and
 * collapse repeated ids with GROUP BY.
 */
using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Transactions;

namespace RPMS.Data
{
    public class SignatoriesRepository : ISignatories
    {
        private MySqlGenericCommands mySqlGenericCommands;
        private IReportHasSignatory reportHasSignatory;

        private const string tableName = "signatories";
        private const string viewTableName = "view_signatories";

        public SignatoriesRepository(MySqlGenericCommands mySqlGenericCommands, IReportHasSignatory reportHasSignatory)
        {
            this.mySqlGenericCommands = mySqlGenericCommands;
            this.reportHasSignatory = reportHasSignatory;

        }

        public bool Delete(List<SignatoriesModel> entityList)
        {
            // A soft delete: each row is flagged with is_deleted = 1 rather than removed, so its
            // report links stay and queries that check is_deleted = 0 stop showing it. The method
            // returns true unless a statement throws.
            using (TransactionScope scope = new TransactionScope())
            {
                foreach (SignatoriesModel signatory in entityList)
                {
                    object[][] queryParameters = new object[][]
                    {
                        new object[] { "@id", DbType.Int32, signatory.Id },
                    };

                    string txtQuery = "UPDATE signatories SET is_deleted = 1 WHERE id = @id";
                    mySqlGenericCommands.ExecuteNonQuery(txtQuery, queryParameters);
                }

                scope.Complete();
                return true;
            }
        }

        public Dictionary<string, string> GetRecordByID(int Id)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
         
            object[][] queryParameters = new object[][]
            {
                    new object[] { "@id", DbType.Int32, Id }
            };

            // Reads from the view without an is_deleted filter, so a flagged signatory is still
            // returned, with is_deleted included in the result for the caller to check.
            string txtQuery = $"SELECT prefix, first_name, mid_initial, last_name, suffix, job_title, is_deleted, created_at, updated_at, full_name, signatory_reports_id, report_name, where_to_sign FROM view_signatories WHERE id = @id";

            using (DataTable dataTable = mySqlGenericCommands.ExecuteReader(txtQuery, queryParameters))
            {
                // Only the first view row is used. Where the view holds several rows for this id,
                // the signatory_reports_id, report_name and where_to_sign entries come from that
                // one row alone. No row returns an empty dictionary.
                if (dataTable.Rows.Count < 1)
                    return dict;

                dict.Add("prefix", dataTable.Rows[0]["prefix"].ToString());
                dict.Add("first_name", dataTable.Rows[0]["first_name"].ToString());
                dict.Add("mid_initial", dataTable.Rows[0]["mid_initial"].ToString());
                dict.Add("last_name", dataTable.Rows[0]["last_name"].ToString());
                dict.Add("suffix", dataTable.Rows[0]["suffix"].ToString());
                dict.Add("job_title", dataTable.Rows[0]["job_title"].ToString());
                dict.Add("is_deleted", dataTable.Rows[0]["is_deleted"].ToString());
                dict.Add("created_at", dataTable.Rows[0]["created_at"].ToString());
                dict.Add("updated_at", dataTable.Rows[0]["updated_at"].ToString());
                dict.Add("full_name", dataTable.Rows[0]["full_name"].ToString());
                dict.Add("signatory_reports_id", dataTable.Rows[0]["signatory_reports_id"].ToString());
                dict.Add("report_name", dataTable.Rows[0]["report_name"].ToString());
                dict.Add("where_to_sign", dataTable.Rows[0]["where_to_sign"].ToString());

            }

            return dict;
        }

        public DataTable GetViewRecords(int rowLimit, string searchTxt)
        {
            object[][] queryParameters = new object[][]
            {
                new object[] { "@search_text", DbType.String, "%" + searchTxt + "%" },
                new object[] { "@row_limit", DbType.Int32, rowLimit },
            };

            // The search text matches either full_name or job_title as a contains pattern, so
            // "clerk" becomes "%clerk%". GROUP BY id returns each matching signatory once even
            // where the view holds several rows for it.
            string txtQuery = $"SELECT id, full_name, job_title, created_at, updated_at FROM view_signatories WHERE (full_name LIKE @search_text OR job_title LIKE @search_text) AND is_deleted = 0 GROUP BY id LIMIT @row_limit";

            DataTable dataTable = new DataTable();
            return mySqlGenericCommands.FillWithParameters(txtQuery, dataTable, queryParameters);
        }

        public sbyte GetLastInsertedID()
        {
            string txtQuery = "SELECT MAX(id) FROM signatories";

            // MAX(id) over the whole table is parsed as sbyte, so an id above 127 throws
            // OverflowException and a non-numeric scalar result throws FormatException.
            return sbyte.Parse(mySqlGenericCommands.ExecuteScalar(txtQuery));
        }

        public bool Insert(SignatoriesModel entity)
        {
            using (TransactionScope scope = new TransactionScope())
            {
                object[][] queryParameters = new object[][]
                {
                    new object[] { "@prefix", DbType.String, entity.Prefix },
                    new object[] { "@first_name", DbType.String, entity.FirstName },
                    new object[] { "@mid_initial", DbType.String, entity.MiddleInitial },
                    new object[] { "@last_name", DbType.String, entity.LastName },
                    new object[] { "@suffix", DbType.String, entity.Suffix },
                    new object[] { "@job_title", DbType.String, entity.JobTitle } 
                };

                string txtQuery = "INSERT INTO signatories (prefix, first_name, mid_initial, last_name, suffix, job_title) VALUES (@prefix, @first_name, @mid_initial, @last_name, @suffix, @job_title)";
                mySqlGenericCommands.ExecuteNonQuery(txtQuery, queryParameters);

                // One model object is reused for every link, which works because both ids are
                // reassigned before each Insert call reads them.
                ReportHasSignatoryModel reportHasSignatoryRecord = new ReportHasSignatoryModel();

                foreach (SignatoryReportsModel reportType in entity.SignatoryReportsModelList)
                {
                    // The new signatory's id is taken as the current MAX(id), re-read on each
                    // pass. If the signatory row got id 12 and two reports are selected, two links
                    // with signatories_id 12 are inserted.
                    reportHasSignatoryRecord.SignatoriesModel = new SignatoriesModel() { Id = GetLastInsertedID() };
                    reportHasSignatoryRecord.SignatoryReportsModel = new SignatoryReportsModel() { Id = reportType.Id };
                    reportHasSignatory.Insert(reportHasSignatoryRecord);
                }

                // Returns true whenever no exception occurs, since the ExecuteNonQuery and Insert
                // results are not checked.
                scope.Complete();
                return true;
            }
            
        }

        public bool Update(SignatoriesModel entity)
        {
            using (TransactionScope scope = new TransactionScope())
            {
                object[][] queryParameters = new object[][]
                {
                        new object[] { "@id", DbType.SByte, entity.Id },
                        new object[] { "@prefix", DbType.String, entity.Prefix },
                        new object[] { "@first_name", DbType.String, entity.FirstName },
                        new object[] { "@mid_initial", DbType.String, entity.MiddleInitial },
                        new object[] { "@last_name", DbType.String, entity.LastName },
                        new object[] { "@suffix", DbType.String, entity.Suffix },
                        new object[] { "@job_title", DbType.String, entity.JobTitle } 
                };

                string txtQuery = "UPDATE signatories SET prefix = @prefix, first_name = @first_name, mid_initial = @mid_initial, last_name = @last_name, suffix = @suffix, job_title = @job_title WHERE id = @id";
                mySqlGenericCommands.ExecuteNonQuery(txtQuery, queryParameters);

                // Links are replaced rather than merged: every existing row for the signatory is
                // deleted before the current list is inserted. Removed reports disappear and kept
                // ones are not duplicated. An empty list leaves the signatory with no links.
                reportHasSignatory.DeleteBySignatoryId(entity.Id);

                ReportHasSignatoryModel reportHasSignatoryRecord = new ReportHasSignatoryModel();

                foreach (SignatoryReportsModel reportType in entity.SignatoryReportsModelList)
                {
                    reportHasSignatoryRecord.SignatoriesModel = new SignatoriesModel() { Id = entity.Id };
                    reportHasSignatoryRecord.SignatoryReportsModel = new SignatoryReportsModel() { Id = reportType.Id };
                    reportHasSignatory.Insert(reportHasSignatoryRecord);
                }

                scope.Complete();
                return true;
            }
            
        }

        public DataTable GetReportsToSignBySignatory(sbyte signatoryId)
        {
            object[][] queryParameters = new object[][]
             {
                new object[] { "@id", DbType.SByte, signatoryId },
             };

            // Unlike the list queries, there is no GROUP BY here, so every view row for the id is
            // returned. A signatory flagged as deleted returns an empty table.
            string txtQuery = $"SELECT signatory_reports_id, report_name, where_to_sign FROM view_signatories WHERE is_deleted = 0 AND id = @id";

            DataTable dataTable = new DataTable();
            return mySqlGenericCommands.FillWithParameters(txtQuery, dataTable, queryParameters);
        }

        public DataTable GetSignatoryNameByWhereToSign(string whereToSign)
        {
            object[][] queryParameters = new object[][]
            {
                new object[] { "@where_to_sign", DbType.String, whereToSign },
            };

            // Lists signatories not flagged as deleted for the given signing position, once each
            // via GROUP BY id, sorted by first name. where_to_sign is compared as given, with no
            // trimming or lowercasing.
            string txtQuery = $"SELECT id, full_name FROM view_signatories WHERE is_deleted = 0 AND where_to_sign = @where_to_sign GROUP BY id ORDER BY first_name";

            DataTable dataTable = new DataTable();
            return mySqlGenericCommands.FillWithParameters(txtQuery, dataTable, queryParameters);
        }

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
    }
}
